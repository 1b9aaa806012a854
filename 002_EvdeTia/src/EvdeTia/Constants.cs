using System;
using System.Windows.Forms;

namespace EvdeTia
{
    /// <summary>
    /// Texts shown where there is no value yet.
    /// </summary>
    public static class NoDataText
    {
        public const string NoData = "--";
        /// <summary>
        /// The link's target is not in the code; nothing shows the link, so it stays empty.
        /// </summary>
        public const string MoneyEasyLinkProcessPath = "";
    }

    /// <summary>
    /// Fund-source bits of AccountInfo.SupportFundSources.
    /// </summary>
    public enum FASupportType : uint
    {
        Borrow = 2,
        Loan = 4
    }

    /// <summary>
    /// Message boxes that stay above a pinned (TopMost) window.
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult ShowWarning(string text, string caption, bool topMost)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, topMost);
        }

        public static DialogResult ShowQuestion(string text, string caption, bool topMost)
        {
            return Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, topMost);
        }

        private static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool topMost)
        {
            using (var owner = new Form { TopMost = topMost })
            {
                return MessageBox.Show(owner, text, caption, buttons, icon);
            }
        }
    }

    public static class ObjectExtensions
    {
        public static string ToText(this object value)
        {
            return Convert.ToString(value);
        }

        public static string ToText(this object value, string format)
        {
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, null) : Convert.ToString(value);
        }
    }
}

namespace EvdeTia.eng
{
    /// <summary>
    /// Formats, keys and messages of the price, holding and order checks.
    /// </summary>
    public static class Const
    {
        public const string empty = "-";
        public const string point = ".";
        public const string zero = "0";
        public const string zeroPoint = "0.";
        public const string comaDecimalZero = "#,0";
        public const string comaDecimalComaDecimalTwo = "#,0.00";
        public const string changePriceFormat = "{0} ({1})";
        public const string BD = "BD";
        public const string Qty = "Qty";
        public const string availableFeeFormat = "{0} / {1}";
        public const string buy = "Buy";
        public const string ssd = "Sell short";
        public const string seventyPercent = "70%";
        public const string twentyPercent = "20%";
        public const string margin = "Margin";
        public const string iStock = "Inventory";
        public const string dStock = "Day trading inventory";
        public const string sharesRangeMsg = "Enter a quantity.";
        public const string orderResult = "Order";
        public const string inputLmtPrice = "Enter a limit price.";
        public const string inputStopPrice = "Enter a stop price.";
    }
}

namespace EvdeTia.Common
{
    /// <summary>
    /// Placeholder and number format of the price labels.
    /// </summary>
    public static class WARI
    {
        public enum enmSetVal
        {
            hyphen,
            hyphen4FutOpt_ReplacedIP
        }

        public static string sgetval(enmSetVal val)
        {
            switch (val)
            {
                case enmSetVal.hyphen4FutOpt_ReplacedIP:
                    // Stock type 3 prices carry one decimal place (see SetNumericInfo).
                    return "#,0.0";
                default:
                    return "-";
            }
        }
    }
}

namespace EvdeTia.Global
{
    public enum STOCK_TYPE
    {
        /// <summary>
        /// The stock type whose prices have decimals (tick table 3).
        /// </summary>
        STOCK_TYPE_FOREX = 3
    }
}

namespace EvdeTia
{
    /// <summary>
    /// Keys and values of the order properties that the order builders set.
    /// </summary>
    public static class OrderCommonStrings
    {
        public const string s_JOIN = "JOIN";
        public const string s_IMPROVE = "IMPROVE";
        public const string s_SPLIT = "SPLIT";
        public const string s_SHAVE = "SHAVE";
        public const string s_HITTAKE = "HITTAKE";
        public const string s_HITTAKEPLUS = "HITTAKEPLUS";
        public const string s_TRIGGERPLUS = "TRIGGERPLUS";
        public const string s_I_ = "I_";
        public const string s_I_Index_Arb = "I_Index_Arb";
        public const string s_I_Member_Liquidity_Program = "I_Member_Liquidity_Program";
        public const string s_I_By_Others = "I_By_Others";
        public const string s_I_By_Specialist = "I_By_Specialist";
        public const string s_DurationFOK = "FOK";
        public const string s_DurationDay = "Day";
        public const string s_DurationIOC = "IOC";
        public const string s_DurationIoA = "IoA";
        public const string s_DurationOpg = "Opg";
        public const string s_DurationPeg = "Peg";
        public const string s_Outside_Day = "Outside_Day";
        public const string s_Outside = "Outside";
        public const string s_Outside_Reg = "Outside_Reg";
    }
}

namespace PrivemexTools
{
    /// <summary>
    /// Symbol separator and exchange codes that SymbolInfo splits and names.
    /// </summary>
    public static class GlobalSettings
    {
        public static class XDataSeparator
        {
            public const string SYMBOL = "-";
        }

        public static class EXCHANGE
        {
            public const string TOKYO = "T";
            public const string NAGOYA = "N";
            public const string FUKUOKA = "F";
            public const string SAPPOLO = "S";
            public const string SEC_JASDAQ = "JQ";
        }

        public static class EXCHANGE_NAME
        {
            public const string TOKYO = "東証";
            public const string JASDAQ = "JASDAQ";
            public const string NAGOYA = "名証";
            public const string FUKUOKA = "福証";
            public const string SAPPORO = "札証";
        }
    }
}
