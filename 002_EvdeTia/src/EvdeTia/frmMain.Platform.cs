using ACCTMGRENGLib;
using ORGenObjsLib;
using ORTrade;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvdeTia
{
    /// <summary>
    /// The platform path: the bar reaches the platform's macro bar, takes the account manager and
    /// two data feeds from it, subscribes the bar's handlers to them, and sends orders
    /// through the account manager.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>
        /// The platform the bar attaches to. Left null, each use reaches the running platform by
        /// its CLSID, as the connection timer does; a platform object set here is used instead
        /// (the tests hand their stand-in to the bar this way).
        /// </summary>
        private Platform _Platform;

        /// <summary>
        /// The query builder's type for the symbol and price requests. Left null, they create it
        /// from its hidden CLSID; the tests hand in their stand-in's type here.
        /// </summary>
        private Type _QueryBuilderType;

        /// <summary>
        /// The platform handed in (_Platform), else the running platform reached by its CLSID.
        /// </summary>
        private Platform GetPlatform()
        {
            return this._Platform ?? (Platform)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("BECC5F4B-F57D-4B73-A151-3EA6FC8501D3")));
        }

        /// <summary>
        /// The platform's macro bar, or null while the platform has no active application.
        /// </summary>
        private ORWPMacroBarData GetMacroBarData()
        {
            Platform platform = this.GetPlatform();
            return platform.ActiveApplication == null ? null : platform.ActiveApplication.MacroBarData;
        }

        /// <summary>
        /// Takes the account manager from the macro bar and subscribes its connection state,
        /// account and position updates. The connection timer calls this while disconnected; an
        /// account manager already held keeps its subscriptions.
        /// </summary>
        private void InitializeAccountInfo()
        {
            try
            {
                ORWPMacroBarData macroBar = this.GetMacroBarData();
                if (macroBar == null)
                    return;

                Customer customer = macroBar.Customer;
                if (customer == null || customer == _Customer)
                    return;

                customer.ConnectionState2 += this.StrategyLink_ConnectCallback;
                customer.UpdateAccount += this.OnUpdateHolding;
                customer.UpdatePosition += this.OnUpdateQuantity;
                _Customer = customer;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Keeps the macro bar, subscribes its window-linking symbol changes, and opens the symbol
        /// feed (_SymbolTransaction) and the price feed (_PriceTransaction). A macro bar already held keeps its link and feeds.
        /// </summary>
        private void InitializePlatformActiveManagerInfo()
        {
            try
            {
                ORWPMacroBarData macroBar = this.GetMacroBarData();
                if (macroBar == null || macroBar == this._MacroBarData)
                    return;

                macroBar.WindowLinkingGroupSymbolContextChanged += this.StrategyLink_LinkCallback;

                tsdal.transaction symbolFeed = macroBar.CreateTransaction();
                symbolFeed.TransactionDataReceived += this.OnSymbolData;
                symbolFeed.TransactionFailed += this.OnSymbolError;

                tsdal.transaction priceFeed = macroBar.CreateTransaction();
                priceFeed.TransactionDataReceived += this.OnPriceData;
                priceFeed.TransactionFailed += this.OnPriceError;

                _SymbolTransaction = symbolFeed;
                _PriceTransaction = priceFeed;
                this._MacroBarData = macroBar;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Checks the bar's hold on the platform, so that a platform started or restarted after the
        /// bar gets its link and feeds here, then shows the connection state: the order panes are
        /// usable only while connected.
        /// </summary>
        private void CheckConnection()
        {
            this.InitializePlatformActiveManagerInfo();
            this.SetEnable();
        }

        /// <summary>
        /// Runs on the order task (SubmitOrder): builds the order's properties from the bar's
        /// choices and sends them through the account manager in one call.
        /// </summary>
        private void OnBuySendOrder(OrderAction orderAction)
        {
            try
            {
                ORProperties properties = _Customer.CreateOrderProperties();
                EOROrderType orderType = this.GetOrderType();

                properties.set_Property(EOROrderBarProperties.ORDERPROP_ACCOUNT, _AccountInfo.AccountID);
                properties.set_Property(EOROrderBarProperties.ORDERPROP_SYMBOL, _SymbolInfo.Symbol);
                properties.set_Property(EOROrderBarProperties.ORDERPROP_ORDERACTION, orderAction);
                properties.set_Property(EOROrderBarProperties.ORDERPROP_ORDERTYPE, orderType);
                this.SetPriceForVariousOrderTypes(properties, orderType);
                this.SetOrderCapacityParameters(properties, orderAction);
                // GetDurationString is empty when no duration is chosen; the order then has none.
                string duration = this.GetDurationString();
                if (duration.Length > 0)
                    properties.set_Property(EOROrderBarProperties.ORDERPROP_DURATION, duration);
                this.SetWhenOutsideOptions(properties);
                this.SetQuantityForAmortize(properties);
                properties.set_Property(EOROrderBarProperties.ORDERPROP_FUNDING_SOURCE, this.GetFundingSourceTypeString());
                properties.set_Property(EOROrderBarProperties.ORDERPROP_TAXATION_METHOD, this.GetQuantityTypeString());

                _Customer.SendOrder(properties);
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// The order buttons carry the symbol's unit of trade after their caption, e.g. "買い 100".
        /// The caption without the unit is kept in Tag, so a new unit replaces the old one.
        /// </summary>
        private void SetOrderButtonCaption()
        {
            foreach (Button button in new Button[] { this._btnBuy, this._btnSell, this._btnBuyToOpen, this._btnSellToClose, this._btnSellShort, this._btnBuyToCover })
            {
                if (button.Tag == null)
                    button.Tag = button.Text;
                button.Text = _SymbolInfo.UnitsOfTrade > 0
                    ? button.Tag + " " + _SymbolInfo.UnitsOfTrade.ToString(eng.Const.comaDecimalZero)
                    : (string)button.Tag;
            }
        }

        /// <summary>
        /// The last price and its change against the previous close, coloured by the move
        /// (CalculateChangePrice). Until both prices have arrived one of the labels holds no
        /// number, so nothing is computed.
        /// </summary>
        private void SetPanelColor()
        {
            if (_SymbolInfo.Price <= 0 || _SymbolInfo.PrePrice <= 0)
                return;

            this.CalculateChangePrice();
        }
    }
}
