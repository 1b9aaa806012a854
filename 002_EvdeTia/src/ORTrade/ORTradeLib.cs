using System.Runtime.InteropServices;

namespace ORTrade
{
    /// <summary>
    /// This is a bit set. The single flags are 1 to 64, and the remaining values are OR-ed
    /// combinations of them.
    /// </summary>
    public enum EORWindowLinkingLinkType
    {
        WLLINKTYPE_INVALID = 0,
        WLLINKTYPE_LISTENER = 1,
        WLLINKTYPE_SYMBOL = 2,
        WLLINKTYPE_INTERVAL = 4,
        WLLINKTYPE_MASTER = 8,
        WLLINKTYPE_SLAVE = 16,
        WLLINKTYPE_LOCAL = 32,
        WLLINKTYPE_GLOBAL = 64,
        /// <summary>
        /// 6 is Symbol (2) plus Interval (4).
        /// </summary>
        WLLINKTYPE_SYMBOLANDINTERVAL = 6,
        WLLINKTYPE_LISTENER_SYMBOL = 3,
        WLLINKTYPE_LISTENER_INTERVAL = 5,
        /// <summary>
        /// 35 is Local (32) plus Listener (1) plus Symbol (2). 37 swaps Symbol for Interval (4).
        /// </summary>
        WLLINKTYPE_LLISTENER_SYMBOL = 35,
        WLLINKTYPE_LLISTENER_INTERVAL = 37,
        /// <summary>
        /// 67 is Global (64) plus Listener (1) plus Symbol (2). 69 uses Interval (4) in place of
        /// Symbol.
        /// </summary>
        WLLINKTYPE_GLISTENER_SYMBOL = 67,
        WLLINKTYPE_GLISTENER_INTERVAL = 69,
        /// <summary>
        /// 34 is Local (32) plus Symbol (2). 66 is Global (64) plus Symbol (2).
        /// </summary>
        WLLINKTYPE_LSYMBOL = 34,
        WLLINKTYPE_LINTERVAL = 36,
        WLLINKTYPE_GSYMBOL = 66,
        WLLINKTYPE_GINTERVAL = 68
    }

    /// <summary>
    /// The group and the interval arrive as IDispatch objects, while the symbol is a BSTR string.
    /// </summary>
    public delegate void IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object Group, [In] ETSSymbolContextChange eChangeType, [In] EORWindowLinkingLinkType WindowLinkingType, [In] [MarshalAs(UnmanagedType.BStr)] string newSymbol, [In] [MarshalAs(UnmanagedType.IDispatch)] object newInterval);

    /// <summary>
    /// This is a bit set. Bit 1 means activate, bit 2 means change, 4 means primary and 8 means
    /// alternate. For example, 7 is 4 | 2 | 1. Test single bits rather than comparing whole values.
    /// </summary>
    public enum ETSSymbolContextChange
    {
        tsSymbolContextChangeUnknown = 0,
        tsSymbolContextChangeActiveSymbol = 1,
        tsSymbolContextChangeSymbolChange = 2,
        tsSymbolContextChangePrimary = 4,
        tsSymbolContextChangeAlternate = 8,
        tsSymbolContextChangePrimaryActive = 5,
        tsSymbolContextChangePrimaryChange = 7,
        tsSymbolContextChangeAlternateActive = 9,
        tsSymbolContextChangeAlternateChange = 11,
        /// <summary>
        /// 6 is Primary (4) plus Change (2) without the activate bit (1). 10 is the same with
        /// Alternate (8).
        /// </summary>
        tsSymbolContextChangePrimaryChangeNoActivate = 6,
        tsSymbolContextChangeAlternateChangeNoActivate = 10
    }

    /// <summary>
    /// The platform object, reached by CLSID. Only the member the callers read is declared.
    /// </summary>
    public interface Platform
    {
        Application ActiveApplication { get; }
    }

    /// <summary>
    /// The platform's active application; MacroBarData is null when it has none.
    /// </summary>
    public interface Application
    {
        ORWPMacroBarData MacroBarData { get; }
    }

    /// <summary>
    /// The macro bar's window-linking group: a symbol can be sent to it, and its symbol changes
    /// are raised as an event.
    /// </summary>
    public partial interface ORWPMacroBarData
    {
        event IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler WindowLinkingGroupSymbolContextChanged;

        void ApplySymbolContextChangeToWindowLinkingGroup(string groupName, ETSSymbolContextChange eChangeType, string symbol);
    }
}
