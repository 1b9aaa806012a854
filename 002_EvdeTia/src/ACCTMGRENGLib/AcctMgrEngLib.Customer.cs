namespace ACCTMGRENGLib
{
    /// <summary>
    /// The platform's customer object: account queries. Only the member the bar calls is declared.
    /// </summary>
    public interface Customer
    {
        IEnumSmartPtr QueryAccountAndAdvise(object accountId, object mainType, object symbol, object reserved1, object reserved2, out uint count);
    }

    /// <summary>
    /// One position of an account, as the holding display reads it.
    /// </summary>
    public interface PositionInfo
    {
        int FundingSource { get; }
        string Symbol { get; }
        int Qty { get; }
        int QuantityAvailable { get; }
    }

    public enum EORFundSrcTypeEnum
    {
        FST_ORDER,
        FST_INVENTORY,
        FST_DAY_TRADING_INVENTORY
    }

    public enum EORMainType
    {
        MAIN_ALL
    }
}
