/*
 * Carries a display label paired with a count of non-trading vessels.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    public class NonTradingVesselCountSummary
    {
        public string DisplayName { get; set; }
        public int NonTradingVesselCount { get; set; }
    }
}
