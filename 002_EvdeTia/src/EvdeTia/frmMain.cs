/*
 * Drives a trading order-entry bar: the user picks a symbol, reads its quotes, sets quantity,
 * order type, prices, fund source, tax method and time in force, and then submits an order.
 * Loading empties the display, loads account, platform, setting and tick-size data, resets every
 * control and checks the connection. A WinForms timer then polls the platform; losing the
 * connection clears and disables the entry panels again. Most control events only log exceptions
 * and pass work to shared helpers such as UpdatePrice, SetPrice, HandleAutoPriceMenu and
 * SubmitOrder. State shared between handlers lives in _SymbolInfo, _AccountInfo, _SettingInfo, the
 * auto-price menu fields and GlobalInfo.ConnectionState.
 */
using ACCTMGRENGLib;
using ORTrade;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using tsdal;

namespace EvdeTia
{
    public partial class frmMain : Form
    {
        #region MEMBERS //

        const string BOND_SYMBOL_SPLITER = "-";
        /// <summary>
        /// HandleQuantityForBond uses this as both the step and the starting value of the quantity
        /// box when the face-amount check box is ticked.
        /// </summary>
        const int BOND_UNIT_PIP = 100000;
        /// <summary>
        /// Account data read by UpdatePolicyControls (SupportFundSources bit mask) and
        /// UpdateTaxationControls (TaxationMethod); the same object is handed to the setting
        /// dialog.
        /// </summary>
        AccountInfo _AccountInfo = new AccountInfo();
        /// <summary>
        /// Current symbol data; an empty or whitespace Symbol means nothing is loaded, and most
        /// handlers return early in that case. Price and PrePrice choose the flash colours.
        /// </summary>
        SymbolInfo _SymbolInfo = new SymbolInfo();
        /// <summary>
        /// Loaded in frmMain_Load and replaced as a whole by the dialog's copy when the setting
        /// dialog returns OK.
        /// </summary>
        SettingInfo _SettingInfo = new SettingInfo();
        TickSizeInfo _TickSizeInfo = new TickSizeInfo();
        /// <summary>
        /// While true, _lblGrayLabels_TextChanged skips the flash for every label.
        /// </summary>
        private bool _IsInitialized;
        /// <summary>
        /// Starts as Limit; the two auto-price buttons pass Limit or Stop to HandleAutoPriceMenu
        /// together with the button as anchor.
        /// </summary>
        AutoPriceMenuType _LimitMenuType = AutoPriceMenuType.Limit;
        /// <summary>
        /// Auto-price mode for the limit box. HandleAutoPriceIncrementMenu puts it back to Off
        /// whenever manual limit entry is re-enabled or the limit box is disabled.
        /// </summary>
        AutoPriceMenuItem _LimitMenuItem;
        /// <summary>
        /// Limit and stop increments both start at the smallest menu step, I1.
        /// </summary>
        AutoPriceIncrementMenuItem _LimitIncrementMenuItem = AutoPriceIncrementMenuItem.I1;
        /// <summary>
        /// Auto-price mode for the stop box. The stop box is re-enabled for typing only while this
        /// is Off.
        /// </summary>
        AutoPriceMenuItem _StopMenuItem;
        AutoPriceIncrementMenuItem _StopIncrementMenuItem = AutoPriceIncrementMenuItem.I1;
        /// <summary>
        /// Filled in the constructor with the thirteen layout panels, in a fixed order.
        /// </summary>
        private ArrayList _RelativeFormsArray;
        private transaction _SymbolTransaction;
        private transaction _PriceTransaction;
        private Customer _Customer;
        ORWPMacroBarData _MacroBarData;
        private int _LimitPriceCheckValue = 1;
        private int _LimitPriceIncValue = 1;
        private int _StopPriceCheckValue = 1;
        private int _StopPriceIncValue = 1;

        #endregion

        #region CONTROLS //

        private System.ComponentModel.IContainer components;
        private Panel pnlMain;
        private Panel pnlPriceHeader;
        private Panel pnlSymbol;
        private Panel pnlPrice;
        private Panel pnlSymbolHeader;
        private Panel pnlQty;
        private Panel pnlQtyHeader;
        private Panel pnlLimit;
        private Panel pnlLimitHeader;
        private Panel pnlStop;
        private Panel pnlStopHeader;
        private Panel pnlTrade;
        private Panel pnlTradeHeader;
        private Panel pnlExecSetting;
        /// <summary>
        /// Typing here refreshes the symbol on every KeyUp, and leaving the box restores the loaded
        /// symbol text.
        /// </summary>
        private TextBox _txtSymbol;
        private Label _lblSymbolCaption;
        private Button _btnSymbolLookup;
        private Button _btnSymbol;
        private Label _lblVolume;
        private Label _lblRegulation;
        private Label _lblSymbol;
        private Label _lblLowPrice;
        private Label _lblLastPrice;
        private Label _lblOpenPrice;
        private Label _lblAvailableContract;
        private Label _lblLastNet;
        private Label _lblBuyCost;
        private Label _lblBidPrice;
        private Label _lblAskPrice;
        private Label _lblHighPrice;
        private Label _lblUpperLimit;
        private Label _lblUnitOfTrade;
        private Label _lblDeal;
        private Label _lblLimitValueDate;
        private Label _lblStopValueDate;
        private Label _lblPreviousClose;
        private Label _lblLastCaption;
        private Label _lblBidCaption;
        private Label _lblAskCaption;
        private Label _lblAvailableContractCaption;
        private Label _lblBuyCostCaption;
        private Label _lblSellProceedCaption;
        private Label _lblRequiredMarginCaption;
        private Label _lblLowerLimit;
        private Panel _pnlFA_Cash;
        private Panel _pnlFA_BorrowLoan;
        private Button _btnBuy;
        private Button _btnSell;
        private Button _btnBuyToOpen;
        private Button _btnSellToClose;
        private Button _btnSellShort;
        private Button _btnBuyToCover;
        private NumericUpDown _numQty;
        private Label _lblOCORangeCaption;
        private NumericUpDown _numOCORange;
        private CheckBox _chkOCOShave;
        private CheckBox _chkOCOSplit;
        private CheckBox _chkOCOJoin;
        private CheckBox _chkOCOShow;
        private RadioButton _rdoTaxLifo;
        private RadioButton _rdoTaxFifo;
        private RadioButton _rdoFALoan;
        private RadioButton _rdoFABorrow;
        private RadioButton _rdoFACash;
        /// <summary>
        /// Switches the quantity box between face-amount steps and the symbol's trading unit,
        /// through HandleQuantityForBond.
        /// </summary>
        private CheckBox _cbQtyFace;
        private RadioButton _rdoExecNormal;
        private RadioButton _rdoExecNegotiated;
        private RadioButton _rdoExecPreMarket;
        private RadioButton _rdoExecAfterHours;
        private RadioButton _rdoTriggerBid;
        /// <summary>
        /// Radio button, despite its prefix; ResetControls checks it as the default trigger choice.
        /// </summary>
        private RadioButton _cbTrigger;
        private RadioButton _rdoTriggerAsk;
        private RadioButton _rdoTriggerMid;
        private RadioButton _rdoDay;
        private RadioButton _rdoGTC;
        private RadioButton _rdoIOC;
        private RadioButton _rdoFOK;
        private Panel _pnlOpenClose_Cash;
        private Panel _pnlOpenClose_BorrowLoan;
        private Label _lblPositionCaption;
        private Label _lblQtyCaption;
        private Label _lblFundSourceCaption;
        private Label _lblTaxCaption;
        private Label _lblSellProceed;
        private Label _lblTriggerCaption;
        private Label _lblRequiredMargin;
        private Label _lblPosition;
        private Label _lblTIFCaption;
        private Label _lblExchange;
        private ContextMenuStrip _cmsAutoPrice;
        private ToolStripSeparator _mnuSeparator1;
        private ToolStripMenuItem _mnuAutoPriceOff;
        private ToolStripMenuItem _mnuAutoPriceJoin;
        private ToolStripMenuItem _mnuAutoPriceImprove;
        private ToolStripMenuItem _mnuAutoPriceSplit;
        private ToolStripMenuItem _mnuAutoPriceShave;
        private ToolStripMenuItem _mnuAutoPriceHitTake;
        private ToolStripMenuItem _mnuAutoPriceHitTakePlus;
        private ToolStripMenuItem _mnuAutoPriceTriggerPlus;
        private GroupBox _grpOrderType;
        private GroupBox _grpTrigger;
        private GroupBox _grpQty;
        private GroupBox _grpFundSource;
        private GroupBox _grpTax;
        private GroupBox _grpOCO;
        private GroupBox _grpTIF;
        private GroupBox _grpExecSetting;
        private Button _btnSetting;
        private Button _btnExtra1;
        private Button _btnExtra2;
        private Label _lblStopPriceCheck;
        private Label _lblLimitPriceCheck;
        private NumericUpDown _numericUpDownLimit;
        private NumericUpDown _numericUpDownStop;
        private RadioButton _rdoLimit;
        private RadioButton _rdoMarket;
        private RadioButton _rdoStopLimit;
        private RadioButton _rdoStop;
        private Button _mnuStopAutoPrice;
        private Button _mnuLimitAutoPrice;
        private Label _lblExecSettingCaption;
        private ToolStripSeparator _mnuSeparator2;
        private ToolStripMenuItem _mnuAutoPrice1Pip;
        private ToolStripMenuItem _mnuAutoPrice2Pip;
        private ToolStripMenuItem _mnuAutoPrice3Pip;
        private ToolStripMenuItem _mnuAutoPrice4Pip;
        private ToolStripMenuItem _mnuAutoPrice5Pip;
        private ToolStripMenuItem _mnuAutoPrice10Pip;
        private ToolStripMenuItem _mnuAutoPrice12Pip;
        private ToolStripMenuItem _mnuAutoPrice25Pip;
        private ToolStripMenuItem _mnuAutoPrice50Pip;
        private ToolStripMenuItem _mnuAutoPrice100Pip;
        private ToolStripMenuItem _mnuAutoPriceOtherPip;
        private ToolStripMenuItem _mnuAutoPriceIncrement;
        private CheckBox _chkTopMost;
        private ToolTip _toolTip;
        private Panel pnlAll;
        private Label _lblTitle;
        /// <summary>
        /// A Forms timer, so its Tick runs on the UI thread and can touch controls directly, unlike
        /// the System.Timers timers used for label flashing.
        /// </summary>
        private System.Windows.Forms.Timer _tmrConnection;
        /// <summary>
        /// Hidden by SetEmptyInfo; its click does nothing while no symbol is loaded.
        /// </summary>
        private LinkLabel _linklblMoneyEasyLink;

        #endregion

        #region CONSTRUCTOR //

        /// <summary>
        /// 생성자.
        /// </summary>
        public frmMain()
        {
            // Must run first: the panels are null until the designer code creates them, so adding
            // them earlier would fill the list with nulls.
            this.InitializeComponent();

            this._RelativeFormsArray = new ArrayList();
            this._RelativeFormsArray.Add(this.pnlPriceHeader);
            this._RelativeFormsArray.Add(this.pnlSymbol);
            this._RelativeFormsArray.Add(this.pnlPrice);
            this._RelativeFormsArray.Add(this.pnlSymbolHeader);
            this._RelativeFormsArray.Add(this.pnlQty);
            this._RelativeFormsArray.Add(this.pnlQtyHeader);
            this._RelativeFormsArray.Add(this.pnlLimit);
            this._RelativeFormsArray.Add(this.pnlLimitHeader);
            this._RelativeFormsArray.Add(this.pnlStop);
            this._RelativeFormsArray.Add(this.pnlStopHeader);
            this._RelativeFormsArray.Add(this.pnlTrade);
            this._RelativeFormsArray.Add(this.pnlTradeHeader);
            this._RelativeFormsArray.Add(this.pnlExecSetting);
        }

        #endregion

        #region EVENTS //

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Starting from Disconnected makes the symbol lookup refuse to fill the symbol and
                // lets CheckConnection decide the real state.
                GlobalInfo.ConnectionState = EORConnectionState.STATE_DISCONNECTED;

                // Order matters: the labels are emptied before anything else. Settings and tick
                // sizes are loaded before ResetControls, which applies settings and recomputes
                // prices, and the connection is checked last.
                this.SetEmptyInfo();
                this.InitializeAccountInfo();
                this.InitializePlatformActiveManagerInfo();
                this._SettingInfo.LoadValue();
                this._TickSizeInfo.LoadValue();
                this.ResetControls();
                this.HandleExecutionSettingControls();
                this.CheckConnection();
            }
            catch (Exception ex)
            {
                // A failure anywhere in the sequence is only logged, so the form still shows,
                // possibly half initialized.
                Log.OutputError(ex);
            }
        }

        private void frmMain_Layout(object sender, EventArgs e)
        {
            try
            {
                // Scrolling is switched off while the panels move so the scroll offset does not
                // skew the computed coordinates. It is then switched back on and reset to the
                // origin.
                this.AutoScroll = false;

                // The panels are centred horizontally on pnlMain's width. Example: client width
                // 800 and panel width 600 give left = 100. A narrower client gives a negative
                // value, which is clamped to 0 so the panels stay reachable by scrolling.
                int left = (int)Math.Floor((double)(this.ClientSize.Width - this.pnlMain.Width) / 2);
                left = Math.Max(left, 0);
                this.pnlAll.Left = left;

                // pnlAll sits on top of pnlMain, and their combined height is centred. Example:
                // height 700, pnlAll 40 and pnlMain 560 give top = 50.
                int top = (int)Math.Floor((double)(this.ClientSize.Height - this.pnlAll.Height - this.pnlMain.Height) / 2);
                top = Math.Max(top, 0);
                this.pnlAll.Top = top;

                this.pnlMain.Left = this.pnlAll.Left;
                // pnlMain starts one pixel above pnlAll's bottom edge, so the two borders overlap
                // instead of doubling.
                this.pnlMain.Top = this.pnlAll.Top + this.pnlAll.Height - 1;

                this.AutoScroll = true;
                this.AutoScrollPosition = new Point(0, 0);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Wired to the box's KeyUp (InitializeComponent), so the symbol update sees the text with the key
        /// just typed.
        /// </summary>
        private void _txtSymbol_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyUp fires for every key, including arrows and Tab, so the update also runs on
                // keys that leave the text unchanged.
                this.UpdateSybmolInfo();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnSymbolLookup_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new frmSymbolLookup();
                // The dialog copies the bar's TopMost state so that a topmost bar cannot hide it.
                form.TopMost = this.TopMost;
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // A symbol chosen while not connected to the simulator or live is discarded.
                if (GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_SIMULATOR &&
                    GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_LIVE)
                    return;

                // The box is filled first and then the same update that typing triggers is run.
                this._txtSymbol.Text = form.Symbol;
                this.UpdateSybmolInfo();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _txtSymbol_Leave(object sender, EventArgs e)
        {
            try
            {
                // With no symbol loaded, whatever the user typed is left in place. Otherwise the
                // box is reset to the loaded symbol, so unmatched text does not stay behind after
                // focus leaves.
                if (string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                    return;

                this._txtSymbol.Text = this._SymbolInfo.Symbol;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _txtSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                // Selecting all on click lets the next keystroke replace the whole symbol.
                this._txtSymbol.SelectAll();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new frmSetting();
                form.StartPosition = FormStartPosition.CenterParent;
                form.AccountInfo = this._AccountInfo;
                // The dialog edits a clone, so a cancelled dialog leaves the live settings
                // untouched. The account object is shared, not cloned.
                form.SettingInfo = this._SettingInfo.Clone();
                form.TopMost = this.TopMost;
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;

                // On OK the edited copy becomes the live settings, and text, setting-driven
                // control state and the bold symbol are refreshed from it.
                this._SettingInfo = form.SettingInfo;
                this.InitializeText();
                this.ApplySettingInfo();
                this.UpdateBoldSymbol();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _chkTopMost_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Hover and pressed colours are set along with the border, so the checked state
                // stays visible while the mouse is over the button.
                if (this._chkTopMost.Checked)
                {
                    this._chkTopMost.FlatAppearance.BorderColor = Color.Black;
                    this._chkTopMost.FlatAppearance.MouseOverBackColor = Color.Black;
                    this._chkTopMost.FlatAppearance.MouseDownBackColor = Color.Black;
                    this.TopMost = true;
                }
                else
                {
                    this._chkTopMost.FlatAppearance.BorderColor = SystemColors.GradientActiveCaption;
                    this._chkTopMost.FlatAppearance.MouseOverBackColor = SystemColors.GradientActiveCaption;
                    this._chkTopMost.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
                    this.TopMost = false;
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblPrice_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The hand cursor only appears when a symbol is loaded, which matches the
                // price-label clicks that copy a price into the order.
                if (string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                    return;

                ((Label)sender).Cursor = Cursors.Hand;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblPrice_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                    return;

                ((Label)sender).Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblLastPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Last, bid and ask labels, and the matching net labels below, map onto the three
                // PriceType values passed to SetPrice.
                this.SetPrice(PriceType.Last);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblBidPrice_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetPrice(PriceType.Bid);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblAskPrice_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetPrice(PriceType.Ask);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _pnlSymbol_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // If the symbol label overflows the panel, the font shrinks by one point per
                // size-change event and the label is re-centred vertically with a 2-pixel downward
                // offset. A very long symbol can need several events. SetEmptyInfo restores the
                // 11.25-point font.
                if (this._lblSymbol.Left + this._lblSymbol.Width > this.pnlSymbol.Width)
                {
                    this._lblSymbol.Font = new Font(this._lblSymbol.Font.FontFamily, this._lblSymbol.Font.Size - 1, this._lblSymbol.Font.Style);
                    this._lblSymbol.Top = (this.pnlSymbol.Height - this._lblSymbol.Height) / 2 + 2;
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _pnlLimitHeader_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Labels are chained left to right, each starting where the previous one ends.
                // Example: exchange at Left 4 with Width 30 puts regulation at 34.
                this._lblRegulation.Left = this._lblExchange.Left + this._lblExchange.Width;
                this._lblSymbol.Left = this._lblRegulation.Left + this._lblRegulation.Width;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _pnlStopHeader_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Same chaining for unit of trade, lower limit and upper limit.
                this._lblLowerLimit.Left = this._lblUnitOfTrade.Left + this._lblUnitOfTrade.Width;
                this._lblUpperLimit.Left = this._lblLowerLimit.Left + this._lblLowerLimit.Width;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblSymbol_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs for a new symbol and also when SetEmptyInfo writes the no-data text, so
                // fund-source panels, transaction panels, cost and comment are refreshed either
                // way.
                this.HandleFATypeControls();
                this.UpdateTransactionTypeControls();
                this.UpdateCostInfo();
                this.SetComment(this._SymbolInfo.Symbol);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _cbQtyFace_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.HandleQuantityForBond();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _rdoOrderType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires for the radio being cleared as well as the one being set,
                // so if several order-type radios share this handler the sequence can run twice
                // per switch. Each step recomputes from the current control state. Price boxes are
                // enabled or disabled before prices are recalculated.
                this.HandleAutoPriceIncrementMenu();
                this.UpdateAutoPriceCheckState();
                this.UpdatePane13State();
                this.UpdatePrice();
                this.UpdatePriceForBond();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblLastNet_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetPrice(PriceType.Last);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblBidNet_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetPrice(PriceType.Bid);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _lblAskNet_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetPrice(PriceType.Ask);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _numLimit_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Value changes while no symbol is loaded stop here, so clearing the boxes before
                // a symbol is loaded never reaches SetNumericInfo.
                if (this._SymbolInfo == null || string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                    return;

                var numeric = (NumericUpDown)sender;
                // SetNumericInfo receives the box itself, the symbol's stock type and the current
                // value plus 0.1.
                this.SetNumericInfo(numeric, this._SymbolInfo.StockType, numeric.Value + (decimal)0.1);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuLimitAutoPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked button is passed along, together with which price box the menu is
                // for.
                this.HandleAutoPriceMenu((Control)sender, AutoPriceMenuType.Limit);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuStopAutoPrice_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu((Control)sender, AutoPriceMenuType.Stop);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _tmrConnectionStateChanged_Tick(object sender, EventArgs e)
        {
            try
            {
                // Prices are recomputed on every tick of this timer.
                this.UpdatePrice();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnBuy_Click(object sender, EventArgs e)
        {
            try
            {
                this.SubmitOrder(OrderAction.Buy);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnSell_Click(object sender, EventArgs e)
        {
            try
            {
                this.SubmitOrder(OrderAction.Sell);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnBuyToOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The open/close buttons on the borrow/loan panel send the same actions as Buy and
                // Sell on the cash panel. HandleFATypeControls and UpdateTransactionTypeControls
                // decide which set is visible.
                this.SubmitOrder(OrderAction.Buy);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnSellToClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.SubmitOrder(OrderAction.Sell);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnSellShort_Click(object sender, EventArgs e)
        {
            try
            {
                this.SubmitOrder(OrderAction.SellShort);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _btnBuyToCover_Click(object sender, EventArgs e)
        {
            try
            {
                this.SubmitOrder(OrderAction.BuyToCover);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _numQty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A quantity change recomputes prices, and with them the costs that depend on
                // quantity.
                this.UpdatePrice();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _rdoFACash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching fund source can change which price boxes apply, which button panel
                // shows and the bond price.
                this.HandleAutoPriceIncrementMenu();
                this.HandleFundSourceControls();
                this.UpdatePriceForBond();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _chkOCOShow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The OCO box is always asked to show; HandleOCOGroupBoxVisibility receives true
                // regardless of the check state.
                this.HandleOCOGroupBoxVisibility(true);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceOff_Click(object sender, EventArgs e)
        {
            try
            {
                // Each auto-price mode item passes its own AutoPriceMenuItem value to the shared
                // HandleAutoPriceMenu overload.
                this.HandleAutoPriceMenu(AutoPriceMenuItem.Off);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceJoin_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceMenuItem.Join);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceImprove_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceMenuItem.Improve);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceSplit_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceMenuItem.Split);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceShave_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceMenuItem.Shave);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceHitTake_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceMenuItem.HitTake);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceHitTakePlus_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceMenuItem.HitTakePlus);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceTriggerPlus_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the enum member TrrigerPlus, the same member HandleAutoPriceIncrementMenu
                // treats specially.
                this.HandleAutoPriceMenu(AutoPriceMenuItem.TrrigerPlus);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice1Pip_Click(object sender, EventArgs e)
        {
            try
            {
                // Each step item passes its AutoPriceIncrementMenuItem value to the increment
                // overload of HandleAutoPriceMenu.
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I1);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice2Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I2);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice3Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I3);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice4Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I4);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice5Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I5);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice10Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I10);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice12Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I12);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice25Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I25);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice50Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I50);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPrice100Pip_Click(object sender, EventArgs e)
        {
            try
            {
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.I100);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _mnuAutoPriceOtherPip_Click(object sender, EventArgs e)
        {
            try
            {
                // The last item passes IOther rather than a fixed step.
                this.HandleAutoPriceMenu(AutoPriceIncrementMenuItem.IOther);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void _numericUpDownLimitStop_Enter(object sender, EventArgs e)
        {
            try
            {
                var numeric = (NumericUpDown)sender;
                // Selecting the whole text on focus means typing replaces the old price instead of
                // appending to it.
                numeric.Select(0, numeric.Text.Length);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Flashes a label when its text changes. The label first gets a light scheme and then,
        /// after 500 ms, returns to the dark scheme in _tmrLabelBackColor_Tick. For _lblVolume and
        /// _lblLowPrice, the flash colour follows the price move: red when Price rose above PrePrice,
        /// DodgerBlue when it fell, white when unchanged. The flash only happens while
        /// _IsInitialized is false.
        /// </summary>
        private void _lblGrayLabels_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._IsInitialized)
                    return;

                var label = (Label)sender;
                // The no-data text written by SetEmptyInfo never flashes.
                if (label.Text == NoDataText.NoData)
                    return;

                // A new one-shot timer is made for each change. Setting SynchronizingObject to the
                // label makes Elapsed run on the label's UI thread, and the tick handler recovers
                // the label from this same property.
                var timer = new System.Timers.Timer { Interval = 500, SynchronizingObject = label };
                timer.Elapsed += this._tmrLabelBackColor_Tick;
                if (label.Equals(this._lblVolume) || label.Equals(this._lblLowPrice))
                {
                    label.ForeColor = Color.Black;
                    if (this._SymbolInfo.Price == this._SymbolInfo.PrePrice)
                    {
                        label.BackColor = Color.White;
                    }
                    else if (this._SymbolInfo.Price > this._SymbolInfo.PrePrice)
                    {
                        label.BackColor = Color.Red;
                    }
                    else
                    {
                        label.BackColor = Color.DodgerBlue;
                    }
                }
                else
                {
                    label.ForeColor = Color.Black;
                    label.BackColor = Color.White;
                }

                // Rapid changes start overlapping timers, and each one reverts the colours when it
                // fires.
                timer.Start();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        void _tmrLabelBackColor_Tick(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Both the timer and its label come from the event itself, so one handler serves
                // every flashing label.
                var timer = (System.Timers.Timer)sender;
                var label = (Label)timer.SynchronizingObject;

                // For volume and low price the dark scheme keeps the price direction in the
                // foreground: red up, DodgerBlue down, white unchanged. These are the same tests
                // used for the flash.
                if (label.Equals(this._lblVolume) || label.Equals(this._lblLowPrice))
                {
                    label.BackColor = Color.Black;
                    if (this._SymbolInfo.Price == this._SymbolInfo.PrePrice)
                    {
                        label.ForeColor = Color.White;
                    }
                    else if (this._SymbolInfo.Price > this._SymbolInfo.PrePrice)
                    {
                        label.ForeColor = Color.Red;
                    }
                    else
                    {
                        label.ForeColor = Color.DodgerBlue;
                    }
                }
                else
                {
                    label.ForeColor = Color.White;
                    label.BackColor = Color.Black;
                }

                // A System.Timers.Timer repeats by default, so it is stopped and disposed here to
                // make it fire only once.
                timer.Stop();
                timer.Dispose();
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Takes the platform (GetPlatform) and checks for an active application.
        /// When MacroBarData is present and the bar is not connected, it re-initializes the account
        /// and connection and returns. When already connected, it returns without changes.
        /// </summary>
        private void _tmrConnection_Tick(object sender, EventArgs e)
        {
            try
            {
                Platform platform = this.GetPlatform();
                if (platform.ActiveApplication == null)
                {
                    // The platform has no active application: the bar closes.
                    this.Close();
                    return;
                }
                if (platform.ActiveApplication.MacroBarData != null)
                {
                    // While the macro bar data exists but the connection is not yet up, account
                    // info, the connection check and execution settings are redone on every tick
                    // until a connection is reached.
                    if (GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_SIMULATOR &&
                        GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_LIVE)
                    {
                        this.InitializeAccountInfo();
                        this.CheckConnection();
                        this.HandleExecutionSettingControls();
                    }
                    return;
                }
            }
            catch
            {
            }

            // Reached when MacroBarData is null or when anything in the try block threw; those
            // exceptions are swallowed without logging. If the state still says connected, the
            // display is cleared, controls are reset and disabled, and the state drops to
            // Disconnected. Later ticks then stop here, so the reset runs once per disconnect.
            if (GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_SIMULATOR &&
                GlobalInfo.ConnectionState != EORConnectionState.STATE_CONNECTED_LIVE)
                return;

            this.SetEmptyInfo();
            this.ResetControls();
            GlobalInfo.ConnectionState = EORConnectionState.STATE_DISCONNECTED;
            this.CheckConnection();
        }

        private void onClick_lblMoneyEasyLink(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                    return;

                string symbolCode = this._SymbolInfo.SymbolCode;
                // The symbol code is right-padded with '0' to at least five characters and
                // appended to the configured path before launching. Example: "123" becomes
                // "12300"; codes of five or more characters are unchanged.
                Process.Start(NoDataText.MoneyEasyLinkProcessPath + symbolCode.PadRight(5, '0'));
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        #endregion

        #region INITIALIZE METHODS //

        /// <summary>
        /// 정보들을 초기화합니다.
        /// </summary>
        private void SetEmptyInfo()
        {
            try
            {
                // Only the no-data text is written, which the flash handler skips, so emptying the
                // display causes no flashing.
                this._lblRegulation.Text = NoDataText.NoData;
                this._lblExchange.Text = NoDataText.NoData;
                this._lblSymbol.Text = NoDataText.NoData;
                this._lblVolume.Text = NoDataText.NoData;
                this._lblLowPrice.Text = NoDataText.NoData;
                this._lblLastPrice.Text = NoDataText.NoData;
                this._lblLastNet.Text = NoDataText.NoData;
                this._lblBidPrice.Text = NoDataText.NoData;
                this._lblHighPrice.Text = NoDataText.NoData;
                this._lblAskPrice.Text = NoDataText.NoData;
                this._lblOpenPrice.Text = NoDataText.NoData;
                this._lblAvailableContract.Text = NoDataText.NoData;
                this._lblBuyCost.Text = NoDataText.NoData;
                this._lblUnitOfTrade.Text = NoDataText.NoData;
                this._lblUpperLimit.Text = NoDataText.NoData;
                this._lblSellProceed.Text = NoDataText.NoData;
                this._lblRequiredMargin.Text = NoDataText.NoData;
                this._lblPosition.Text = NoDataText.NoData;
                // The flash tick may have left these two foregrounds red or blue, so white is
                // restored.
                this._lblVolume.ForeColor = Color.White;
                this._lblLowPrice.ForeColor = Color.White;
                // Undoes any shrinking done by _pnlSymbol_SizeChanged, returning to the default
                // size and position.
                this._lblSymbol.Font = new Font(this._lblSymbol.Font.FontFamily, 11.25f, this._lblSymbol.Font.Style);
                this._lblSymbol.Top = 6;

                this._linklblMoneyEasyLink.Visible = false;
            }
            catch (Exception ex)
            {
                // The error goes back to the caller, whose handler logs it.
                throw ex;
            }
        }

        /// <summary>
        /// 컨트롤들을 초기화합니다.
        /// </summary>
        private void ResetControls()
        {
            try
            {
                // Order inputs go back to defaults: empty quantity and prices, Limit order type,
                // OCO off, GTC. Setting Checked can fire the corresponding CheckedChanged
                // handlers.
                this._numQty.Text = string.Empty;
                this._rdoLimit.Checked = true;
                this._cbTrigger.Checked = true;
                this._numericUpDownLimit.Text = string.Empty;
                this._numericUpDownStop.Text = string.Empty;
                this._chkOCOShow.Checked = false;
                this._chkOCOJoin.Checked = false;
                this._chkOCOSplit.Checked = false;
                this._chkOCOShave.Checked = false;
                this._numOCORange.Text = string.Empty;
                this._rdoGTC.Checked = true;

                // Settings are applied before fund-source and tax rules so that account limits
                // win. The entry panels are then disabled until a connection is confirmed, and the
                // dependent panels, menus, prices and costs are recomputed from the reset state.
                this.InitializeText();
                this.ApplySettingInfo();
                this.UpdatePolicyControls();
                this.UpdateTaxationControls();
                this.SetEnabledControls(false);
                this.HandleFATypeControls();
                this.UpdateTransactionTypeControls();
                this.HandleAutoPriceIncrementMenu();
                this.UpdatePrice();
                this.UpdatePriceForBond();
                this.UpdateCostInfo();
                this.UpdateBoldSymbol();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 각 자금원천 라디오청을 해당 값에 맞게 처리합니다.
        /// </summary>
        private void UpdatePolicyControls()
        {
            try
            {
                // SupportFundSources is a bit mask. With the Borrow bit clear, Borrow is disabled
                // and a Borrow selection falls back to Cash. Example: a mask holding only the Loan
                // bit disables Borrow but keeps Loan.
                if ((this._AccountInfo.SupportFundSources & (uint)FASupportType.Borrow) == 0)
                {
                    this._rdoFABorrow.Enabled = false;
                    if (this._rdoFABorrow.Checked)
                    {
                        // Moving the check to Cash fires _rdoFACash_CheckedChanged, which
                        // refreshes the dependent controls.
                        this._rdoFACash.Checked = true;
                    }
                }
                else
                {
                    this._rdoFABorrow.Enabled = true;
                }

                if ((this._AccountInfo.SupportFundSources & (uint)FASupportType.Loan) == 0)
                {
                    this._rdoFALoan.Enabled = false;
                    if (this._rdoFALoan.Checked)
                    {
                        this._rdoFACash.Checked = true;
                    }
                }
                else
                {
                    this._rdoFALoan.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tax Type 라디오버튼들의 Enabled값을 상황에 맞게 처리합니다.
        /// </summary>
        private void UpdateTaxationControls()
        {
            try
            {
                // Both choices start disabled. Method 1 enables and selects LIFO, 2 enables and
                // selects FIFO, and 3 enables both while keeping the current selection. Any other
                // value leaves both disabled.
                this._rdoTaxLifo.Enabled = false;
                this._rdoTaxFifo.Enabled = false;
                if (this._AccountInfo.TaxationMethod == 2)
                {
                    this._rdoTaxFifo.Enabled = true;
                    this._rdoTaxFifo.Checked = true;
                }
                if (this._AccountInfo.TaxationMethod == 1)
                {
                    this._rdoTaxLifo.Enabled = true;
                    this._rdoTaxLifo.Checked = true;
                }
                if (this._AccountInfo.TaxationMethod == 3)
                {
                    this._rdoTaxLifo.Enabled = true;
                    this._rdoTaxFifo.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 각종 컨트롤들의 Enabled 값을 처리합니다.
        /// </summary>
        private void SetEnabledControls(bool enabled)
        {
            try
            {
                // Only the limit, stop, trade and execution-setting panels are switched, so the
                // symbol, price and quantity panels keep their own state.
                this.pnlLimit.Enabled = enabled;
                this.pnlLimitHeader.Enabled = enabled;
                this.pnlStop.Enabled = enabled;
                this.pnlStopHeader.Enabled = enabled;
                this.pnlTrade.Enabled = enabled;
                this.pnlTradeHeader.Enabled = enabled;
                this.pnlTradeHeader.Enabled = enabled;
                this.pnlExecSetting.Enabled = enabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FA 타입 관련 컨트롤들을 관리합니다.
        /// </summary>
        private void HandleFATypeControls()
        {
            try
            {
                // Cash shows the cash panel; Borrow or Loan shows the shared borrow/loan panel.
                // Exactly one of the two is visible.
                if (this._rdoFACash.Checked)
                {
                    this._pnlFA_Cash.Visible = true;
                    this._pnlFA_BorrowLoan.Visible = false;
                }
                else
                {
                    this._pnlFA_Cash.Visible = false;
                    this._pnlFA_BorrowLoan.Visible = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 거래타입 관련 컨트롤들을 관리합니다.
        /// </summary>
        private void UpdateTransactionTypeControls()
        {
            try
            {
                // Same split as HandleFATypeControls, applied to the open/close button panels.
                if (this._rdoFACash.Checked)
                {
                    this._pnlOpenClose_Cash.Visible = true;
                    this._pnlOpenClose_BorrowLoan.Visible = false;
                }
                else
                {
                    this._pnlOpenClose_Cash.Visible = false;
                    this._pnlOpenClose_BorrowLoan.Visible = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 오토가격 타입에 따른 다른 메뉴 처리.
        /// </summary>
        private void HandleAutoPriceIncrementMenu()
        {
            try
            {

                // Market orders and OCO shave need no typed price, so both boxes and both menus
                // are disabled and cleared, and both auto modes go back to Off.
                if (this._rdoMarket.Checked || this._chkOCOShave.Checked)
                {
                    this._numericUpDownLimit.Enabled = false;
                    this._numericUpDownLimit.Text = string.Empty;
                    this._mnuLimitAutoPrice.Enabled = false;
                    this._numericUpDownStop.Enabled = false;
                    this._numericUpDownStop.Text = string.Empty;
                    this._mnuStopAutoPrice.Enabled = false;

                    this._LimitMenuItem = AutoPriceMenuItem.Off;
                    this._lblLimitPriceCheck.Text = string.Empty;
                    this._lblLimitPriceCheck.Visible = false;

                    this._StopMenuItem = AutoPriceMenuItem.Off;
                    this._lblStopPriceCheck.Text = string.Empty;
                    this._lblStopPriceCheck.Visible = false;
                }
                else if (this._rdoLimit.Checked)
                {
                    this._mnuLimitAutoPrice.Enabled = true;
                    // Manual limit entry is re-enabled only when no auto mode is active or the
                    // mode is TrrigerPlus. Otherwise the chosen auto mode and the box's current
                    // state are kept. Stop pricing does not apply to a limit order and is cleared.
                    if (this._LimitMenuItem == AutoPriceMenuItem.Off || this._LimitMenuItem == AutoPriceMenuItem.TrrigerPlus)
                    {
                        this._numericUpDownLimit.Enabled = true;
                        this._LimitMenuItem = AutoPriceMenuItem.Off;
                        this._lblLimitPriceCheck.Text = string.Empty;
                        this._lblLimitPriceCheck.Visible = false;
                    }

                    this._StopMenuItem = AutoPriceMenuItem.Off;
                    this._numericUpDownStop.Text = string.Empty;
                    this._numericUpDownStop.Enabled = false;
                    this._mnuStopAutoPrice.Enabled = false;
                    this._lblStopPriceCheck.Text = string.Empty;
                    this._lblStopPriceCheck.Visible = false;
                }
                else if (this._rdoStopLimit.Checked)
                {
                    this._mnuLimitAutoPrice.Enabled = true;
                    // For stop-limit both menus are active. The stop box is typeable only while
                    // its auto mode is Off, and the limit mode is reset to Off unless it is
                    // TrrigerPlus, which survives here but not in the Limit branch.
                    if (this._StopMenuItem == AutoPriceMenuItem.Off)
                    {
                        this._numericUpDownStop.Enabled = true;
                        this._lblStopPriceCheck.Text = string.Empty;
                        this._lblStopPriceCheck.Visible = false;
                    }

                    this._mnuStopAutoPrice.Enabled = true;
                    if (this._LimitMenuItem != AutoPriceMenuItem.TrrigerPlus)
                    {
                        this._numericUpDownLimit.Enabled = true;
                        this._LimitMenuItem = AutoPriceMenuItem.Off;
                        this._lblLimitPriceCheck.Text = string.Empty;
                        this._lblLimitPriceCheck.Visible = false;
                    }
                }
                else
                {
                    // Remaining case, the plain stop order: the limit side is cleared and
                    // disabled, and the stop box is typeable when its auto mode is Off.
                    this._numericUpDownLimit.Enabled = false;
                    this._numericUpDownLimit.Text = string.Empty;
                    this._mnuLimitAutoPrice.Enabled = false;
                    this._LimitMenuItem = AutoPriceMenuItem.Off;
                    this._lblLimitPriceCheck.Text = string.Empty;
                    this._lblLimitPriceCheck.Visible = false;

                    if (this._StopMenuItem == AutoPriceMenuItem.Off)
                    {
                        this._numericUpDownStop.Enabled = true;
                        this._lblStopPriceCheck.Text = string.Empty;
                        this._lblStopPriceCheck.Visible = false;
                    }
                    this._mnuStopAutoPrice.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 주문 수량 관련 컨트롤 처리.
        /// </summary>
        private void HandleQuantityForBond()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                    return;

                // Face mode steps in bond units from a minimum of 1. Otherwise the symbol's
                // trading unit is the minimum, step and start. Example: UnitsOfTrade 10 gives
                // minimum 10, step 10 and value 10.
                if (this._cbQtyFace.Checked)
                {
                    this._numQty.Minimum = 1;
                    this._numQty.Increment = BOND_UNIT_PIP;
                    this._numQty.Value = BOND_UNIT_PIP;
                }
                else
                {
                    this._numQty.Minimum = _SymbolInfo.UnitsOfTrade;
                    this._numQty.Increment = _SymbolInfo.UnitsOfTrade;
                    this._numQty.Value = _SymbolInfo.UnitsOfTrade;
                }
                // Steps up one increment and back down. When not clamped by Maximum, each step
                // raises ValueChanged, so _numQty_ValueChanged recomputes prices even if the
                // assigned value was already the same.
                this._numQty.UpButton();
                this._numQty.DownButton();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
