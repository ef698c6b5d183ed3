/*
 * Carries a reduced inventory view: id, name, critical flag, three minimum-stock levels, a
 * recommended remaining-on-board figure and a unit description, with missing numbers left null.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselInventoryDetail
    {
        #region Properties

        public string VivId { get; set; }
        public string VesselInventoryName { get; set; }
        public bool? IsCritical { get; set; }
        public int? TechnicalMinimumStock { get; set; }
        public int? OperationalMinimumStock { get; set; }
        public int? MinimumStock { get; set; }
        public int? RecommendedRob { get; set; }
        public string UnitDescription { get; set; }

        #endregion Properties
    }
}
