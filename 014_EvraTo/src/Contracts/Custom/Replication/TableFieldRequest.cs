namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// Field lookup for one table; fieldStatus is sent as a raw int.
    /// </summary>
    public class TableFieldRequest
    {
        public string tableName { get; set; }
        public int tableId { get; set; }
        public int fieldStatus { get; set; }

    }
}
