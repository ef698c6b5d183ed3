namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// The new record history request sent with GetNewRecordHistoryListPaged.
    /// </summary>
    public class NewRecordHistoryRequest
    {
    }
}
