/*
 * Asks for a component's attribute details by component, vessel and parent meter ids.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentAttributeDetailRequest
    {
        public string ComponentId { get; set; }
        public string VesselId { get; set; }
        public string ParentMeterId { get; set; }
    }
}
