namespace ACCTMGRENGLib
{
    /// <summary>
    /// A position of the account changed: the position and the number of positions the advised
    /// query covers.
    /// </summary>
    public delegate void _ICustomerEvents_UpdatePositionEventHandler(object position, int nTotal);

    /// <summary>
    /// The platform's customer object (the account manager): account queries, connection state,
    /// account and position updates, orders. Only the members the bar calls are declared.
    /// </summary>
    public interface Customer
    {
        IEnumSmartPtr QueryAccountAndAdvise(object accountId, object mainType, object symbol, object reserved1, object reserved2, out uint count);

        event _ICustomerEvents_ConnectionState2EventHandler ConnectionState2;

        event _ICustomerEvents_UpdateAccountEventHandler UpdateAccount;

        event _ICustomerEvents_UpdatePositionEventHandler UpdatePosition;

        /// <summary>
        /// An empty property collection for a new order.
        /// </summary>
        ORGenObjsLib.ORProperties CreateOrderProperties();

        /// <summary>
        /// Sends the order that the properties describe.
        /// </summary>
        void SendOrder(ORGenObjsLib.ORProperties properties);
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
