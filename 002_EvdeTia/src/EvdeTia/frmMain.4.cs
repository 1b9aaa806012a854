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

        private void CalculateChangePrice()
        {
            try
            {
                if (hx.Text == eng.Const.empty)
                    return;
                if (ht.Text == eng.Const.empty)
                    return;
                // double.Parse uses the current culture and throws on text that is not a number.
                double latest = double.Parse(ht.Text);
                double closePrice = double.Parse(hx.Text);
                // Example: latest 105 and close 100 give change 5 and changePercent 0.05.
                double change = latest - closePrice;
                // A close of zero yields Infinity or NaN rather than an exception, since this is
                // double division.
                double changePercent = change / closePrice;

                string decimalFormat = eng.Const.comaDecimalZero;
                if (go.StockType == (int)Global.STOCK_TYPE.STOCK_TYPE_FOREX)
                    decimalFormat = eng.Const.comaDecimalComaDecimalTwo;
                string changeShow = string.Format(eng.Const.changePriceFormat, change.ToString(decimalFormat), changePercent.ToString(eng.Const.comaDecimalComaDecimalTwo));
                hw.Text = changeShow;
                // With gh false the change text still updates, but the colors keep their previous
                // values.
                if (gh == false)
                    return;
                // A rise is red, a fall is DodgerBlue and no change is white.
                if (change == 0)
                {
                    ht.ForeColor = Color.White;
                    hw.ForeColor = Color.White;
                }
                else if (change > 0)
                {
                    ht.ForeColor = Color.Red;
                    hw.ForeColor = Color.Red;
                }
                else
                {
                    ht.ForeColor = Color.DodgerBlue;
                    hw.ForeColor = Color.DodgerBlue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string FormatPrice2DecStr(double price, int digit)
        {
            try
            {
                int signNo = 0;
                if (price >= 0)
                {
                    signNo = 1;
                }
                // Scales the magnitude to whole units of 10^-digit, so price 12.34 with digit 2
                // gives 1234.
                string PriceStr = Math.Round(Math.Abs(price) * Math.Pow(10, digit), 0).ToString();
                int pointIndex = PriceStr.IndexOf(eng.Const.point);
                if (pointIndex >= 0)
                    PriceStr = PriceStr.Substring(0, pointIndex);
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
                    if (digit > 0)
                        PriceStr = PriceStr.Substring(0, PriceStr.Length - digit) + eng.Const.point + PriceStr.Substring(PriceStr.Length - digit, digit);
                }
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
                // True only if the taken part parses as an Int32. That allows surrounding
                // whitespace and a sign but fails above 2147483647.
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

        private void StrategyLink_LinkCallback(object sender, ORTrade.ETSSymbolContextChange changeType, ORTrade.EORWindowLinkingLinkType linkType, string symbol, object context)
        {
            try
            {
                if (GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR && GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    return;
                }
                // Invoke blocks this callback until loadSymbolValue finishes on the UI thread.
                Invoke(new ee(loadSymbolValue), new object[] { symbol });
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void loadSymbolValue(string newSymbol)
        {
            try
            {
                if (GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR && GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    return;
                }
                // A symbol that fails the check is ignored, and hp keeps its previous value.
                if (CheckPriceFormat(newSymbol) == false)
                    return;
                hp.Text = newSymbol;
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
                // Stored before the Invokes because SetEnable and the other handlers here read
                // this shared state to decide what to do.
                GlobalInfo.ConnectionState = (ACCTMGRENGLib.EORConnectionState)Status;

                if (GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR || GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    // Runs before SetEnable so that gn, which GetPositions reads, holds the
                    // current account.
                    Invoke(new eg(updateAccountInfo));
                }
                // Runs for every status, so a disconnect disables hb and shows lv.
                Invoke(new eg(SetEnable));
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void updateAccountInfo()
        {
            try
            {
                uint updateNumber = 0;
                ACCTMGRENGLib.IEnumSmartPtr accountAccessor = gl.QueryAccountAndAdvise(null, null, null, null, null, out updateNumber);
                if (accountAccessor != null)
                {
                    // Only the first account returned is used.
                    dynamic anAccount = accountAccessor.GetAt(0);
                    gn = new AccountInfo();
                    gn.AccountID = anAccount.IDString;
                    gn.TaxationMethod = anAccount.TaxationMethod;
                    gn.SupportFundSources = anAccount.SupportFundSources;
                    OnUpdateHolding(anAccount);
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void SetEnable()
        {
            try
            {
                if (GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR || GlobalInfo.ConnectionState == ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    hb.Enabled = true;
                    lv.Visible = false;
                    UpdateSybmolInfo();
                    UpdatePolicyControls();
                    UpdateTaxationControls();
                }
                else
                {
                    hb.Enabled = false;
                    lv.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void OnUpdateHolding(Object symbolData)
        {
            try
            {
                if (GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_SIMULATOR && GlobalInfo.ConnectionState != ACCTMGRENGLib.EORConnectionState.STATE_CONNECTED_LIVE)
                {
                    return;
                }
                // Control.Invoke throws once the form is disposed, so this returns before
                // marshalling.
                if (IsDisposed)
                {
                    return;
                }

                ACCTMGRENGLib.IAccount oneHolding = (ACCTMGRENGLib.IAccount)symbolData;
                Invoke(new ef(ShowHoldingResult), new object[] { oneHolding });
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        private void ShowHoldingResult(ACCTMGRENGLib.IAccount ha)
        {
            try
            {
                if (IsDisposed)
                {
                    return;
                }
                dynamic bd = ha[eng.Const.BD];
                if (bd != null)
                {
                    // Math.Round with 0 digits rounds halves to even, so 2.5 shows as 2 and 3.5 as
                    // 4.
                    kl.Text = Math.Round(bd, 0).ToString(eng.Const.comaDecimalZero);
                }
                else
                {
                    kl.Text = eng.Const.empty;
                }
                dynamic qty = ha[eng.Const.Qty];
                if (qty != null)
                {
                    ko.Text = Math.Round(qty, 0).ToString(eng.Const.comaDecimalZero);
                }
                else
                {
                    ko.Text = eng.Const.empty;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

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
                // The query actually runs inside FirstOrDefault below. When nothing matches, null
                // reaches ShowQuantityResult, which clears the quantity controls.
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

        private void OnUpdateQuantity(Object symbolData, int nTotal)
        {
            try
            {
                // symbolData must be a PositionInfo or null, since ShowQuantityResult takes that
                // type; anything else makes Invoke throw.
                Invoke(new eh(ShowQuantityResult), new object[] { symbolData });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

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
                    if (onePosition.Symbol != go.SymbolCode)
                        return;
                }
                else
                {
                    if (onePosition.Symbol != go.Symbol)
                        return;
                }

                // Only a position whose funding source matches the checked source option is shown.
                if (jq.Checked == true && onePosition.FundingSource != (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER)
                {
                    return;
                }
                if (jp.Checked == true && onePosition.FundingSource != (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_INVENTORY)
                {
                    return;
                }
                if (jo.Checked == true && onePosition.FundingSource != (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_DAY_TRADING_INVENTORY)
                {
                    return;
                }

                // Resets the controls for the current source before the branches below enable what
                // this position allows, so nothing stays enabled from an earlier stock.
                DisableQuantityComponent();

                if (onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER)
                {
                    DisableQuantityComponent();
                    if (onePosition.Qty > 0)
                    {
                        kk.Text = string.Format(eng.Const.availableFeeFormat, Math.Abs(onePosition.QuantityAvailable), Math.Abs(onePosition.Qty));
                        iz.Enabled = true;
                    }
                    else
                    {
                        kk.Text = eng.Const.empty;
                        iz.Enabled = false;
                    }
                }
                if (onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_INVENTORY || onePosition.FundingSource == (int)ACCTMGRENGLib.EORFundSrcTypeEnum.FST_DAY_TRADING_INVENTORY)
                {
                    // The sign of Qty picks the side. Zero enables both opening buttons. A
                    // positive Qty shows the buy label and enables jb only when some quantity is
                    // available. A negative Qty enables je only when QuantityAvailable is also
                    // negative.
                    if (onePosition.Qty == 0)
                    {

                        km.Text = eng.Const.empty;
                        kn.Text = eng.Const.empty;
                        km.ForeColor = Color.Black;
                        jc.Enabled = true;
                        jd.Enabled = true;
                        je.Enabled = false;
                        jb.Enabled = false;
                        return;
                    }
                    else if (onePosition.Qty > 0)
                    {
                        km.Text = eng.Const.buy;
                        km.ForeColor = Color.Crimson;

                        jc.Enabled = true;
                        jd.Enabled = false;
                        je.Enabled = false;

                        if (onePosition.QuantityAvailable > 0)
                        {
                            jb.Enabled = true;
                        }
                    }
                    else
                    {
                        km.Text = eng.Const.ssd;
                        km.ForeColor = Color.DodgerBlue;

                        jc.Enabled = false;
                        jd.Enabled = true;
                        jb.Enabled = false;

                        if (onePosition.QuantityAvailable < 0)
                        {
                            je.Enabled = true;
                        }
                    }

                    // kb, kd, kc and ka stay disabled after the reset unless some quantity is
                    // available. For example, Qty 1000 with QuantityAvailable 0 leaves them off.
                    if (Math.Abs(onePosition.QuantityAvailable) > 0)
                    {
                        kb.Enabled = true;
                        kd.Enabled = true;
                        kc.Enabled = true;
                        ka.Enabled = true;
                    }

                    // Both values are shown as absolute values, so a short of -2000 with -500
                    // available formats as 500 and 2000.
                    kn.Text = string.Format(eng.Const.availableFeeFormat, Math.Abs(onePosition.QuantityAvailable), Math.Abs(onePosition.Qty));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void DisableQuantityComponent()
        {
            try
            {
                // With the margin option checked, only the margin display is reset and the
                // inventory controls keep their state.
                if (jq.Checked == true)
                {
                    kk.Text = eng.Const.empty;
                    iz.Enabled = false;
                }
                else
                {
                    km.Text = eng.Const.empty;
                    kn.Text = eng.Const.empty;
                    km.ForeColor = Color.Black;
                    jc.Enabled = true;
                    jd.Enabled = true;
                    je.Enabled = false;
                    jb.Enabled = false;

                    kb.Enabled = false;
                    kd.Enabled = false;
                    kc.Enabled = false;
                    ka.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region other function

        private string GetQuantityTypeString()
        {
            try
            {
                string quantityType = string.Empty;
                // When both options are checked the later check wins. With neither checked the
                // result is an empty string.
                if (jm.Checked == true)
                {
                    quantityType = eng.Const.seventyPercent;
                }
                if (jn.Checked == true)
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

        private string GetFundingSourceTypeString()
        {
            try
            {
                string fundingSourceType = string.Empty;
                // Later checks override earlier ones, and with none checked the result is an empty
                // string.
                if (jq.Checked == true)
                {
                    fundingSourceType = eng.Const.margin;
                }
                if (jp.Checked == true)
                {
                    fundingSourceType = eng.Const.iStock;
                }
                if (jo.Checked == true)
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

        private void SubmitOrder(OrderAction oa)
        {
            try
            {
                // Validation runs on the calling thread, so any warning box opens before a task
                // starts.
                if (IsCheckInputOK(oa) == false)
                    return;
                // The order is sent on a thread-pool task that is never awaited, so an exception
                // inside OnBuySendOrder is not caught by the handler below.
                Task taskB = new Task(() => OnBuySendOrder(oa));
                taskB.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Boolean IsCheckInputOK(OrderAction oa)
        {
            try
            {
                // Only a blank quantity is rejected here; the value itself is not parsed.
                if (string.IsNullOrWhiteSpace(jf.Text))
                {
                    MsgBox.ShowWarning(eng.Const.sharesRangeMsg, eng.Const.orderResult, this.TopMost);
                    return false;
                }
                // The price boxes are required only while enabled. The first empty field stops the
                // order with its own warning.
                if (ln.Enabled && string.IsNullOrWhiteSpace(ln.Text))
                {
                    MsgBox.ShowWarning(eng.Const.inputLmtPrice, eng.Const.orderResult, this.TopMost);
                    return false;
                }
                if (lo.Enabled && string.IsNullOrWhiteSpace(lo.Text))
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
        /// including the go.Symbol assignment and the account query. A caller that takes only the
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
            // go.Symbol is overwritten before the query, and the symbol match in
            // ShowQuantityResult compares against it.
            go.Symbol = str;
            uint nTotal = 0;
            // Reads gn.AccountID, so gn must already be set by updateAccountInfo, or enumeration
            // throws a NullReferenceException.
            dynamic accountAccessor = gl.QueryAccountAndAdvise(gn.AccountID, (int)ACCTMGRENGLib.EORMainType.MAIN_ALL, go.Symbol, null, null, out nTotal);

            if (accountAccessor != null && accountAccessor.GetAt(0) != null)
            {
                foreach (ACCTMGRENGLib.PositionInfo sd in accountAccessor.GetAt(0).GetPositionInfoFinder().GetPositionInfoDictionary().Values)
                {
                    //每次查詢只會有一靻,不符合可以略過。
                    if (jq.Checked == true && sd.FundingSource != Convert.ToInt32(ACCTMGRENGLib.EORFundSrcTypeEnum.FST_ORDER))
                    {
                        continue;
                    }
                    if (jp.Checked == true && sd.FundingSource != Convert.ToInt32(ACCTMGRENGLib.EORFundSrcTypeEnum.FST_INVENTORY))
                    {
                        continue;
                    }
                    if (jo.Checked == true && sd.FundingSource != Convert.ToInt32(ACCTMGRENGLib.EORFundSrcTypeEnum.FST_DAY_TRADING_INVENTORY))
                    {
                        continue;
                    }
                    if (sd.Qty != null)
                    {
                        yield return sd;
                    }
                    else
                    {
                        // A position with no quantity ends the whole sequence, so positions after
                        // it are never returned.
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
