// Stands in for the trading platform's COM objects that EvdeTia (002) reaches: the platform
// (ORTrade.Platform) with its active application and macro bar (window linking), the account
// manager (ACCTMGRENGLib.Customer: connection state, accounts, positions, orders) and the data
// layer's transactions (tsdal.transaction: symbol and price feeds) and query builder
// (tsdal.QueryBuilder). Only the members EvdeTia calls are implemented. Each object records what
// it is given; the Set/Send/Fail methods are how a test plays the platform's part, raising the
// events the platform would raise.
using ACCTMGRENGLib;
using ORGenObjsLib;
using ORTrade;
using System;
using System.Collections.Generic;
using System.Linq;
using tsdal;

namespace PlatformStandIn
{
    public class Platform : ORTrade.Platform
    {
        public ORTrade.Application ActiveApplication { get; set; }
    }

    public class Application : ORTrade.Application
    {
        public ORWPMacroBarData MacroBarData { get; set; }
    }

    public class MacroBarData : ORWPMacroBarData
    {
        public event IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler WindowLinkingGroupSymbolContextChanged;

        public ACCTMGRENGLib.Customer Customer { get; set; }

        public tsdal.transaction CreateTransaction()
        {
            return new Transaction();
        }

        /// <summary>
        /// A symbol put on the window-linking group reaches every window that listens to it.
        /// </summary>
        public void ApplySymbolContextChangeToWindowLinkingGroup(string groupName, ETSSymbolContextChange eChangeType, string symbol)
        {
            var handler = this.WindowLinkingGroupSymbolContextChanged;
            if (handler != null)
                handler(groupName, eChangeType, EORWindowLinkingLinkType.WLLINKTYPE_SYMBOL, symbol, null);
        }
    }

    public class Customer : ACCTMGRENGLib.Customer
    {
        public event _ICustomerEvents_ConnectionState2EventHandler ConnectionState2;
        public event _ICustomerEvents_UpdateAccountEventHandler UpdateAccount;
        public event _ICustomerEvents_UpdatePositionEventHandler UpdatePosition;

        public List<Account> Accounts { get; } = new List<Account>();

        /// <summary>Every order sent, in order.</summary>
        public List<OrderProperties> SentOrders { get; } = new List<OrderProperties>();

        /// <summary>
        /// The accounts with the given ID (all for null); a symbol limits their positions to it.
        /// </summary>
        public IEnumSmartPtr QueryAccountAndAdvise(object accountId, object mainType, object symbol, object reserved1, object reserved2, out uint count)
        {
            var found = this.Accounts
                .Where(a => accountId == null || a.IDString == (string)accountId)
                .Select(a => symbol == null ? a : a.ForSymbol((string)symbol))
                .ToList<object>();
            count = (uint)found.Count;
            return new EnumSmartPtr(found);
        }

        public ORProperties CreateOrderProperties()
        {
            return new OrderProperties();
        }

        public void SendOrder(ORProperties properties)
        {
            lock (this.SentOrders)
                this.SentOrders.Add((OrderProperties)properties);
        }

        public void SetConnectionState(string id, EORConnectionState state)
        {
            var handler = this.ConnectionState2;
            if (handler != null)
                handler(id, (int)state, false);
        }

        /// <summary>Changes an account value (an IAccount key) and reports the account.</summary>
        public void SetAccountValue(Account account, string key, object value)
        {
            account.Values[key] = value;
            var handler = this.UpdateAccount;
            if (handler != null)
                handler(account);
        }

        /// <summary>Puts a position into the account and reports it.</summary>
        public void SetPosition(Account account, Position position)
        {
            account.Positions[position.Symbol + "/" + position.FundingSource] = position;
            var handler = this.UpdatePosition;
            if (handler != null)
                handler(position, account.Positions.Count);
        }
    }

    /// <summary>
    /// An account. The bar reads its members late-bound, so they are public members of the class.
    /// </summary>
    public class Account : IAccount
    {
        public string IDString { get; set; }
        public int TaxationMethod { get; set; }
        public uint SupportFundSources { get; set; }
        public Dictionary<string, object> Values { get; private set; } = new Dictionary<string, object>();
        public Dictionary<string, PositionInfo> Positions { get; private set; } = new Dictionary<string, PositionInfo>();

        public object this[object id]
        {
            get
            {
                object value;
                return this.Values.TryGetValue((string)id, out value) ? value : null;
            }
        }

        public PositionInfoFinder GetPositionInfoFinder()
        {
            return new PositionInfoFinder(this.Positions);
        }

        /// <summary>The same account with only the symbol's positions.</summary>
        public Account ForSymbol(string symbol)
        {
            var account = (Account)this.MemberwiseClone();
            account.Positions = this.Positions.Where(p => p.Value.Symbol == symbol).ToDictionary(p => p.Key, p => p.Value);
            return account;
        }
    }

    public class PositionInfoFinder
    {
        private readonly Dictionary<string, PositionInfo> positions;

        public PositionInfoFinder(Dictionary<string, PositionInfo> positions)
        {
            this.positions = positions;
        }

        public Dictionary<string, PositionInfo> GetPositionInfoDictionary()
        {
            return this.positions;
        }
    }

    public class Position : PositionInfo
    {
        public int FundingSource { get; set; }
        public string Symbol { get; set; }
        public int Qty { get; set; }
        public int QuantityAvailable { get; set; }
    }

    public class EnumSmartPtr : IEnumSmartPtr
    {
        private readonly List<object> items;

        public EnumSmartPtr(List<object> items)
        {
            this.items = items;
        }

        public object GetAt(int nPos)
        {
            return nPos < this.items.Count ? this.items[nPos] : null;
        }

        public uint Count
        {
            get { return (uint)this.items.Count; }
        }
    }

    /// <summary>An order's property collection: each key keeps the last value set.</summary>
    public class OrderProperties : ORProperties
    {
        public Dictionary<object, object> Values { get; } = new Dictionary<object, object>();

        public void set_Property(object key, object value)
        {
            this.Values[key] = value;
        }
    }

    public class Transaction : tsdal.transaction
    {
        public event _ITransactionEvents_TransactionDataReceivedEventHandler TransactionDataReceived;
        public event _ITransactionEvents_TransactionFailedEventHandler TransactionFailed;

        /// <summary>Every query started, in order.</summary>
        public List<string> Queries { get; } = new List<string>();
        public int Stops { get; private set; }

        public void Start(string query)
        {
            this.Queries.Add(query);
        }

        public void Stop()
        {
            this.Stops++;
        }

        /// <summary>Delivers one row of fields, as the feed does on each update.</summary>
        public void Send(params Tuple<EField, object>[] fields)
        {
            var handler = this.TransactionDataReceived;
            if (handler != null)
                handler(this, new TransactionData(fields));
        }

        public void Fail(int reason)
        {
            var handler = this.TransactionFailed;
            if (handler != null)
                handler(this, reason);
        }
    }

    /// <summary>
    /// Builds a transaction's query from what was set, in the form
    /// "SELECT field,... FROM table (transaction type) WHERE field='value' AND ...".
    /// </summary>
    public class QueryBuilder : tsdal.QueryBuilder
    {
        private readonly List<EField> fields = new List<EField>();
        private readonly List<string> conditions = new List<string>();

        public ETableType TableType { get; set; }
        public ETransactionType TransactionType { get; set; }

        public void AddField(EField field)
        {
            this.fields.Add(field);
        }

        public void AddWhereString(EField field, string value)
        {
            this.conditions.Add(field + "='" + value + "'");
        }

        public string BuildQueryString()
        {
            string query = "SELECT " + string.Join(",", this.fields) + " FROM " + this.TableType + " (" + this.TransactionType + ")";
            return this.conditions.Count == 0 ? query : query + " WHERE " + string.Join(" AND ", this.conditions);
        }
    }

    /// <summary>One table of one row, walked field by field.</summary>
    public class TransactionData : ITransactionData
    {
        private readonly Tuple<EField, object>[] fields;
        private int field = -1;

        public TransactionData(Tuple<EField, object>[] fields)
        {
            this.fields = fields;
        }

        public EField FieldID
        {
            get { return this.fields[this.field].Item1; }
        }

        public object FieldValue
        {
            get { return this.fields[this.field].Item2; }
        }

        public bool MoveFirstTable()
        {
            return this.fields.Length > 0;
        }

        public bool MoveFirstRow()
        {
            return this.fields.Length > 0;
        }

        public bool MoveNextRow()
        {
            return false;
        }

        public bool MoveFirstField()
        {
            this.field = 0;
            return this.fields.Length > 0;
        }

        public bool MoveNextField()
        {
            return ++this.field < this.fields.Length;
        }
    }
}
