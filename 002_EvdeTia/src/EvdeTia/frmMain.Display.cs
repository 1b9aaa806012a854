using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeTia
{
    /// <summary>
    /// What frmMain.cs calls to refresh the bar: menu texts, settings, the symbol's look, tick sizes
    /// and cost, pane 13 and the fund-source panels.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>
        /// Refreshes the menu texts that carry the auto-price increments, which the settings set.
        /// </summary>
        private void InitializeText()
        {
            try
            {
                this.UpdateMenuIncrementText(this._LimitMenuType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies the settings: shows or hides the panes, sets their defaults, then stacks the
        /// visible panes.
        /// </summary>
        private void ApplySettingInfo()
        {
            try
            {
                this.ApplyPaneVisible();
                this.ApplySettings();
                this.LayoutPanes();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The symbol box is bold while it shows the loaded symbol.
        /// </summary>
        private void UpdateBoldSymbol()
        {
            try
            {
                bool loaded = !string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol) && this._txtSymbol.Text.Trim() == this._SymbolInfo.Symbol;
                FontStyle style = loaded ? FontStyle.Bold : FontStyle.Regular;
                if (this._txtSymbol.Font.Style != style)
                    this._txtSymbol.Font = new Font(this._txtSymbol.Font, style);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Buy cost of the order: quantity times the limit price, or the last price when no limit
        /// price is entered. No symbol, price or quantity shows NoData. (The cash panel's other
        /// value, _lblSellProceed, shows the cash position.)
        /// </summary>
        private void UpdateCostInfo()
        {
            try
            {
                decimal price = this._numericUpDownLimit.Enabled && !string.IsNullOrWhiteSpace(this._numericUpDownLimit.Text)
                    ? this._numericUpDownLimit.Value
                    : this._SymbolInfo.Price;
                if (string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol) || price <= 0 || string.IsNullOrWhiteSpace(this._numQty.Text))
                {
                    this._lblBuyCost.Text = NoDataText.NoData;
                    return;
                }

                this._lblBuyCost.Text = (price * this._numQty.Value).ToString(eng.Const.comaDecimalZero);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The symbol label's tool tip names the symbol and its description.
        /// </summary>
        private void SetComment(string symbol)
        {
            try
            {
                string comment = string.IsNullOrWhiteSpace(symbol) ? string.Empty : (symbol + " " + this._SymbolInfo.Desciption).Trim();
                this._toolTip.SetToolTip(this._lblSymbol, comment);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the tick size of the limit and stop boxes for the current price (the previous
        /// close before any trade), then the cost figures.
        /// </summary>
        private void UpdatePrice()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this._SymbolInfo.Symbol))
                {
                    decimal price = this._SymbolInfo.Price > 0 ? this._SymbolInfo.Price : this._SymbolInfo.PrePrice;
                    this.SetNumericInfo(this._numericUpDownLimit, this._SymbolInfo.StockType, price);
                    this.SetNumericInfo(this._numericUpDownStop, this._SymbolInfo.StockType, price);
                }
                this.UpdateCostInfo();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A bond symbol (one with BOND_SYMBOL_SPLITER) takes its quantity steps from the face
        /// checkbox.
        /// </summary>
        private void UpdatePriceForBond()
        {
            try
            {
                if (this._SymbolInfo.Symbol == null || !this._SymbolInfo.Symbol.Contains(BOND_SYMBOL_SPLITER))
                    return;

                this.HandleQuantityForBond();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pane 13: the trailing value and its type are usable only while the option is on; on
        /// showing, the value's range follows the type.
        /// </summary>
        private void HandleOCOGroupBoxVisibility(bool resetValue)
        {
            try
            {
                this.UpdatePane13State();
                if (this._chkOCOShow.Checked)
                    this.ApplyPane13PriceType(resetValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pane 5/6 switch: the fund source decides which cost panel and which order buttons show.
        /// </summary>
        private void HandleFundSourceControls()
        {
            this.HandleFATypeControls();
            this.UpdateTransactionTypeControls();
        }
    }
}
