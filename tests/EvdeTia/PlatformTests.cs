/*
 * Runs the main window against the PlatformStandIn objects. RunMain puts a Platform, whose active
 * Application carries the shared MacroBarData, into the form's _Platform field before the form is
 * shown. Each test then plays the platform: Customer raises connection, account and position
 * events, and the form's two transactions are fed through Send and Fail. Checks read labels,
 * enabled panes, the query strings and the orders Customer records. Most tests reach a loaded
 * symbol through ConnectWithSymbol.
 */
namespace Tests.EvdeTia
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using ACCTMGRENGLib;
    using global::EvdeTia;
    using PlatformStandIn;
    using tsdal;
    using Xunit;
    using Const = global::EvdeTia.eng.Const;
    using Customer = PlatformStandIn.Customer;

    /// <summary>
    /// The platform jobs: the window is handed the platform stand-in where the running platform
    /// would be, and each test plays the platform's part by raising what the platform raises.
    /// </summary>
    [Collection("EvdeTia")]
    public class PlatformTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the customer, macro bar and account start
        /// fresh every time.
        /// </summary>
        private readonly Customer _customer = new Customer();
        private readonly MacroBarData _macroBar = new MacroBarData();
        /// <summary>
        /// ACC-1 supports the Borrow fund source and has TaxationMethod 2; the connection test
        /// expects Borrow enabled, Loan disabled, FIFO checked and LIFO disabled for it.
        /// </summary>
        private readonly Account _account = new Account { IDString = "ACC-1", TaxationMethod = 2, SupportFundSources = (uint)FASupportType.Borrow };

        public PlatformTests()
        {
            this._account.Values[Const.BD] = 1234567.6m;
            this._account.Values[Const.Qty] = 2500m;
            this._customer.Accounts.Add(this._account);
            // The macro bar hands this customer to the window, so events raised on _customer reach
            // the form.
            this._macroBar.Customer = this._customer;
        }

        [Fact]
        public void ConnectionChangeEnablesTheOrderPanesAndLoadsTheAccountAndItsHoldings()
        {
            this.RunMain(form =>
            {
                Assert.False(Ui.Get<Panel>(form, "pnlMain").Enabled);

                // A live ConnectionState2 enables the panes, hides the deal label and loads ACC-1
                // with its fund sources, tax method and values.
                this._customer.SetConnectionState("fdcn", EORConnectionState.STATE_CONNECTED_LIVE);

                Assert.True(Ui.Get<Panel>(form, "pnlMain").Enabled);
                Assert.False(Ui.Get<Label>(form, "_lblDeal").Visible);
                Assert.Equal("ACC-1", Ui.Get<AccountInfo>(form, "_AccountInfo").AccountID);
                Assert.True(Ui.Get<RadioButton>(form, "_rdoFABorrow").Enabled);
                Assert.False(Ui.Get<RadioButton>(form, "_rdoFALoan").Enabled);
                Assert.True(Ui.Get<RadioButton>(form, "_rdoTaxFifo").Checked);
                Assert.False(Ui.Get<RadioButton>(form, "_rdoTaxLifo").Enabled);
                // The value 1234567.6 set under Const.BD is expected rounded to 1,234,568 by
                // "#,0". The expected texts are built with ToString, so they follow the running
                // culture's grouping.
                Assert.Equal(1234568m.ToString("#,0"), Ui.Get<Label>(form, "_lblLimitValueDate").Text);
                Assert.Equal(2500m.ToString("#,0"), Ui.Get<Label>(form, "_lblStopValueDate").Text);

                // A later account update from the platform shows the new holdings.
                this._customer.SetAccountValue(this._account, Const.Qty, 3000m);
                // SetAccountValue raises UpdateAccount, and the stop-side label changes from 2,500
                // to 3,000 without a reconnect.
                Assert.Equal(3000m.ToString("#,0"), Ui.Get<Label>(form, "_lblStopValueDate").Text);

                // A disconnected state reverses the effect: the panes are disabled and the deal
                // label is shown again.
                this._customer.SetConnectionState("fdcn", EORConnectionState.STATE_DISCONNECTED);

                Assert.False(Ui.Get<Panel>(form, "pnlMain").Enabled);
                Assert.True(Ui.Get<Label>(form, "_lblDeal").Visible);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConnectionTimerClosesTheBarWithoutAnActiveApplicationAndResetsItWithoutAMacroBar(bool application)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);

                // _Platform is read back as the object RunMain set, so the test can remove either
                // the active application or only its macro bar before the timer ticks.
                var platform = Ui.Get<PlatformStandIn.Platform>(form, "_Platform");
                if (application)
                    ((PlatformStandIn.Application)platform.ActiveApplication).MacroBarData = null;
                else
                    platform.ActiveApplication = null;
                Ui.Raise(form, "_tmrConnection_Tick", "_tmrConnection");

                // With no active application the tick closes the window. With an application but
                // no macro bar the window stays open and resets to disconnected, and the last
                // price shows NoDataText.NoData.
                Assert.Equal(application, form.Visible);
                if (!application)
                    return;
                Assert.Equal(EORConnectionState.STATE_DISCONNECTED, GlobalInfo.ConnectionState);
                Assert.False(Ui.Get<Panel>(form, "pnlMain").Enabled);
                Assert.True(Ui.Get<Label>(form, "_lblDeal").Visible);
                Assert.Equal(NoDataText.NoData, Ui.Get<Label>(form, "_lblLastPrice").Text);
            });
        }

        [Fact]
        public void TypedSymbolIsQueriedAndItsDataThenPricesFillTheLabelsThePositionAndEnableTheOrderPanesAndAnErrorStopsBothFeeds()
        {
            this.RunMain(form =>
            {
                // This position goes into the account without an UpdatePosition event, so the
                // window can only learn of it from the account loaded on connection. Its key has
                // the same symbol/fund-source shape that SetPosition uses.
                this._account.Positions["7203/1"] = new Position { Symbol = "7203", FundingSource = (int)EORFundSrcTypeEnum.FST_ORDER, Qty = 500, QuantityAvailable = 300 };
                this._customer.SetConnectionState("fdcn", EORConnectionState.STATE_CONNECTED_LIVE);
                // Both feeds are the Transaction objects the macro bar created, cast back so the
                // test can read their queries and stop counts and send rows into them.
                var symbolFeed = (Transaction)Ui.Get<transaction>(form, "_SymbolTransaction");
                var priceFeed = (Transaction)Ui.Get<transaction>(form, "_PriceTransaction");

                // Typing stops both feeds once before the symbol query starts. The price query
                // waits for the symbol's data, and the trade pane stays disabled until that data
                // arrives.
                TypeSymbol(form, "7203");
                Assert.Equal(1, symbolFeed.Stops);
                Assert.Equal(1, priceFeed.Stops);
                Assert.Equal(
                    "SELECT tsFieldSymbolName,tsFieldExchangeListed,tsFieldDescriptionEx,tsFieldJpUnitOfTrade,tsFieldJpTickSizeTable,tsFieldNameExtenstion FROM tsTableTypeSymbolData (tsTransactionTypeAdvise) WHERE tsFieldSymbolName='7203'",
                    symbolFeed.Queries.Single());
                Assert.Empty(priceFeed.Queries);
                Assert.False(Ui.Get<Panel>(form, "pnlTrade").Enabled);

                // Once the symbol row arrives, the price query starts with the same symbol
                // condition, and the price row fills the labels.
                this.LoadSymbol(symbolFeed, priceFeed);

                Assert.Equal(
                    "SELECT tsFieldJpMaxprice,tsFieldJpMinprice,tsFieldDailyPreviousClose,tsFieldDailyLast,tsFieldDailyOpen,tsFieldDailyHigh,tsFieldDailyLow,tsFieldDailyVolumeTotal,tsFieldBid,tsFieldAsk FROM tsTableTypeSymbolData (tsTransactionTypeAdvise) WHERE tsFieldSymbolName='7203'",
                    priceFeed.Queries.Single());
                // The 7203 position shows as QuantityAvailable / Qty, that is 300 / 500, on the
                // label that the FST_ORDER position uses.
                Assert.Equal("300 / 500", Ui.Get<Label>(form, "_lblSellProceed").Text);
                Assert.True(Ui.Get<Panel>(form, "pnlTrade").Enabled);
                Assert.True(Ui.Get<Panel>(form, "pnlLimit").Enabled);

                Assert.Equal("7203", Ui.Get<Label>(form, "_lblSymbol").Text);
                Assert.Equal("TOYOTA", Ui.Get<Label>(form, "_lblTitle").Text);
                Assert.Equal("100", Ui.Get<Label>(form, "_lblUnitOfTrade").Text);
                Assert.Equal("3500", Ui.Get<Label>(form, "_lblLastPrice").Text);
                Assert.Equal("3495", Ui.Get<Label>(form, "_lblBidPrice").Text);
                Assert.Equal("3505", Ui.Get<Label>(form, "_lblAskPrice").Text);
                Assert.Equal("4200", Ui.Get<Label>(form, "_lblUpperLimit").Text);
                // The net change is last minus previous close, 3500 − 2950 = 550, and its ratio
                // 550 / 2950 ≈ 0.186 is expected as 0.19 under "#,0.00".
                Assert.Equal(string.Format("{0} ({1})", 550.ToString("#,0"), (550 / 2950d).ToString("#,0.00")), Ui.Get<Label>(form, "_lblLastNet").Text);
                var limit = Ui.Get<NumericUpDown>(form, "_numericUpDownLimit");
                // The limit box starts at the last price, 3500, and steps by 5, which is the tick
                // for stock type 1 at that price.
                Assert.Equal(3500m, limit.Value);
                Assert.Equal(5m, limit.Increment);

                // Later updates move the labels only; the entered price stays.
                priceFeed.Send(Tuple.Create(EField.tsFieldDailyLast, (object)3510m));
                // A later price row moves only the label; the limit price taken from the first row
                // stays at 3500.
                Assert.Equal("3510", Ui.Get<Label>(form, "_lblLastPrice").Text);
                Assert.Equal(3500m, limit.Value);

                // A failure on the symbol feed stops both feeds, which brings each stop count to
                // 2.
                symbolFeed.Fail(1);
                Assert.Equal(2, symbolFeed.Stops);
                Assert.Equal(2, priceFeed.Stops);
            });
        }

        [Fact]
        public void SymbolLinkedFromThePlatformsLinkingGroupIsTakenAndQueried()
        {
            this.RunMain(form =>
            {
                this._customer.SetConnectionState("fdcn", EORConnectionState.STATE_CONNECTED_LIVE);

                // A symbol applied to the linking group raises
                // WindowLinkingGroupSymbolContextChanged. The window takes 6758 into its symbol
                // box, stops the symbol feed once and queries that feed once for the new symbol.
                this._macroBar.ApplySymbolContextChangeToWindowLinkingGroup("green", ORTrade.ETSSymbolContextChange.tsSymbolContextChangePrimaryActive, "6758");

                Assert.Equal("6758", Ui.Get<TextBox>(form, "_txtSymbol").Text);
                var symbolFeed = (Transaction)Ui.Get<transaction>(form, "_SymbolTransaction");
                Assert.Equal(1, symbolFeed.Stops);
                Assert.EndsWith("WHERE tsFieldSymbolName='6758'", symbolFeed.Queries.Single());
            });
        }

        [Theory]
        [InlineData("_rdoLimit", true, false)]
        [InlineData("_rdoStop", false, true)]
        [InlineData("_rdoStopLimit", true, true)]
        public void ClickedBidGoesIntoTheLimitOrStopPriceByTheOrderType(string orderType, bool limit, bool stop)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                // The order type is chosen before the bid is clicked, because the click uses it to
                // decide which box takes the bid.
                Ui.Get<RadioButton>(form, orderType).Checked = true;

                Ui.Raise(form, "_lblBidPrice_Click", "_lblBidPrice");

                var limitBox = Ui.Get<NumericUpDown>(form, "_numericUpDownLimit");
                var stopBox = Ui.Get<NumericUpDown>(form, "_numericUpDownStop");
                // The boxes' Text is compared with 3495 formatted by "#,0". The limit box takes
                // the bid for limit and stop-limit orders, and the stop box for stop and
                // stop-limit orders.
                Assert.Equal(limit, limitBox.Text == 3495.ToString("#,0"));
                Assert.Equal(stop, stopBox.Text == 3495.ToString("#,0"));
            });
        }

        [Theory]
        [InlineData("_rdoFACash", EORFundSrcTypeEnum.FST_ORDER, "_lblSellProceed", "300 / 500", "_btnSell")]
        [InlineData("_rdoFABorrow", EORFundSrcTypeEnum.FST_INVENTORY, "_lblRequiredMargin", "300 / 500", "_btnSellToClose")]
        public void PositionOfTheSymbolFromTheAccountIsShownForItsFundSource(string fundSource, EORFundSrcTypeEnum source, string label, string text, string button)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                // The fund source is chosen after the symbol has loaded, so the label checked
                // below is the one for that source.
                Ui.Get<RadioButton>(form, fundSource).Checked = true;

                // Another symbol's position is not shown.
                this._customer.SetPosition(this._account, new Position { Symbol = "6758", FundingSource = (int)source, Qty = 900, QuantityAvailable = 900 });
                // A position for 6758 must leave the label without "300 / 500", because only the
                // loaded symbol's positions are shown.
                Assert.NotEqual(text, Ui.Get<Label>(form, label).Text);

                // SetPosition stores the position under "7203/<fund source>" and raises
                // UpdatePosition with the account's position count.
                this._customer.SetPosition(this._account, new Position { Symbol = "7203", FundingSource = (int)source, Qty = 500, QuantityAvailable = 300 });

                Assert.Equal(text, Ui.Get<Label>(form, label).Text);
                // The fund source shows its own position label and order buttons.
                Assert.True(Ui.Get<Label>(form, label).Visible);
                Assert.True(Ui.Get<Button>(form, button).Visible);
                Assert.True(Ui.Get<Button>(form, button).Enabled);
            });
        }

        [Theory]
        [InlineData(null)]
        [InlineData("_mnuAutoPriceImprove")]
        public void BuyWithALimitOrderSendsItsProperties(string autoPrice)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                Ui.Get<RadioButton>(form, "_rdoLimit").Checked = true;
                // Clicking the bid puts 3495 into the limit box, and that is the price sent when
                // no auto-price is chosen.
                Ui.Raise(form, "_lblBidPrice_Click", "_lblBidPrice");
                Ui.Get<NumericUpDown>(form, "_numQty").Value = 200;
                if (autoPrice != null)
                {
                    Ui.Raise(form, "_mnuLimitAutoPrice_Click", "_mnuLimitAutoPrice");
                    Ui.Raise(form, autoPrice + "_Click", autoPrice);
                    Ui.Get<ContextMenuStrip>(form, "_cmsAutoPrice").Close();
                }

                // Buy sends the order on a task, so the order is awaited rather than read at once.
                Ui.Raise(form, "_btnBuy_Click", "_btnBuy");

                var order = this.WaitForOrder();
                Assert.Equal(EOROrderType.ORDER_TYPE_LIMIT, order[EOROrderBarProperties.ORDERPROP_ORDERTYPE]);
                Assert.Equal(OrderAction.Buy, order[EOROrderBarProperties.ORDERPROP_ORDERACTION]);
                Assert.Equal("7203", order[EOROrderBarProperties.ORDERPROP_SYMBOL]);
                Assert.Equal("ACC-1", order[EOROrderBarProperties.ORDERPROP_ACCOUNT]);
                Assert.Equal(200m, order[EOROrderBarProperties.ORDERPROP_QUANTITY]);
                Assert.Equal(OrderCommonStrings.s_DurationFOK, order[EOROrderBarProperties.ORDERPROP_DURATION]);
                if (autoPrice == null)
                {
                    // Without an auto-price the limit price is sent, and no auto-price key is
                    // present at all, because the property collection holds only keys that were
                    // set.
                    Assert.Equal(3495m, order[EOROrderBarProperties.ORDERPROP_LIMITPRICE]);
                    Assert.False(order.ContainsKey(EOROrderBarProperties.ORDERPROP_AUTOPRICE));
                }
                else
                {
                    // With Improve chosen, the auto-price and an increment of "1" go out in place
                    // of a limit price.
                    Assert.Equal(OrderCommonStrings.s_IMPROVE, order[EOROrderBarProperties.ORDERPROP_AUTOPRICE]);
                    Assert.Equal("1", order[EOROrderBarProperties.ORDERPROP_INCREMENT]);
                    Assert.False(order.ContainsKey(EOROrderBarProperties.ORDERPROP_LIMITPRICE));
                }
            });
        }

        /// <summary>
        /// A trailing price starts at 5, or at the tick where the tick is larger (10 at 6000).
        /// </summary>
        [Theory]
        [InlineData(true, EnumTrailingStop.TRAILING_STOP_PERCENT, 1)]
        [InlineData(false, EnumTrailingStop.TRAILING_STOP_ABSOLUTE, 10)]
        public void StopOrderWithATrailingValueSendsItsTypeAndValue(bool percent, EnumTrailingStop type, int value)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                ((Transaction)Ui.Get<transaction>(form, "_PriceTransaction")).Send(Tuple.Create(EField.tsFieldDailyLast, (object)6000m));
                // The last price of 6000 is sent first, so the absolute trailing value starts at
                // the tick for 6000, which is 10, instead of 5.
                Ui.Get<RadioButton>(form, "_rdoStop").Checked = true;
                Ui.Get<NumericUpDown>(form, "_numQty").Value = 200;
                Ui.Get<NumericUpDown>(form, "_numericUpDownStop").Text = "3400";
                // Trailing is offered for a stop order only.
                Assert.True(Ui.Get<CheckBox>(form, "_chkOCOShow").Enabled);
                // The stop box's Text is set rather than its Value. _chkOCOShow switches trailing
                // on and is enabled only for a stop order.
                Ui.Get<CheckBox>(form, "_chkOCOShow").Checked = true;
                // Choosing percent re-ranges the trailing value box, which starts again at 1.
                Ui.Get<RadioButton>(form, "_cbTrigger").Checked = percent;

                Ui.Raise(form, "_btnBuy_Click", "_btnBuy");

                var order = this.WaitForOrder();
                Assert.Equal(type, order[EOROrderBarProperties.ORDERPROP_TRAILING_STOP]);
                Assert.Equal((decimal)value, order[EOROrderBarProperties.ORDERPROP_TRAILING_STOP_VALUE]);
                // Nothing failed on the way.
                Assert.Equal("", System.IO.File.Exists(Log.LOG_FILE) ? System.IO.File.ReadAllText(Log.LOG_FILE) : "");
                // A trailing stop goes out without a stop price, so the 3400 typed into the stop
                // box is not sent.
                Assert.False(order.ContainsKey(EOROrderBarProperties.ORDERPROP_STOPPRICE));
            });
        }

        [Theory]
        [InlineData(false, Const.sharesRangeMsg)]
        [InlineData(true, Const.inputLmtPrice)]
        public void BlankQuantityOrPriceWarnsAndSendsNothing(bool quantity, string warning)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                Ui.Get<RadioButton>(form, "_rdoLimit").Checked = true;
                // The quantity box starts blank; a quantity stays for the next symbol, whose
                // prices leave the limit price blank.
                if (quantity)
                {
                    // A quantity of 200 carries over to 6758, whose price row holds only the last
                    // price. The limit box therefore stays blank, and the price warning appears
                    // instead of the quantity warning.
                    Ui.Get<NumericUpDown>(form, "_numQty").Value = 200;
                    TypeSymbol(form, "6758");
                    ((Transaction)Ui.Get<transaction>(form, "_SymbolTransaction")).Send(Tuple.Create(EField.tsFieldSymbolName, (object)"6758"), Tuple.Create(EField.tsFieldJpTickSizeTable, (object)1));
                    ((Transaction)Ui.Get<transaction>(form, "_PriceTransaction")).Send(Tuple.Create(EField.tsFieldDailyLast, (object)2000m));
                }

                string seen = null;
                // The message box is found by a type name that contains MessageBox, its text is
                // read from the private msgbox_text field, and it is dismissed with OK. The
                // callback is set before Buy is raised.
                Ui.WhenShown(f => f.GetType().Name.Contains("MessageBox"), f =>
                {
                    seen = f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Raise(form, "_btnBuy_Click", "_btnBuy");

                // The box's caption is Const.orderResult, and its text is the expected warning.
                Assert.Equal(Const.orderResult + ": " + warning, seen);
                // The pause gives any order sent on a task time to arrive before the check that
                // none was sent.
                Thread.Sleep(200);
                Assert.Empty(this._customer.SentOrders);
            });
        }

        [Theory]
        [InlineData("_mnuAutoPriceJoin", AutoPriceMenuItem.Join, "aj")]
        [InlineData("_mnuAutoPriceImprove", AutoPriceMenuItem.Improve, "aK")]
        [InlineData("_mnuAutoPriceSplit", AutoPriceMenuItem.Split, "ak")]
        [InlineData("_mnuAutoPriceShave", AutoPriceMenuItem.Shave, "aL")]
        [InlineData("_mnuAutoPriceHitTake", AutoPriceMenuItem.HitTake, "al")]
        [InlineData("_mnuAutoPriceHitTakePlus", AutoPriceMenuItem.HitTakePlus, "aM")]
        [InlineData("_mnuAutoPriceTriggerPlus", AutoPriceMenuItem.TrrigerPlus, "am")]
        public void LimitAutoPriceChoiceIsShownOnItsLabelAndCheckedWhenTheMenuOpensAgain(string item, AutoPriceMenuItem mode, string labelText)
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                MainWindowTests.OpenMenu(form, "_mnuLimitAutoPrice");
                // Picking a mode for the limit side sets _LimitMenuItem, shows the mode's label
                // text and disables the limit box.
                Ui.Raise(form, item + "_Click", item);

                var label = Ui.Get<Label>(form, "_lblLimitPriceCheck");
                Assert.Equal(mode, Ui.Get<AutoPriceMenuItem>(form, "_LimitMenuItem"));
                Assert.True(label.Visible);
                Assert.Equal(labelText, label.Text);
                Assert.False(Ui.Get<NumericUpDown>(form, "_numericUpDownLimit").Enabled);

                // When the menu is opened again, the chosen mode is checked and Off is not.
                MainWindowTests.OpenMenu(form, "_mnuLimitAutoPrice");
                Assert.True(Ui.Get<ToolStripMenuItem>(form, item).Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "_mnuAutoPriceOff").Checked);
            });
        }

        [Fact]
        public void StopAutoPriceChoiceGoesToTheStopSideAndOffGivesTheBoxBack()
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                // With a stop-limit order the stop-side menu applies. The same Join item then sets
                // _StopMenuItem and leaves the limit side at Off.
                Ui.Get<RadioButton>(form, "_rdoStopLimit").Checked = true;
                MainWindowTests.OpenMenu(form, "_mnuStopAutoPrice");
                Ui.Raise(form, "_mnuAutoPriceJoin_Click", "_mnuAutoPriceJoin");
                Assert.Equal(AutoPriceMenuItem.Join, Ui.Get<AutoPriceMenuItem>(form, "_StopMenuItem"));
                Assert.Equal(AutoPriceMenuItem.Off, Ui.Get<AutoPriceMenuItem>(form, "_LimitMenuItem"));
                Assert.True(Ui.Get<Label>(form, "_lblStopPriceCheck").Visible);
                Assert.False(Ui.Get<Label>(form, "_lblLimitPriceCheck").Visible);

                MainWindowTests.OpenMenu(form, "_mnuStopAutoPrice");
                // Off from the stop menu hides the stop label and enables the stop box again.
                Ui.Raise(form, "_mnuAutoPriceOff_Click", "_mnuAutoPriceOff");
                Assert.False(Ui.Get<Label>(form, "_lblStopPriceCheck").Visible);
                Assert.True(Ui.Get<NumericUpDown>(form, "_numericUpDownStop").Enabled);
            });
        }

        [Fact]
        public void OneAutoPriceCheckAtATimeAndNoneForAStopOrder()
        {
            this.RunMain(form =>
            {
                this.ConnectWithSymbol(form);
                // Checking Join disables the other two auto-price checks; switching to a stop
                // order then clears and disables Join as well.
                Ui.Get<CheckBox>(form, "_chkOCOJoin").Checked = true;
                Assert.False(Ui.Get<CheckBox>(form, "_chkOCOSplit").Enabled);
                Assert.False(Ui.Get<CheckBox>(form, "_chkOCOShave").Enabled);

                Ui.Get<RadioButton>(form, "_rdoStop").Checked = true;
                Assert.False(Ui.Get<CheckBox>(form, "_chkOCOJoin").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "_chkOCOJoin").Enabled);
            });
        }

        /// <summary>
        /// The box passes its value plus 0.1 on, so a price right at a band's upper bound already
        /// steps by the next band's tick.
        /// </summary>
        [Theory]
        [InlineData(1, 2999, 1, 0)]
        [InlineData(1, 3000, 5, 0)]
        [InlineData(2, 40000, 50, 0)]
        [InlineData(3, 900, 0.1, 1)]
        public void LimitBoxStepsByTheTickSizeOfItsPriceForTheSymbolsStockType(int stockType, int price, double tick, int decimals)
        {
            this.RunMain(form =>
            {
                // Only a symbol row is sent, carrying the stock type as the tick size table, and
                // the price is then put straight into the limit box.
                this._customer.SetConnectionState("fdcn", EORConnectionState.STATE_CONNECTED_LIVE);
                TypeSymbol(form, "1301");
                ((Transaction)Ui.Get<transaction>(form, "_SymbolTransaction")).Send(Tuple.Create(EField.tsFieldSymbolName, (object)"1301"), Tuple.Create(EField.tsFieldJpTickSizeTable, (object)stockType));
                var box = Ui.Get<NumericUpDown>(form, "_numericUpDownLimit");
                // Tracing the theory rows: 2999 plus 0.1 is 2999.1 and still steps by 1, while
                // 3000 plus 0.1 passes the bound and steps by 5. Stock type 3 at 900 steps by 0.1
                // and shows one decimal place.
                box.Value = price;

                Assert.Equal((decimal)tick, box.Increment);
                Assert.Equal(decimals, box.DecimalPlaces);
            });
        }

        /// <summary>
        /// Connects and types 7203, then the platform answers the symbol query and the price query.
        /// </summary>
        private void ConnectWithSymbol(frmMain form)
        {
            this._customer.SetConnectionState("fdcn", EORConnectionState.STATE_CONNECTED_LIVE);
            TypeSymbol(form, "7203");
            this.LoadSymbol((Transaction)Ui.Get<transaction>(form, "_SymbolTransaction"), (Transaction)Ui.Get<transaction>(form, "_PriceTransaction"));
        }

        /// <summary>
        /// Types a symbol into the symbol box; the box's KeyUp runs the symbol update.
        /// </summary>
        private static void TypeSymbol(frmMain form, string symbol)
        {
            var box = Ui.Get<TextBox>(form, "_txtSymbol");
            box.Text = symbol;
            // The text is set before KeyUp is called directly, with the last character as the key;
            // for "7203" that key is '3', which as Keys is D3.
            Ui.Call(form, "_txtSymbol_KeyUp", box, new KeyEventArgs((Keys)symbol[symbol.Length - 1]));
        }

        private void LoadSymbol(Transaction symbolFeed, Transaction priceFeed)
        {
            // The symbol row gives stock type 1, a unit of trade of 100 and the name TOYOTA. The
            // price row gives an upper limit of 4200, a last price of 3500, a previous close of
            // 2950 and bid/ask of 3495/3505, which are the numbers the other tests expect.
            symbolFeed.Send(
                Tuple.Create(EField.tsFieldSymbolName, (object)"7203"),
                Tuple.Create(EField.tsFieldExchangeListed, (object)"T"),
                Tuple.Create(EField.tsFieldDescriptionEx, (object)"TOYOTA"),
                Tuple.Create(EField.tsFieldJpUnitOfTrade, (object)100m),
                Tuple.Create(EField.tsFieldJpTickSizeTable, (object)1),
                Tuple.Create(EField.tsFieldNameExtenstion, (object)string.Empty));
            priceFeed.Send(
                Tuple.Create(EField.tsFieldJpMaxprice, (object)4200m),
                Tuple.Create(EField.tsFieldJpMinprice, (object)2800m),
                Tuple.Create(EField.tsFieldDailyPreviousClose, (object)2950m),
                Tuple.Create(EField.tsFieldDailyLast, (object)3500m),
                Tuple.Create(EField.tsFieldDailyOpen, (object)3000m),
                Tuple.Create(EField.tsFieldDailyHigh, (object)3510m),
                Tuple.Create(EField.tsFieldDailyLow, (object)2990m),
                Tuple.Create(EField.tsFieldDailyVolumeTotal, (object)123400m),
                Tuple.Create(EField.tsFieldBid, (object)3495m),
                Tuple.Create(EField.tsFieldAsk, (object)3505m));
        }

        /// <summary>
        /// The order is sent on a task; waits for it.
        /// </summary>
        private System.Collections.Generic.Dictionary<object, object> WaitForOrder()
        {
            var watch = Stopwatch.StartNew();
            // Polls every 20 ms for up to 10 seconds, taking the same lock as SendOrder, so the
            // list is not read while an order is being added to it.
            while (watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                lock (this._customer.SentOrders)
                {
                    if (this._customer.SentOrders.Count > 0)
                        return this._customer.SentOrders[0].Values;
                }
                Thread.Sleep(20);
            }
            // Reaching this point means no order arrived within 10 seconds.
            throw new TimeoutException("No order was sent.");
        }

        /// <summary>
        /// Shows a main window that has the stand-in where the platform and its query builder
        /// would be.
        /// </summary>
        private void RunMain(Action<frmMain> body)
        {
            using (var files = new AppFiles())
            {
                Ui.Run(() =>
                {
                    // The form is built but not shown until _Platform and _QueryBuilderType have
                    // been replaced, so it starts against these objects and builds its queries
                    // with this QueryBuilder.
                    var form = new frmMain();
                    Ui.Set(form, "_Platform", new PlatformStandIn.Platform { ActiveApplication = new PlatformStandIn.Application { MacroBarData = this._macroBar } });
                    Ui.Set(form, "_QueryBuilderType", typeof(PlatformStandIn.QueryBuilder));
                    // Settings and tick sizes are read from the temp copies.
                    Ui.Get<SettingInfo>(form, "_SettingInfo").CONFIG_FILE = files.Config;
                    Ui.Get<TickSizeInfo>(form, "_TickSizeInfo").CONFIG_FILE = files.TickSize;
                    form.Show();
                    try
                    {
                        body(form);
                    }
                    finally
                    {
                        form.Close();
                        // ConnectionState is static and outlives the window, so it is set back to
                        // disconnected for the next test.
                        GlobalInfo.ConnectionState = EORConnectionState.STATE_DISCONNECTED;
                    }
                });
            }
        }
    }
}
