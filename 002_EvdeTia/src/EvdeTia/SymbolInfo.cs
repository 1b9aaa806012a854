/*
 * Carries one tradable symbol's exchange, price band, trading unit, prices and flags as plain
 * get/set properties, plus two read-only values computed on each read. SymbolCode cuts Symbol at
 * the first GlobalSettings symbol separator, and ExchangeJP turns the Exchange code into a display
 * name, using Symbol's last two characters to tell JASDAQ from Tokyo. Nothing is cached, so both
 * always reflect the current Symbol and Exchange.
 */
using System;
using PrivemexTools;

namespace EvdeTia
{
    public class SymbolInfo
    {
        private string _Symbol;
        private string _Exchange;
        private int _ExchangeType;
        private string _Description;
        private decimal _UnitsOfTrade;  // 売買単位
        private decimal _MaxPrice;      // 値幅上限
        private decimal _MinPrice;      // 値幅下限
        private decimal _Price;
        private decimal _PrePrice;
        private int _StockType;
        private string _Country;
        private bool _IsRegulation;     // 規制銘柄かどうか

        public string Symbol { get { return _Symbol; } set { _Symbol = value; } }
        public string Exchange { get { return _Exchange; } set { _Exchange = value; } }
        public int ExchangeType { get { return _ExchangeType; } set { _ExchangeType = value; } }
        public string Desciption { get { return _Description; } set { _Description = value; } }
        public decimal UnitsOfTrade { get { return _UnitsOfTrade; } set { _UnitsOfTrade = value; } }
        public decimal MaxPrice { get { return _MaxPrice; } set { _MaxPrice = value; } }
        public decimal MinPrice { get { return _MinPrice; } set { _MinPrice = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
        public decimal PrePrice { get { return _PrePrice; } set { _PrePrice = value; } }
        public int StockType { get { return _StockType; } set { _StockType = value; } }
        public string Country { get { return _Country; } set { _Country = value; } }
        public bool IsRegulation { get { return _IsRegulation; } set { _IsRegulation = value; } }
        /// <summary>
        /// Returns Symbol up to, but not including, the first separator, and returns a null Symbol
        /// or one without the separator unchanged. For a Symbol written as code, separator, suffix,
        /// the result is just the code.
        /// </summary>
        public string SymbolCode
        {
            get
            {
                try
                {
                    // The null test must come first, because IndexOf on a null Symbol would throw.
                    if (Symbol == null || Symbol.IndexOf(GlobalSettings.XDataSeparator.SYMBOL) < 0)
                        return Symbol;
                    else
                        return Symbol.Substring(0, Symbol.IndexOf(GlobalSettings.XDataSeparator.SYMBOL));
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Maps the Exchange code to a display name. A null or unrecognised code gives an empty
        /// string, because switching on a null string falls to the default branch.
        /// </summary>
        public string ExchangeJP
        {
            get
            {
                string result;

                try
                {
                    switch (Exchange)
                    {
                        case GlobalSettings.EXCHANGE.TOKYO:
                            // Tokyo codes are split by suffix: when the last two characters of
                            // Symbol equal SEC_JASDAQ, the JASDAQ name is returned. Symbol must
                            // then be non-null and at least two characters long, or Substring
                            // throws and the catch rethrows it.
                            if (Symbol.Substring(Symbol.Length - 2, 2) == GlobalSettings.EXCHANGE.SEC_JASDAQ)
                                result = GlobalSettings.EXCHANGE_NAME.JASDAQ;
                            else
                                result = GlobalSettings.EXCHANGE_NAME.TOKYO;
                            break;
                        case GlobalSettings.EXCHANGE.NAGOYA:
                            result = GlobalSettings.EXCHANGE_NAME.NAGOYA;
                            break;
                        case GlobalSettings.EXCHANGE.FUKUOKA:
                            result = GlobalSettings.EXCHANGE_NAME.FUKUOKA;
                            break;
                        case GlobalSettings.EXCHANGE.SAPPOLO:
                            result = GlobalSettings.EXCHANGE_NAME.SAPPORO;
                            break;
                        default:
                            result = string.Empty;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return result;
            }
        }
    }
}
