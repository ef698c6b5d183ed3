/*
 * Pairs a display label with a total count that is held as text, not a number.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    public class PerformanceCountSummary
    {
        public string DisplayName { get; set; }
        public string TotalCount { get; set; }
    }
}
