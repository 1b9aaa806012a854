namespace tsdal
{
    /// <summary>
    /// A data-feed transaction: started with a query string, stopped before the next symbol. Its
    /// data and failures arrive as events.
    /// </summary>
    public interface transaction
    {
        void Start(string query);
        void Stop();

        event _ITransactionEvents_TransactionDataReceivedEventHandler TransactionDataReceived;

        event _ITransactionEvents_TransactionFailedEventHandler TransactionFailed;
    }

    /// <summary>
    /// Builds the query string that a transaction starts with.
    /// </summary>
    public interface QueryBuilder
    {
        ETableType TableType { set; }
        ETransactionType TransactionType { set; }
        void AddField(EField field);
        void AddWhereString(EField field, string value);
        string BuildQueryString();
    }
}
