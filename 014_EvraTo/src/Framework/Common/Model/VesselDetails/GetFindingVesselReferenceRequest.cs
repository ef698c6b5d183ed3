/*
 * Vessel and inspection IDs for fetching a finding's vessel reference.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetFindingVesselReferenceRequest
    {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
    }
}
