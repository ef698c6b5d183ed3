/*
 * Asks for a component's purchase details under one COYId.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentPurchaseDetailRequest
    {
        public string COYId { get; set; }
        public string ComponentId { get; set; }
    }
}
