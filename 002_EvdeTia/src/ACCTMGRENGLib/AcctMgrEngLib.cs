/*
 * Declares the COM interop surface of the platform's account-manager library: two imported
 * interfaces, two event delegate signatures and enums that name the platform's integer codes.
 * Members are bound by dispatch ID and have no managed bodies, so the runtime routes each call to
 * the COM object. A caller reads Count from an IEnumSmartPtr, fetches each position with GetAt,
 * and casts the returned object to the interface it needs. Account values are read through the
 * IAccount indexer, with both key and result passed as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACCTMGRENGLib
{
    /// <summary>
    /// The GUID lets COM match this interface to the platform's own type by identity. Changing
    /// the GUID breaks that match. (The interop types carry no TypeIdentifier: compiled into the
    /// bar itself, that attribute would hide them from the platform stand-in and the tests.)
    /// </summary>
    [ComImport, Guid("7CEEAB15-D59E-11D3-8394-00C04F7BDF10")]
    public interface IAccount
    {
        /// <summary>
        /// IndexerName makes the indexer compile as a property called PropertyEx instead of Item;
        /// dispatch still goes by DispId 90. UnmanagedType.Struct on object marshals as a VARIANT
        /// in both directions, so the key may be any VARIANT-compatible value, and the result
        /// arrives boxed with a type that depends on the property read.
        /// </summary>
        [IndexerName("PropertyEx")]
        [DispId(90)]
        object this[[In] [MarshalAs(UnmanagedType.Struct)] object id] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(90)] get; }
    }

    /// <summary>
    /// A positional collection: Count gives the size and GetAt fetches one element by position.
    /// </summary>
    [ComImport, Guid("7CEEAB25-D59E-11D3-8394-00C04F7BDF10")]
    public interface IEnumSmartPtr
    {
        /// <summary>
        /// The element is marshalled as IUnknown and returned as object, so the caller casts it to
        /// the interface it expects; that cast goes through COM QueryInterface.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object GetAt([In] int nPos);

        /// <summary>
        /// Count is uint while GetAt takes int, so a loop over the elements has to convert one of
        /// the two.
        /// </summary>
        [DispId(7)]
        uint Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(7)] get; }
    }

    /// <summary>
    /// The signature must match the platform's definition so that handlers attach to its event
    /// source.
    /// </summary>
    public delegate void _ICustomerEvents_ConnectionState2EventHandler([In] [MarshalAs(UnmanagedType.BStr)] string fdcn, [In] int nConnectionState, [In] bool bSilent);

    /// <summary>
    /// STATE_INVALID is -1, below the disconnected state at zero. The ConnectionState2 handler
    /// receives its state as a plain int, so comparing it with these members takes a cast.
    /// </summary>
    public enum EORConnectionState
    {
        STATE_INVALID = -1,
        STATE_DISCONNECTED = 0,
        STATE_CONNECTED_LIVE = 1,
        STATE_CONNECTED_SIMULATOR = 2,
        STATE_NOTENABLED = 3
    }

    /// <summary>
    /// The values are neither contiguous nor in ascending order; for example,
    /// TS_OX_MARKET_DEPTH_APP is 68 and appears after 84. Code converting an int must not assume a
    /// range.
    /// </summary>
    public enum GeneratingAppCategory
    {
        AUTOMATION = 65,
        LIST_TRADER = 76,
        MACRO_ENG = 77,
        ORDERBAR = 79,
        PARK_ORDER = 80,
        TS_OX_MATRIX_APP = 84,
        TS_OX_MARKET_DEPTH_APP = 68,
        TS_OX_ACCOUNT_MANAGER_APP = 88,
        TS_OX_OPTION_STATION = 83,
        TS_OX_RADAR_SCREEN = 82,
        TS_OX_OBJECT_MODEL = 69,
        TS_OX_OBJECT_MODEL_MANUAL_ENTRY = 85,
        TS_OX_PLACE_ORDER_MACROS = 67,
        TS_OX_SN = 78,
        TS_OX_SN_AUTOMATION = 90,
        TS_OX_CHART_TRADING = 72,
        TS_OX_CUSTOM_TRADEBAR = 66,
        TS_OX_OPTION_STATION_PRO = 86,
    }

    /// <summary>
    /// The account arrives as an IDispatch object; reading its properties through PropertyEx
    /// requires casting it to IAccount first.
    /// </summary>
    public delegate void _ICustomerEvents_UpdateAccountEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object IAccount);

    /// <summary>
    /// TRAILING_STOP_NONE is zero, so a default-initialised value means no trailing stop.
    /// </summary>
    public enum EnumTrailingStop
    {
        TRAILING_STOP_NONE = 0,
        TRAILING_STOP_ABSOLUTE = 1,
        TRAILING_STOP_PERCENT = 2,
        TRAILING_STOP_MINMOVES = 3
    }

    /// <summary>
    /// The values run without gaps from 0 to 119, so each member's number equals its position.
    /// Inserting a member in the middle would shift every later code away from the value the
    /// platform uses.
    /// </summary>
    public enum EOROrderBarProperties
    {
        ORDERPROP_ACCOUNT = 0,
        ORDERPROP_ALLORNONE = 1,
        ORDERPROP_BUYPLUSSELLMINUS = 2,
        ORDERPROP_DISCRETIONARY = 3,
        ORDERPROP_DISCRETIONARYPRICE = 4,
        ORDERPROP_DURATION = 5,
        ORDERPROP_DURATION_DATE = 6,
        ORDERPROP_LIMITPRICE = 7,
        ORDERPROP_LIMITPRICEBASECODE = 8,
        ORDERPROP_MMID = 9,
        ORDERPROP_NONDISPLAY = 10,
        ORDERPROP_ORDERACTION = 11,
        ORDERPROP_ORDERTYPE = 12,
        ORDERPROP_PEG = 13,
        ORDERPROP_PEGVALUE = 14,
        ORDERPROP_QUANTITY = 15,
        ORDERPROP_ROUTE = 16,
        ORDERPROP_SHORTEXEMPT = 17,
        ORDERPROP_SHOWONLY = 18,
        ORDERPROP_SHOWONLYQUANTITY = 19,
        ORDERPROP_STOPPRICE = 20,
        ORDERPROP_STOPPRICEBASECODE = 21,
        ORDERPROP_SUBSCRIBERONLY = 22,
        ORDERPROP_SYMBOL = 23,
        ORDERPROP_EXCHANGE = 24,
        ORDERPROP_SYMBOLBASECODE = 25,
        ORDERPROP_USERDATA = 26,
        ORDERPROP_APPTYPE = 27,
        ORDERPROP_PRICESTYLE = 28,
        ORDERPROP_LOCALORDERID = 29,
        ORDERPROP_BROKERID = 30,
        ORDERPROP_NOW = 31,
        ORDERPROP_AUTOPRICE = 32,
        ORDERPROP_SYMBOLCATEGORY = 33,
        ORDERPROP_ORDERKIND = 34,
        ORDERPROP_INCREMENT = 35,
        ORDERPROP_NEXTSESSION = 36,
        ORDERPROP_STOPTRIGGER = 37,
        ORDERPROP_GENAPP = 38,
        ORDERPROP_ACTION_MODE = 39,
        ORDERPROP_SYMBOL_ROOT = 40,
        ORDERPROP_ORDERID = 41,
        ORDERPROP_BID = 42,
        ORDERPROP_ASK = 43,
        ORDERPROP_LAST = 44,
        ORDERPROP_PUTCALL = 45,
        ORDERPROP_EXPIRATIONDATE = 46,
        ORDERPROP_STRIKEPRICE = 47,
        ORDERPROP_TRAILING_STOP = 48,
        ORDERPROP_TRAILING_STOP_VALUE = 49,
        ORDERPROP_ACTIVATION_TIME = 50,
        ORDERPROP_ACTIVATION_TIME_VALUE = 51,
        ORDERPROP_CONDITION = 52,
        ORDERPROP_IF_TOUCH = 53,
        ORDERPROP_IF_TOUCH_VALUE = 54,
        ORDERPROP_MIN_MOVE = 55,
        ORDERPROP_PRICE_SCALE = 56,
        ORDERPROP_POINT_VALUE = 57,
        ORDERPROP_LAG1 = 58,
        ORDERPROP_LAG2 = 59,
        ORDERPROP_LAG3 = 60,
        ORDERPROP_OPENCLOSE = 61,
        ORDERPROP_LAG_COUNT = 62,
        ORDERPROP_MULTILEGORDER_NAME = 63,
        ORDERPROP_SPREAD_ID = 64,
        ORDERPROP_BASESYMBOL = 65,
        ORDERPROP_TIMESPAN = 66,
        ORDERPROP_STOPAUTOPRICE = 67,
        ORDERPROP_STOPDELTA = 68,
        ORDERPROP_STOPLIMITAUTOPRICE = 69,
        ORDERPROP_STOPLIMITDELTA = 70,
        ORDERPROP_IFTOUCHTRIGGER = 71,
        ORDERPROP_IFTOUCH_DELTA = 72,
        ORDERPROP_IFTOUCH_AUTOPRICE = 73,
        ORDERPROP_ALLOW_CONDITION_CHANGE = 74,
        ORDERPROP_QUANTITYTYPE = 75,
        ORDERPROP_ALLOW_TRAIL_CHANGE = 76,
        ORDERPROP_LOTSIZE = 77,
        ORDERPROP_PARENTPRICE = 78,
        ORDERPROP_OCO_LINK = 79,
        ORDERPROP_OSO_LINK = 80,
        ORDERPROP_BRACKET_OCO = 81,
        ORDERPROP_TEMP_FLAG = 82,
        ORDERPROP_COMMISSIONTYPE = 83,
        ORDERPROP_SHORTALLOCID = 84,
        ORDERPROP_SHORTALLOCTAG = 85,
        ORDERPROP_NAME = 86,
        ORDERPROP_OCOGROUPNAME = 87,
        ORDERPROP_OSOGROUPNAME = 88,
        ORDERPROP_ACTIVATION_END_TIME = 89,
        ORDERPROP_MUSTBEUNIQUE = 90,
        ORDERPROP_CONVERTSTOP = 91,
        ORDERPROP_STRATEGYID = 92,
        ORDERPROP_STRATEGY_NETWORKID = 93,
        ORDERPROP_FUNDING_SOURCE = 94,
        ORDERPROP_LOT_SELECTION_METHOD = 95,
        ORDERPROP_SYMBOL_VALID = 96,
        ORDERPROP_POSITION_LOTS = 97,
        ORDERPROP_POSITION_ID = 98,
        ORDERPROP_PIN_NUMBER = 99,
        ORDERPROP_TAXATION_METHOD = 100,
        ORDERPROP_BUY_ALLOWED = 101,
        ORDERPROP_SELL_ALLOWED = 102,
        ORDERPROP_SELL_SHORT_ALLOWED = 103,
        ORDERPROP_BUY_TO_COVER_ALLOWED = 104,
        ORDERPROP_START_TIME = 105,
        ORDERPROP_END_TIME = 106,
        ORDERPROP_MAX_PERCENT_VOLUME = 107,
        ORDERPROP_MIN_PERCENT_VOLUME = 108,
        ORDERPROP_EXECUTION_STYLE = 109,
        ORDERPROP_TRIGGER_PRICE = 110,
        ORDERPROP_BOOK_ONLY = 111,
        ORDERPROP_POST_ONLY = 112,
        ORDERPROP_ADVANCED_OPTIONS = 113,
        ORDERPROP_MARKET = 114,
        ORDERPROP_CUSTOM_ADVANCED_OPTIONS = 115,
        ORDERPROP_EXTENDED_PROPERTIES = 116,
        ORDERPROP_ORDERACTIONEX = 117,
        ORDERPROP_IS_BASKET = 118,
        ORDERPROP_CANBYPASSVALIDATION = 119
    }

    /// <summary>
    /// ORDER_TYPE_UNKNOWN is zero, so an unset or default value reads as unknown, not as a real
    /// order type.
    /// </summary>
    public enum EOROrderType
    {
        ORDER_TYPE_UNKNOWN = 0,
        ORDER_TYPE_LIMIT = 1,
        ORDER_TYPE_MARKET = 2,
        ORDER_TYPE_STOPLIMIT = 3,
        ORDER_TYPE_STOPMARKET = 4,
        ORDER_TYPE_CLOSE = 5
    }
}
