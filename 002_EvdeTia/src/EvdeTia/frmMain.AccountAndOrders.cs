/*
 * Handles the main form's price-change display, its connection and symbol-link callbacks, the
 * account and position labels, and order submission. StrategyLink_ConnectCallback stores the
 * connection state in GlobalInfo. When connected, it loads the first account through
 * updateAccountInfo, which also shows the holding values, and then SetEnable toggles the panel.
 * Symbol links go through loadSymbolValue. Position lookups run UpdateSymbolAndAdvise, then
 * GetPositions, then ShowQuantityResult, and the funding-source radio buttons filter each step.
 * These methods share GlobalInfo.ConnectionState, _AccountInfo and _SymbolInfo, and GetPositions
 * needs _AccountInfo set first.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace EvdeTia
{
    public partial class frmMain : Form
    {
        #region calculate region

        /// <summary>
        /// Derives the net change and ratio from the last price and previous close labels and
        /// colors both labels by sign. For example, last 105 and close 100 give change 5 and ratio
        /// 0.05. A zero close gives an infinite or NaN ratio rather than an exception, because the
        /// division is on doubles.
        /// </summary>
        private void CalculateChangePrice()
        {
            try
            {
                if (_lblPreviousClose.Text == eng.Const.empty)
                    return;
                if (_lblLastPrice.Text == eng.Const.empty)
                    return;
                // double.Parse throws a FormatException when either label holds non-numeric text,
                // and the catch below rethrows it.
                double latest = double.Parse(_lblLastPrice.Text);
                double closePrice = double.Parse(_lblPreviousClose.Text);
                double change = latest - closePrice;
                double changePercent = change / closePrice;

                string decimalFormat = eng.Const.comaDecimalZero;
                // Forex symbols format the absolute change with the two-decimal format, and other
                // symbols use the zero-decimal one.
                if (_SymbolInfo.StockType == (int)Global.STOCK_TYPE.STOCK_TYPE_FOREX)
                    decimalFormat = eng.Const.comaDecimalComaDecimalTwo;
                string changeShow = string.Format(eng.Const.changePriceFormat, change.ToString(decimalFormat), changePercent.ToString(eng.Const.comaDecimalComaDecimalTwo));
                _lblLastNet.Text = changeShow;
                // With _IsInitialized false the change text still updates, but the colors keep their previous
                // values.
                if (_IsInitialized == false)
                    return;
                // Zero change shows white, a rise shows red and a fall shows DodgerBlue.
                if (change == 0)
                {
                    _lblLastPrice.ForeColor = Color.White;
                    _lblLastNet.ForeColor = Color.White;
                }
                else if (change > 0)
                {
                    _lblLastPrice.ForeColor = Color.Red;
                    _lblLastNet.ForeColor = Color.Red;
                }
                else
                {
                    _lblLastPrice.ForeColor = Color.DodgerBlue;
                    _lblLastNet.ForeColor = Color.DodgerBlue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Turns a price into a string with digit decimal places, working on the scaled absolute
        /// value as an integer string and then inserting the separator by position.
        /// </summary>
        private string FormatPrice2DecStr(double price, int digit)
        {
            try
            {
                int signNo = 0;
                if (price >= 0)
                {
                    signNo = 1;
                }
                // Math.Round here uses the default to-even rounding on midpoints. For example,
                // price 12.345 with digit 2 scales to 1234.5, rounds to 1234, and the else branch
                // below then yields "12", eng.Const.point and "34".
                string PriceStr = Math.Round(Math.Abs(price) * Math.Pow(10, digit), 0).ToString();
                int pointIndex = PriceStr.IndexOf(eng.Const.point);
                if (pointIndex >= 0)
                    PriceStr = PriceStr.Substring(0, pointIndex);
                // Zero is computed before the padding, so it stays non-negative whenever the
                // scaled value has no more characters than digit, and that case takes the
                // eng.Const.zeroPoint prefix. For example, 0.05 with digit 2 gives "5", one pad
                // character and then the prefix.
                int Zero = digit - PriceStr.Length;
                for (int index = 0; index < Zero; index++)
                {
                    PriceStr = eng.Const.zero + PriceStr;
                }
                if (Zero >= 0)
                {
                    PriceStr = eng.Const.zeroPoint + PriceStr;
                }
                else
                {
                    // With digit 0 and a non-empty integer part, the string is returned without
                    // any separator inserted.
                    if (digit > 0)
                        PriceStr = PriceStr.Substring(0, PriceStr.Length - digit) + eng.Const.point + PriceStr.Substring(PriceStr.Length - digit, digit);
                }
                // signNo is 0 only for negative prices. Because the digits came from Math.Abs,
                // only eng.Const.empty is prepended to mark them.
                if (signNo == 0)
                {
                    PriceStr = eng.Const.empty + PriceStr;
                }
                return PriceStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region check function region
        /// <summary>
        /// Takes the part of inputString before the first occurrence of eng.Const.empty, or the
        /// whole string if it does not occur, and accepts the input only if that part parses as an
        /// Int32. The same check is applied to symbols elsewhere in this form.
        /// </summary>
        private bool CheckPriceFormat(string inputString)
        {
            try
            {
                string decimalString = string.Empty;
                int decimalIndex = inputString.IndexOf(eng.Const.empty);
                if (decimalIndex < 0)
                {
                    decimalString = inputString;
                }
                else
                {
                    decimalString = inputString.Substring(0, decimalIndex);
                }
                int checkIsInt32;
                if (Int32.TryParse(decimalString, out checkIsInt32))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region connect to order maker region

        /// <summary>
        /// Ignores link notifications unless the connection is simulator or live. Otherwise it
        /// marshals the symbol onto the UI thread with Invoke, which blocks until loadSymbolValue
        /// finishes. Exceptions are logged here rather than rethrown.
        /// </summary>
        private void StrategyLink_LinkCallback(object sender, ORTrade.ETSSymbolContextChange changeType, ORTrade.EORWindowLinkingLinkType linkType, string symbol, object context)
        {
            try
            {
                if (GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR && GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    return;
                }
                Invoke(new Action<string>(loadSymbolValue), new object[] { symbol });
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke and repeats the connection check because the state
        /// may change between the callback and this call.
        /// </summary>
        private void loadSymbolValue(string newSymbol)
        {
            try
            {
                if (GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR && GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    return;
                }
                // A symbol that fails the check is ignored, and _txtSymbol keeps its previous value.
                if (CheckPriceFormat(newSymbol) == false)
                    return;
                _txtSymbol.Text = newSymbol;
                // Runs only after _txtSymbol is set, so the symbol refresh reads the new text.
                UpdateSybmolInfo();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void StrategyLink_ConnectCallback(string Id, int Status, bool bSpecialOrder)
        {
            try
            {
                // The raw status integer is cast straight to EORConnectionState and stored
                // globally. Every other method here gates on that stored value.
                GlobalInfo.ConnectionState = (ACCTMGRENGLib.EORConnectionState)Status;

                if (GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR || GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    // Runs before SetEnable so that _AccountInfo, which GetPositions reads, holds the
                    // current account.
                    Invoke(new MethodInvoker(updateAccountInfo));
                }
                // Runs for every status, so a disconnect disables pnlMain and shows _lblDeal.
                Invoke(new MethodInvoker(SetEnable));
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Queries accounts with no filters and keeps only the first one returned. It rebuilds
        /// _AccountInfo from that account's ID, taxation method and fund sources, then passes the
        /// account on to show its holding values. A null accessor leaves the previous _AccountInfo
        /// in place.
        /// </summary>
        private void updateAccountInfo()
        {
            try
            {
                uint updateNumber = 0;
                ACCTMGRENGLib.IEnumSmartPtr accountAccessor = _Customer.QueryAccountAndAdvise(null, null, null, null, null, out updateNumber);
                if (accountAccessor != null)
                {
                    dynamic anAccount = accountAccessor.GetAt(0);
                    _AccountInfo = new AccountInfo();
                    _AccountInfo.AccountID = anAccount.IDString;
                    _AccountInfo.TaxationMethod = anAccount.TaxationMethod;
                    _AccountInfo.SupportFundSources = anAccount.SupportFundSources;
                    OnUpdateHolding(anAccount);
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// The connected branch enables the panel and refreshes the symbol, policy and taxation
        /// controls. Any other state disables pnlMain and shows _lblDeal.
        /// </summary>
        private void SetEnable()
        {
            try
            {
                if (GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR || GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    pnlMain.Enabled = true;
                    _lblDeal.Visible = false;
                    UpdateSybmolInfo();
                    UpdatePolicyControls();
                    UpdateTaxationControls();
                }
                else
                {
                    pnlMain.Enabled = false;
                    _lblDeal.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Skips work when disconnected or when the form is disposed, because Invoke on a disposed
        /// form throws. The object is cast to IAccount before being marshalled to
        /// ShowHoldingResult.
        /// </summary>
        private void OnUpdateHolding(Object symbolData)
        {
            try
            {
                if (GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR && GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    return;
                }
                if (IsDisposed)
                {
                    return;
                }

                ACCTMGRENGLib.IAccount oneHolding = (ACCTMGRENGLib.IAccount)symbolData;
                Invoke(new Action<ACCTMGRENGLib.IAccount>(ShowHoldingResult), new object[] { oneHolding });
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Reads the account values keyed by eng.Const.BD and eng.Const.Qty, rounds each to a whole
        /// number for display, and blanks the label when the value is null.
        /// </summary>
        private void ShowHoldingResult(ACCTMGRENGLib.IAccount account)
        {
            try
            {
                if (IsDisposed)
                {
                    return;
                }
                dynamic bd = account[eng.Const.BD];
                if (bd != null)
                {
                    _lblLimitValueDate.Text = Math.Round(bd, 0).ToString(eng.Const.comaDecimalZero);
                }
                else
                {
                    _lblLimitValueDate.Text = eng.Const.empty;
                }
                dynamic qty = account[eng.Const.Qty];
                if (qty != null)
                {
                    _lblStopValueDate.Text = Math.Round(qty, 0).ToString(eng.Const.comaDecimalZero);
                }
                else
                {
                    _lblStopValueDate.Text = eng.Const.empty;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the position for a symbol and shows only the first match. When nothing matches,
        /// FirstOrDefault yields null, and ShowQuantityResult then resets the quantity controls.
        /// </summary>
        private void UpdateSymbolAndAdvise(string symbol)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(symbol))
                {
                    return;
                }
                if (CheckPriceFormat(symbol) == false)
                    return;
                // GetPositions is lazy, so the account query and the _SymbolInfo.Symbol update
                // actually happen inside FirstOrDefault below.
                IEnumerable<ACCTMGRENGLib.PositionInfo> positions = GetPositions(symbol);
                if (positions == null)
                    return;
                ACCTMGRENGLib.PositionInfo oneHolding = positions.FirstOrDefault();
                ShowQuantityResult(oneHolding);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nTotal is not used. The object is passed through Invoke and becomes the PositionInfo
        /// parameter of ShowQuantityResult on the UI thread.
        /// </summary>
        private void OnUpdateQuantity(Object symbolData, int nTotal)
        {
            try
            {
                Invoke(new Action<ACCTMGRENGLib.PositionInfo>(ShowQuantityResult), new object[] { symbolData });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates the trade buttons and labels for one position, after checking that it belongs to
        /// the current symbol and matches the selected funding-source radio button.
        /// </summary>
        private void ShowQuantityResult(ACCTMGRENGLib.PositionInfo onePosition)
        {
            try
            {
                //沒資料會傳回null
                if (onePosition == null)
                {
                    DisableQuantityComponent();
                    return;
                }
                //避免掛到別的股票
                if (onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER)
                {
                    // Order-funded positions are matched against _SymbolInfo.SymbolCode, and other
                    // sources against _SymbolInfo.Symbol, so a mismatch returns without touching
                    // any control.
                    if (onePosition.Symbol != _SymbolInfo.SymbolCode)
                        return;
                }
                else
                {
                    if (onePosition.Symbol != _SymbolInfo.Symbol)
                        return;
                }

                // A position from a funding source other than the selected radio button is
                // ignored, and the controls keep their current state.
                if (_rdoFACash.Checked == true && onePosition.FundingSource != (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER)
                {
                    return;
                }
                if (_rdoFABorrow.Checked == true && onePosition.FundingSource != (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_INVENTORY)
                {
                    return;
                }
                if (_rdoFALoan.Checked == true && onePosition.FundingSource != (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_DAY_TRADING_INVENTORY)
                {
                    return;
                }

                // Resets the controls for the selected funding source first, so each branch below
                // only enables what its position allows.
                DisableQuantityComponent();

                if (onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER)
                {
                    DisableQuantityComponent();
                    if (onePosition.Qty > 0)
                    {
                        // Shows the absolute available and total quantities and enables selling
                        // only when the held quantity is positive.
                        _lblSellProceed.Text = string.Format(eng.Const.availableFeeFormat, Math.Abs(onePosition.QuantityAvailable), Math.Abs(onePosition.Qty));
                        _btnSell.Enabled = true;
                    }
                    else
                    {
                        _lblSellProceed.Text = eng.Const.empty;
                        _btnSell.Enabled = false;
                    }
                }
                if (onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_INVENTORY || onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_DAY_TRADING_INVENTORY)
                {
                    // The sign of Qty picks the side. Zero enables both opening buttons. A
                    // positive Qty shows the buy label and enables _btnSellToClose only when some quantity is
                    // available. A negative Qty enables _btnBuyToCover only when QuantityAvailable is also
                    // negative.
                    if (onePosition.Qty == 0)
                    {

                        // This early return skips the execution radio buttons and the margin label
                        // below, so they stay as the reset left them.
                        _lblPosition.Text = eng.Const.empty;
                        _lblRequiredMargin.Text = eng.Const.empty;
                        _lblPosition.ForeColor = Color.Black;
                        _btnBuyToOpen.Enabled = true;
                        _btnSellShort.Enabled = true;
                        _btnBuyToCover.Enabled = false;
                        _btnSellToClose.Enabled = false;
                        return;
                    }
                    else if (onePosition.Qty > 0)
                    {
                        _lblPosition.Text = eng.Const.buy;
                        _lblPosition.ForeColor = Color.Crimson;

                        _btnBuyToOpen.Enabled = true;
                        _btnSellShort.Enabled = false;
                        _btnBuyToCover.Enabled = false;

                        if (onePosition.QuantityAvailable > 0)
                        {
                            _btnSellToClose.Enabled = true;
                        }
                    }
                    else
                    {
                        _lblPosition.Text = eng.Const.ssd;
                        _lblPosition.ForeColor = Color.DodgerBlue;

                        _btnBuyToOpen.Enabled = false;
                        _btnSellShort.Enabled = true;
                        _btnSellToClose.Enabled = false;

                        if (onePosition.QuantityAvailable < 0)
                        {
                            _btnBuyToCover.Enabled = true;
                        }
                    }

                    // _rdoExecNormal, _rdoExecNegotiated, _rdoExecPreMarket and _rdoExecAfterHours stay disabled after the reset unless some quantity is
                    // available. For example, Qty 1000 with QuantityAvailable 0 leaves them off.
                    if (Math.Abs(onePosition.QuantityAvailable) > 0)
                    {
                        _rdoExecNormal.Enabled = true;
                        _rdoExecNegotiated.Enabled = true;
                        _rdoExecPreMarket.Enabled = true;
                        _rdoExecAfterHours.Enabled = true;
                    }

                    // Absolute values are shown whichever side the position is on. For example,
                    // Qty -2000 with QuantityAvailable -1000 formats as 1000 and 2000.
                    _lblRequiredMargin.Text = string.Format(eng.Const.availableFeeFormat, Math.Abs(onePosition.QuantityAvailable), Math.Abs(onePosition.Qty));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the quantity controls to a no-position state for the funding source that is
        /// selected. Cash clears the sell label and button. Any other source shows no position,
        /// enables both opening buttons, disables both closing buttons and disables every
        /// execution-session radio button.
        /// </summary>
        private void DisableQuantityComponent()
        {
            try
            {
                if (_rdoFACash.Checked == true)
                {
                    _lblSellProceed.Text = eng.Const.empty;
                    _btnSell.Enabled = false;
                }
                else
                {
                    _lblPosition.Text = eng.Const.empty;
                    _lblRequiredMargin.Text = eng.Const.empty;
                    _lblPosition.ForeColor = Color.Black;
                    _btnBuyToOpen.Enabled = true;
                    _btnSellShort.Enabled = true;
                    _btnBuyToCover.Enabled = false;
                    _btnSellToClose.Enabled = false;

                    _rdoExecNormal.Enabled = false;
                    _rdoExecNegotiated.Enabled = false;
                    _rdoExecPreMarket.Enabled = false;
                    _rdoExecAfterHours.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region other function

        /// <summary>
        /// Maps the tax-method radio buttons to a constant, and returns string.Empty when neither
        /// is checked. If both were checked, the later _rdoTaxFifo check would win.
        /// </summary>
        private string GetQuantityTypeString()
        {
            try
            {
                string quantityType = string.Empty;
                if (_rdoTaxLifo.Checked == true)
                {
                    quantityType = eng.Const.seventyPercent;
                }
                if (_rdoTaxFifo.Checked == true)
                {
                    quantityType = eng.Const.twentyPercent;
                }
                return quantityType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps the funding-source radio buttons to a constant, and returns string.Empty when none
        /// is checked. The checks run in order, so a later checked button overrides an earlier one.
        /// </summary>
        private string GetFundingSourceTypeString()
        {
            try
            {
                string fundingSourceType = string.Empty;
                if (_rdoFACash.Checked == true)
                {
                    fundingSourceType = eng.Const.margin;
                }
                if (_rdoFABorrow.Checked == true)
                {
                    fundingSourceType = eng.Const.iStock;
                }
                if (_rdoFALoan.Checked == true)
                {
                    fundingSourceType = eng.Const.dStock;
                }
                return fundingSourceType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Validates on the calling thread, then runs OnBuySendOrder on a started Task that is not
        /// awaited. SubmitOrder returns at once, and exceptions thrown inside OnBuySendOrder stay
        /// on the task instead of reaching this catch.
        /// </summary>
        private void SubmitOrder(OrderAction orderAction)
        {
            try
            {
                if (IsCheckInputOK(orderAction) == false)
                    return;
                Task taskB = new Task(() => OnBuySendOrder(orderAction));
                taskB.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks only that the text fields are non-blank, and the limit and stop prices only when
        /// their controls are enabled. The first failure shows its warning and returns false.
        /// orderAction is not consulted.
        /// </summary>
        private Boolean IsCheckInputOK(OrderAction orderAction)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_numQty.Text))
                {
                    MsgBox.ShowWarning(eng.Const.sharesRangeMsg, eng.Const.orderResult, this.TopMost);
                    return false;
                }
                if (_numericUpDownLimit.Enabled && string.IsNullOrWhiteSpace(_numericUpDownLimit.Text))
                {
                    MsgBox.ShowWarning(eng.Const.inputLmtPrice, eng.Const.orderResult, this.TopMost);
                    return false;
                }
                if (_numericUpDownStop.Enabled && string.IsNullOrWhiteSpace(_numericUpDownStop.Text))
                {
                    MsgBox.ShowWarning(eng.Const.inputStopPrice, eng.Const.orderResult, this.TopMost);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is an iterator, so nothing in it runs until the caller enumerates the result,
        /// including the _SymbolInfo.Symbol assignment and the account query. A caller that takes only the
        /// first item stops the loop after one yielded position.
        /// </summary>
        private IEnumerable<ACCTMGRENGLib.PositionInfo> GetPositions(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                yield break;
            }
            if (CheckPriceFormat(str) == false)
                yield break;
            // _SymbolInfo.Symbol is overwritten before the query, and the symbol match in
            // ShowQuantityResult compares against it.
            _SymbolInfo.Symbol = str;
            // nTotal receives the count reported by the query but is not read afterwards.
            uint nTotal = 0;
            // Reads _AccountInfo.AccountID, so _AccountInfo must already be set by updateAccountInfo, or enumeration
            // throws a NullReferenceException.
            dynamic accountAccessor = _Customer.QueryAccountAndAdvise(_AccountInfo.AccountID, (int)ACCTMGRENGLib.EORMainType.MAIN_ALL, _SymbolInfo.Symbol, null, null, out nTotal);

            // accountAccessor is dynamic, so GetAt is resolved at run time, and it is called again
            // inside the loop for the same first account.
            if (accountAccessor != null && accountAccessor.GetAt(0) != null)
            {
                // Iterates every position in the first account's position dictionary and applies
                // the same funding-source filter that ShowQuantityResult uses.
                foreach (ACCTMGRENGLib.PositionInfo position in accountAccessor.GetAt(0).GetPositionInfoFinder().GetPositionInfoDictionary().Values)
                {
                    //每次查詢只會有一靻,不符合可以略過。
                    if (_rdoFACash.Checked == true && position.FundingSource != Convert.ToInt32(ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER))
                    {
                        continue;
                    }
                    if (_rdoFABorrow.Checked == true && position.FundingSource != Convert.ToInt32(ACCTMGRENGLib.EORFundSrcTypeEnum.FST_INVENTORY))
                    {
                        continue;
                    }
                    if (_rdoFALoan.Checked == true && position.FundingSource != Convert.ToInt32(ACCTMGRENGLib.EORFundSrcTypeEnum.FST_DAY_TRADING_INVENTORY))
                    {
                        continue;
                    }
                    // A position with a null Qty ends the whole enumeration, so positions after it
                    // are never yielded.
                    if (position.Qty != null)
                    {
                        yield return position;
                    }
                    else
                    {
                        yield break;
                    }
                }
            }
            else
            {
                yield break;
            }
        }
        #endregion
    }
}
