/*
 * Holds a VesId, a VPC_ID and two flags, both of which read false when unset.
 */
namespace EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail
{
    public class PrimaryCharterDetailsListRequest
    {
        public string VesId { get; set; }
        public string VPC_ID { get; set; }
        public bool IsVesselDetailRequired { get; set; }
        public bool IsDeleted { get; set; }
    }
}
