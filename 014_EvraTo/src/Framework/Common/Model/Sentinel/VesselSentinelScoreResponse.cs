/*
 * Vessel score as a nullable decimal, null when absent, with a color string alongside.
 */
namespace EvraTo.Framework.Common.Model.Sentinel
{
    public class VesselSentinelScoreResponse
    {
        public string VesselId { get; set; }

        public decimal? SentinelTotalValue { get; set; }

        public string SentinelTotalValueColor { get; set; }
    }
}
