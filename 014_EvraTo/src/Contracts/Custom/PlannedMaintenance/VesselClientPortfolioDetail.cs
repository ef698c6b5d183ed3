/*
 * Carries a single spare part type for a vessel client portfolio.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselClientPortfolioDetail
    {
        #region Props

        public string SparePartType { get; set; }
        #endregion
    }
}
