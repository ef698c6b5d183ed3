/*
 * Vessel-wide count and mass, both non-nullable, so missing values read as 0.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class VesselEquipmentContainingODSDetail
    {
        public int EquipmentCount { get; set; }
        public decimal Mass { get; set; }
    }
}
