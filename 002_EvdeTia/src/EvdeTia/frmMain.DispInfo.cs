/*
 * Applies one streamed field update for the displayed symbol to the form: it reads the field ID,
 * converts the value, records it in the shared _SymbolInfo where needed, and writes a formatted
 * string to the matching label. Price labels use a format that depends on _SymbolInfo.StockType,
 * which the tick size table field sets. So price fields that arrive before that field are
 * formatted with "#.#" and are not reformatted later. Updates to the last price and the previous
 * close also trigger SetPanelColor, which runs after the label is written.
 */
using System;
using System.Windows.Forms;

using tsdal;

namespace EvdeTia {

    public partial class frmMain : Form {
 
        /// <summary>
        /// Takes one field per call, so a full quote needs one call per field. Fields that change
        /// only state or no label return early and skip the label write below.
        /// </summary>
        private void DispInfo(ITransactionData itd) {
            try {
                // A null value changes neither the labels nor _SymbolInfo.
                if (itd.FieldValue == null) return;
                EField field = itd.FieldID;
                string sFieldValue = string.Empty;
                Label lblControl = null;
                // Placeholder shown instead of a number when a price field is zero or negative.
                string sEmpty = Common.WARI.sgetval(Common.WARI.enmSetVal.hyphen);
                string sFormat = "#.#";

                // The format is chosen on every call from the current StockType. For example, once
                // a tick size table value of 3 has arrived, later price fields use the Common.WARI
                // format instead of "#.#".
                if (_SymbolInfo.StockType == 3)
                {
                    sFormat = Common.WARI.sgetval(Common.WARI.enmSetVal.hyphen4FutOpt_ReplacedIP);
                }

                switch (field)
                {
                    case EField.tsFieldSymbolName:
                        lblControl = _lblSymbol;
                        sFieldValue = itd.FieldValue.ToText();

                        // The symbol name is kept in _SymbolInfo as well as shown on the label.
                        _SymbolInfo.Symbol = sFieldValue;

                        // The text box is left alone while it has focus, so a symbol the user is
                        // typing is not overwritten by the incoming name.
                        if (!_txtSymbol.Focused) { 
                            _txtSymbol.Text = sFieldValue;
                        }
                        break;

                    case EField.tsFieldExchangeListed:
                        lblControl = _lblExchange;
                        sFieldValue = itd.FieldValue.ToText();
                        _SymbolInfo.Exchange = sFieldValue;
                        // The label shows ExchangeJP, read after Exchange is assigned, rather than
                        // the raw exchange text.
                        sFieldValue = _SymbolInfo.ExchangeJP;
                        break;

                    //EX版から普通の銘柄名に変更するため
                    case EField.tsFieldDescriptionEx:
                        lblControl = _lblTitle;
                        sFieldValue = itd.FieldValue.ToText();
                        _SymbolInfo.Desciption = sFieldValue;
                        break;

                    //EX版から普通の銘柄名に変更するため
                    case EField.tsFieldDescription:
                        lblControl = _lblTitle;
                        sFieldValue = itd.FieldValue.ToText();
                        _SymbolInfo.Desciption = sFieldValue;
                        break;

                    case EField.tsFieldDailyLast:
                        lblControl    = _lblLastPrice;
                        // Price is stored before the positivity check, so a last price of 0 is
                        // still recorded in _SymbolInfo even though the label shows the
                        // placeholder.
                        _SymbolInfo.Price = (decimal)itd.FieldValue;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyOpen:
                        lblControl = _lblOpenPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;

                        break;

                    case EField.tsFieldDailyHigh:
                        lblControl = _lblHighPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyLow:
                        lblControl = _lblLowPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyPreviousClose:
                        lblControl = _lblPreviousClose;

                        // Stored like Price; SetPanelColor later uses this pair.
                        _SymbolInfo.PrePrice      = (decimal)itd.FieldValue;


                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyVolumeTotal:
                        lblControl = _lblVolume;
                        // Volume always uses "#.#", whatever the StockType, and has no placeholder
                        // for zero.
                        sFieldValue = itd.FieldValue.ToText("#.#");
                        break;

                    case EField.tsFieldBid:
                        lblControl = _lblBidPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldAsk:
                        lblControl = _lblAskPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.ToText(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldJpUnitOfTrade:
                        lblControl = _lblUnitOfTrade;
                        sFieldValue = itd.FieldValue.ToText("#.#");

                        // The order button caption is refreshed right after UnitsOfTrade is
                        // assigned.
                        _SymbolInfo.UnitsOfTrade = (decimal)itd.FieldValue;
                        SetOrderButtonCaption();
                        break;

                    case EField.tsFieldJpMaxprice:
                        lblControl = _lblUpperLimit;
                        // The upper and lower limits are formatted with no positivity check, so a
                        // zero limit is shown as a number, not as the placeholder.
                        sFieldValue = itd.FieldValue.ToText(sFormat);
                        _SymbolInfo.MaxPrice = (decimal)itd.FieldValue;
                        break;

                    case EField.tsFieldJpMinprice:
                        lblControl = _lblLowerLimit;
                        sFieldValue = itd.FieldValue.ToText(sFormat);
                        _SymbolInfo.MinPrice = (decimal)itd.FieldValue;
                        break;

                    case EField.tsFieldJpTickSizeTable:
                        // Changes only StockType, which sets the format for later price fields.
                        // There is no label for it, so the method returns.
                        _SymbolInfo.StockType = (int)itd.FieldValue;
                        return;

                    case EField.tsFieldNameExtenstion:
                        sFieldValue = itd.FieldValue.ToText();
                        // Only a value with visible text sets the regulation flag. Nothing here
                        // clears it or hides the label again once it has been set.
                        if (!string.IsNullOrWhiteSpace(sFieldValue)) {
                            _SymbolInfo.IsRegulation  = true;
                            _lblRegulation.Visible = true;
                        }
                        return;

                    default:
                        // Unhandled field IDs are ignored, and lblControl is never dereferenced
                        // for them.
                        return;
                }

                //---------------------------------------------------
                lblControl.Text = sFieldValue;

                // The panel colour is refreshed only on these two fields because they are the ones
                // that write _SymbolInfo.Price and _SymbolInfo.PrePrice.
                if (itd.FieldID == EField.tsFieldDailyLast || itd.FieldID == EField.tsFieldDailyPreviousClose) {
                   
                    SetPanelColor();
                }
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
