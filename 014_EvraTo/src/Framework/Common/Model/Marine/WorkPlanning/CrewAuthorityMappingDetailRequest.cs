/*
 * Lookup request pairing a vessel id with an MlaId.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class CrewAuthorityMappingDetailRequest
    {
        public string VesselId { get; set; }
        public string MlaId { get; set; }
    }
}
