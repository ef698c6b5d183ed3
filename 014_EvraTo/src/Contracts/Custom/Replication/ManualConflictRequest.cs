/*
 * Identifies one record by site, table and primary key values for a manual conflict.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ManualConflictRequest
    {
        public int SiteId { get; set; }
        public int TableId { get; set; }
        public string PrimaryKeyValues { get; set; }
    }
}
