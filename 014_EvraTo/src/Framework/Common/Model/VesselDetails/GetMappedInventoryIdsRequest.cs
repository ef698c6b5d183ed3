/*
 * Vessel and component IDs for listing mapped inventory IDs.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetMappedInventoryIdsRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
