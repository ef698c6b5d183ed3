/*
 * A company id and name pair for an office list.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomOfficeList
    {
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
    }
}
