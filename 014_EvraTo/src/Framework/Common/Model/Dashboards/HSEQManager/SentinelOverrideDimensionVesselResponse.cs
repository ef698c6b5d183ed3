/*
 * Pairs an override dimension name with a count of vessels.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelOverrideDimensionVesselResponse
    {
        public string OverrideDimension { get; set; }
        public int VesselCount { get; set; }
    }
}
