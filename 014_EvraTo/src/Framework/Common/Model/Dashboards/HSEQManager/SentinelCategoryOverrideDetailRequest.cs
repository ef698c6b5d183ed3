/*
 * Identifies the vessel and category whose override details are requested.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelCategoryOverrideDetailRequest
    {
        public string VesselId { get; set; }
        public string CategoryId { get; set; }
    }
}
