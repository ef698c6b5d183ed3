/*
 * Names a site, table and primary key value for a manual change log entry.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ManualChangeLogRequest
    {
        public int? SitId { get; set; }
        public string TableName { get; set; }
        public string PrimaryKeyValue { get; set; }
    }
}
