using System;
using ACCTMGRENGLib;
using ORGenObjsLib;

namespace EvdeTia
{
    public partial class frmMain
    {
        /// <summary>
        /// set to the values specified in the order bar, using quantity type etc
        /// </summary>
        /// <param name="properties"></param>
        private void SetQuantityForAmortize(ORProperties properties)
        {
            try
            {
                if (this._cbQtyFace.Checked)
                {
                    // The quantity type is only set here, never cleared. When _cbQtyFace is unchecked,
                    // whatever type the collection already holds stays in place.
                    properties.set_Property(EOROrderBarProperties.ORDERPROP_QUANTITYTYPE, '$');
                }
                properties.set_Property(EOROrderBarProperties.ORDERPROP_QUANTITY, this._numQty.Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// method handles setting price etc for order types limit, market, stop limit, stopmarket
        /// </summary>
        /// <param name="properties">ORProperties - the collection in which the value is ambiguous to which the class is going to set</param>
        /// <param name="orderType">EOROrderType - type of order that needs to be set</param>
        private void SetPriceForVariousOrderTypes(ORProperties properties, EOROrderType orderType)
        {
            // Market, unknown and any other order type match no branch below, so no price property
            // is written for them.
            try
            {
                //set value depending on order type
                if (orderType == EOROrderType.ORDER_TYPE_LIMIT)
                {
                    // The fixed limit price is written only when _LimitMenuItem is None. Otherwise the
                    // auto-price keys are written instead, so this method never sets both for the
                    // same order.
                    if (this._LimitMenuItem == AutoPriceMenuItem.Off)
                    {
                        properties.set_Property(EOROrderBarProperties.ORDERPROP_LIMITPRICE, this._numericUpDownLimit.Value);
                    }
                    else
                    {
                        SetPriceForAllOtherOptions(properties, EOROrderBarProperties.ORDERPROP_AUTOPRICE, EOROrderBarProperties.ORDERPROP_INCREMENT, this._LimitMenuItem, this._LimitPriceIncValue.ToString());
                    }
                }
                else if (orderType == EOROrderType.ORDER_TYPE_STOPMARKET)
                {
                    // A trailing stop takes precedence: when _chkOCOShow is checked, neither the fixed stop
                    // price nor the _StopMenuItem auto-price is written. _cbTrigger picks percent over absolute for
                    // the trailing value in _numOCORange.
                    if (this._chkOCOShow.Checked)
                    {
                        if (this._cbTrigger.Checked)
                        {
                            properties.set_Property(EOROrderBarProperties.ORDERPROP_TRAILING_STOP, EnumTrailingStop.TRAILING_STOP_PERCENT);
                        }
                        else
                        {
                            properties.set_Property(EOROrderBarProperties.ORDERPROP_TRAILING_STOP, EnumTrailingStop.TRAILING_STOP_ABSOLUTE);
                        }
                        properties.set_Property(EOROrderBarProperties.ORDERPROP_TRAILING_STOP_VALUE, this._numOCORange.Value);
                    }
                    else if (this._StopMenuItem == AutoPriceMenuItem.Off)
                    {
                        properties.set_Property(EOROrderBarProperties.ORDERPROP_STOPPRICE, this._numericUpDownStop.Value);
                    }
                    else
                    {
                        SetPriceForAllOtherOptions(properties, EOROrderBarProperties.ORDERPROP_STOPAUTOPRICE, EOROrderBarProperties.ORDERPROP_STOPDELTA, this._StopMenuItem, this._StopPriceIncValue.ToString());
                    }
                }
                else if (orderType == EOROrderType.ORDER_TYPE_STOPLIMIT)
                {
                    // Stop-limit sets its limit side and stop side independently, each by its own
                    // menu item (_LimitMenuItem, _StopMenuItem). The trailing-stop option is not consulted for this type.
                    if (this._LimitMenuItem == AutoPriceMenuItem.Off)
                    {
                        properties.set_Property(EOROrderBarProperties.ORDERPROP_LIMITPRICE, this._numericUpDownLimit.Value);
                    }
                    else
                    {
                        SetPriceForAllOtherOptions(properties, EOROrderBarProperties.ORDERPROP_AUTOPRICE, EOROrderBarProperties.ORDERPROP_INCREMENT, this._LimitMenuItem, this._LimitPriceIncValue.ToString());
                    }

                    if (this._StopMenuItem == AutoPriceMenuItem.Off)
                    {
                        properties.set_Property(EOROrderBarProperties.ORDERPROP_STOPPRICE, this._numericUpDownStop.Value);
                    }
                    else
                    {
                        SetPriceForAllOtherOptions(properties, EOROrderBarProperties.ORDERPROP_STOPAUTOPRICE, EOROrderBarProperties.ORDERPROP_STOPDELTA, this._StopMenuItem, this._StopPriceIncValue.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// method handles setting price etc for values other than none
        /// </summary>
        /// <param name="properties">ORProperties - the collection in which the value is ambiguous to which the class is going to set</param>
        /// <param name="parameter1">EOROrderBarProperties</param>
        /// <param name="parameter2">EOROrderBarProperties</param>
        /// <param name="autoPriceMenuItem">AutoPriceMenuItem - selected item on menu</param>
        /// <param name="autoPriceIncrement">string - increment/decrement value</param>
        private void SetPriceForAllOtherOptions(ORProperties properties, EOROrderBarProperties parameter1, EOROrderBarProperties parameter2, AutoPriceMenuItem autoPriceMenuItem, string autoPriceIncrement)
        {
            try
            {
                // Join, Split and HitTake write only the mode into parameter1. Improve, Shave,
                // HitTakePlus and TrrigerPlus also write the increment string into parameter2.
                // None or any unlisted value writes nothing.
                switch (autoPriceMenuItem)
                {
                    case AutoPriceMenuItem.Join:
                        properties.set_Property(parameter1, OrderCommonStrings.s_JOIN);
                        break;
                    case AutoPriceMenuItem.Improve:
                        properties.set_Property(parameter1, OrderCommonStrings.s_IMPROVE);
                        properties.set_Property(parameter2, autoPriceIncrement);
                        break;
                    case AutoPriceMenuItem.Split:
                        properties.set_Property(parameter1, OrderCommonStrings.s_SPLIT);
                        break;
                    case AutoPriceMenuItem.Shave:
                        properties.set_Property(parameter1, OrderCommonStrings.s_SHAVE);
                        properties.set_Property(parameter2, autoPriceIncrement);
                        break;
                    case AutoPriceMenuItem.HitTake:
                        properties.set_Property(parameter1, OrderCommonStrings.s_HITTAKE);
                        break;
                    case AutoPriceMenuItem.HitTakePlus:
                        properties.set_Property(parameter1, OrderCommonStrings.s_HITTAKEPLUS);
                        properties.set_Property(parameter2, autoPriceIncrement);
                        break;
                    case AutoPriceMenuItem.TrrigerPlus:
                        properties.set_Property(parameter1, OrderCommonStrings.s_TRIGGERPLUS);
                        properties.set_Property(parameter2, autoPriceIncrement);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// set order capacity parameter
        /// </summary>
        /// <param name="properties">ORProperties - the collection in which the value is ambiguous to which the class is going to set</param>
        /// <param name="orderAction">OrderAction - buy or sell order</param>
        private void SetOrderCapacityParameters(ORProperties properties, OrderAction orderAction)
        {
            try
            {
                // A checked _rdoFACash skips capacity entirely, before the order action is looked at.
                if (this._rdoFACash.Checked)
                {
                    return;
                }

                // Only Sell and BuyToCover orders carry a capacity instruction; every other action
                // returns without touching the collection.
                if (orderAction != OrderAction.Sell && orderAction != OrderAction.BuyToCover)
                {
                    return;
                }

                string myInstructionString = string.Empty;

                // When more than one box is checked, the first in this order wins. With none
                // checked, the instruction falls back to s_I_By_Specialist, so a qualifying sell
                // always gets a value.
                if (this._rdoExecNormal.Checked)
                {
                    myInstructionString = OrderCommonStrings.s_I_Index_Arb;
                }
                else if (this._rdoExecNegotiated.Checked)
                {
                    myInstructionString = OrderCommonStrings.s_I_Member_Liquidity_Program;
                }
                else if (this._rdoExecPreMarket.Checked)
                {
                    myInstructionString = OrderCommonStrings.s_I_By_Others;
                }
                else
                {
                    myInstructionString = OrderCommonStrings.s_I_By_Specialist;
                }
                // This instruction is stored under the string key s_I_ rather than an
                // EOROrderBarProperties value.
                properties.set_Property(OrderCommonStrings.s_I_, myInstructionString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// get duration string
        /// </summary>
        /// <returns>string - which duration is selected</returns>
        private string GetDurationString()
        {
            try
            {
                // The first checked option in this order wins. If none is checked, an empty string
                // is returned, and callers must handle that case.
                string myDurationString = string.Empty;

                if (this._rdoFOK.Checked)
                {
                    myDurationString = OrderCommonStrings.s_DurationFOK;
                }
                else if (this._rdoDay.Checked)
                {
                    myDurationString = OrderCommonStrings.s_DurationDay;
                }
                else if (this._rdoIOC.Checked)
                {
                    myDurationString = OrderCommonStrings.s_DurationIOC;
                }
                else if (this._rdoGTC.Checked)
                {
                    myDurationString = OrderCommonStrings.s_DurationIoA;
                }
                else if (this._rdoTriggerBid.Checked)
                {
                    myDurationString = OrderCommonStrings.s_DurationOpg;
                }
                else if (this._rdoTriggerMid.Checked)
                {
                    myDurationString = OrderCommonStrings.s_DurationPeg;
                }
                return myDurationString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// get order type
        /// </summary>
        /// <returns>EOROrderType</returns>
        private EOROrderType GetOrderType()
        {
            try
            {
                // When no order-type option is checked, the result stays ORDER_TYPE_UNKNOWN.
                // Passed to SetPriceForVariousOrderTypes, that value writes no price.
                EOROrderType orderType = EOROrderType.ORDER_TYPE_UNKNOWN;

                if (this._rdoMarket.Checked)
                {
                    orderType = EOROrderType.ORDER_TYPE_MARKET;
                }
                else if (this._rdoLimit.Checked)
                {
                    orderType = EOROrderType.ORDER_TYPE_LIMIT;
                }
                else if (this._rdoStop.Checked)
                {
                    orderType = EOROrderType.ORDER_TYPE_STOPMARKET;
                }
                else if (this._rdoStopLimit.Checked)
                {
                    orderType = EOROrderType.ORDER_TYPE_STOPLIMIT;
                }
                return orderType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// set when outside/extended option is selected
        /// </summary>
        /// <param name="properties">ORProperties - the collection in which the value is ambiguous to which the class is going to set</param>
        private void SetWhenOutsideOptions(ORProperties properties)
        {
            try
            {
                // At most one outside flag is set, chosen in this order. Unchecked options are not
                // written as false, so flags already in the collection are left as they were.
                if (this._chkOCOJoin.Checked)
                {
                    properties.set_Property(OrderCommonStrings.s_Outside_Day, true);
                }
                else if (this._chkOCOSplit.Checked)
                {
                    properties.set_Property(OrderCommonStrings.s_Outside, true);
                }
                else if (this._chkOCOShave.Checked)
                {
                    properties.set_Property(OrderCommonStrings.s_Outside_Reg, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on the explicit dispose path, not when called from a finalizer,
            // and the base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
