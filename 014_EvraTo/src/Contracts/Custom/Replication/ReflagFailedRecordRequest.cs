/*
 * Names one failed record to reflag by site id, table name and primary key value.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReflagFailedRecordRequest
    {
        public int SiteId { get; set; }

        public string TableName { get; set; }

        public string PrimaryKeyValue { get; set; }

    }
}
