using System;
using System.Windows.Forms;

using tsdal;

namespace EvdeTia {

    public partial class frmMain : Form {
 
        private void DispInfo(ITransactionData itd) {
            try {
                // A null value changes neither the labels nor stckinfo.
                if (itd.FieldValue == null) return;
                EField field = itd.FieldID;
                string sFieldValue = string.Empty;
                Label lblControl = null;
                string sEmpty = Common.WARI.sgetval(Common.WARI.enmSetVal.hyphen);
                string sFormat = "#.#";

                // The price format depends on StockType, which is set only when a
                // tsFieldJpTickSizeTable update arrives. Prices shown before that update keep the
                // "#.#" format until their next update.
                if (stckinfo.StockType == 3)
                {
                    sFormat = Common.WARI.sgetval(Common.WARI.enmSetVal.hyphen4FutOpt_ReplacedIP);
                }

                switch (field)
                {
                    case EField.tsFieldSymbolName:
                        lblControl = Symbol;
                        sFieldValue = itd.FieldValue.elm();

                        stckinfo.Symbol = sFieldValue;

                        // The text box is left alone while it has focus, so a symbol the user is
                        // typing is not overwritten.
                        if (!hSzTrg.Focused) { 
                            hSzTrg.Text = sFieldValue;
                        }
                        break;

                    case EField.tsFieldExchangeListed:
                        lblControl = ExchangeListed;
                        sFieldValue = itd.FieldValue.elm();
                        stckinfo.Exchange = sFieldValue;
                        // ExchangeJP is read after Exchange is assigned, so the label shows the
                        // value derived from the new exchange.
                        sFieldValue = stckinfo.ExchangeJP;
                        break;

                    //EX版から普通の銘柄名に変更するため
                    case EField.tsFieldDescriptionEx:
                        lblControl = RacingName;
                        sFieldValue = itd.FieldValue.elm();
                        stckinfo.Desciption = sFieldValue;
                        break;

                    //EX版から普通の銘柄名に変更するため
                    case EField.tsFieldDescription:
                        lblControl = RacingName;
                        sFieldValue = itd.FieldValue.elm();
                        stckinfo.Desciption = sFieldValue;
                        break;

                    case EField.tsFieldDailyLast:
                        lblControl    = NowPrice;
                        // Price is stored even when it is zero or negative. Only the label falls
                        // back to the placeholder.
                        stckinfo.Price = (decimal)itd.FieldValue;

                        // Zero or negative prices show the Common.WARI placeholder instead of a
                        // number.
                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyOpen:
                        lblControl = OpenPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;

                        break;

                    case EField.tsFieldDailyHigh:
                        lblControl = HighPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyLow:
                        lblControl = LowPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyPreviousClose:
                        lblControl = YesterdayPrice;

                        stckinfo.PrePrice      = (decimal)itd.FieldValue;


                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldDailyVolumeTotal:
                        lblControl = Volume;
                        // Volume always uses "#.#", whatever the stock type.
                        sFieldValue = itd.FieldValue.elm("#.#");
                        break;

                    case EField.tsFieldBid:
                        lblControl = BidPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldAsk:
                        lblControl = AskPrice;

                        if ((decimal)itd.FieldValue > 0)
                            sFieldValue = itd.FieldValue.elm(sFormat);
                        else
                            sFieldValue = sEmpty;
                        break;

                    case EField.tsFieldJpUnitOfTrade:
                        lblControl = NumberOfIssues;
                        sFieldValue = itd.FieldValue.elm("#.#");

                        stckinfo.UnitsOfTrade = (decimal)itd.FieldValue;
                        // The order button caption is rebuilt after UnitsOfTrade changes, so it
                        // reflects the new unit.
                        SetOrderButtonCaption();
                        break;

                    case EField.tsFieldJpMaxprice:
                        lblControl = UpperLimit;
                        // The limits are formatted without the positive check, so a zero value
                        // reaches the label as it is.
                        sFieldValue = itd.FieldValue.elm(sFormat);
                        stckinfo.MaxPrice = (decimal)itd.FieldValue;
                        break;

                    case EField.tsFieldJpMinprice:
                        lblControl = LowerLimit;
                        sFieldValue = itd.FieldValue.elm(sFormat);
                        stckinfo.MinPrice = (decimal)itd.FieldValue;
                        break;

                    // Returns before the shared label write at the end, because lblControl is
                    // still null for this field.
                    case EField.tsFieldJpTickSizeTable:
                        stckinfo.StockType = (int)itd.FieldValue;
                        return;

                    // A non-blank name extension sets the regulation flag and shows its label.
                    // Nothing here clears them when a later value is blank.
                    case EField.tsFieldNameExtenstion:
                        sFieldValue = itd.FieldValue.elm();
                        if (!string.IsNullOrWhiteSpace(sFieldValue)) {
                            stckinfo.IsRegulation  = true;
                            lblRecuration.Visible = true;
                        }
                        return;

                    default:
                        return;
                }

                //---------------------------------------------------
                lblControl.Text = sFieldValue;

                // The panel colour is refreshed only on these two fields because they are the ones
                // that write stckinfo.Price and stckinfo.PrePrice.
                if (itd.FieldID == EField.tsFieldDailyLast || itd.FieldID == EField.tsFieldDailyPreviousClose) {
                   
                    SetPanelColor();
                }
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
