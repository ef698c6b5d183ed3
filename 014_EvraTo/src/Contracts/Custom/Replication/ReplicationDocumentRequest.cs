/*
 * Asks for one document by primary key for a given user and vessel.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public  class ReplicationDocumentRequest
    {
        public string UserId  { get; set; }

        public string VesselId { get; set; }

        public string DocPrimaryKey { get; set; }
    }
}
