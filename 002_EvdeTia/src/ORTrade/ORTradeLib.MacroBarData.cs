namespace ORTrade
{
    /// <summary>
    /// The macro bar's links to the platform's account manager and data layer. No line of the
    /// code says how the bar gets these objects; it has them from the macro bar it already holds
    /// (the connection timer re-initializes the account only once MacroBarData is there). This
    /// part is compiled by EvdeTia only: the part that 003 links stays free of the other
    /// libraries.
    /// </summary>
    public partial interface ORWPMacroBarData
    {
        /// <summary>
        /// The account manager: connection state, accounts, positions, orders.
        /// </summary>
        ACCTMGRENGLib.Customer Customer { get; }

        /// <summary>
        /// A new data-layer transaction (a feed), started with a query string.
        /// </summary>
        tsdal.transaction CreateTransaction();
    }
}
