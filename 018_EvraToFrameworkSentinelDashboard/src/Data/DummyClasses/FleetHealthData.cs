/*
 * Plain property holders that pair one fleet's identity with its per-vessel health records and its
 * colour-keyed vessel counts. Nothing here fills, sorts or checks these collections.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.SentinelDashboard.Data.DummyClasses
{
    public class FleetHealthData
    {
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public SpecialisedObservableCollection<VesselHealthDetail> VesselHealthData { get; set; }
        public SpecialisedObservableCollection<HealthSummaryCount> VesselHealthCount { get; set; }
        /// <summary>
        /// Nullable, so a fleet with no range set keeps null here rather than zero.
        /// </summary>
        public decimal? LowestValue { get; set; }
        public decimal? HighestValue { get; set; }
        public bool IsClickable { get; set; }
    }

    public class HealthSummaryCount
    {
        public int TotalVessels { get; set; }
        public string HealthColor { get; set; }
    }
}
