/*
 * Identifies one component on one vessel so that its work orders can be listed.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class ODSEquipmentWorkOrderRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
