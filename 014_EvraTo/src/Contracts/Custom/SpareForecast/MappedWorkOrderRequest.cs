/*
 * Identifies a vessel and one of its inventory items by id.
 */
namespace EvraTo.Contracts.Custom.SpareForecast
{
    public class MappedWorkOrderRequest
    {
        public string VesselId { get; set; }
        public string VesselInventoryId { get; set; }
    }
}
