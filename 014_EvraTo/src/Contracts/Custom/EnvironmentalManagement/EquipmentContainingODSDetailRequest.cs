/*
 * Identifies one component on one vessel by its two ids.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EquipmentContainingODSDetailRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
