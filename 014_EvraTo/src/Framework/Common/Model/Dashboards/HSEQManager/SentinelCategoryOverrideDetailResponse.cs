/*
 * Describes one override dimension by its id, name, type and description, plus a nullable current
 * value and the color string paired with it.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelCategoryOverrideDetailResponse
    {
        public string OverrideDimensionId { get; set; }
        public string OverrideDimensionName { get; set; }
        public decimal? OverrideDimensionCurrentValue { get; set; }
        public string OverrideDimensionCurrentValueColor { get; set; }
        public string OverrideDimensionType { get; set; }
        public string OverrideDimensionDescription { get; set; }
    }
}
