/*
 * Vessel and component IDs for listing component rotation entries.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetComponentRotationListRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
