/*
 * Vessel and inspection IDs for fetching a finding description.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetFindingDescriptionRequest
    {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
    }
}
