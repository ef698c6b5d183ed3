/*
 * A table id paired with its table name.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class TableDetail
    {
        public int TableId { get; set; }
        public string TableName { get; set; }
    }
}
