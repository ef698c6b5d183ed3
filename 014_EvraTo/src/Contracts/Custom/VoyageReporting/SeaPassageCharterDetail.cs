using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage charter detail returned by GetSelectedSeaPassageDetails.
    /// </summary>
    public class SeaPassageCharterDetail
    {
        public bool IsDailySpeedOrderApplied { get; set; }
        public bool IsVoyageSpeedOrderApplied { get; set; }
        public List<SeaPassageActivityFuelConsumptionDetails> FuelConsumptionDetails { get; set; }
    }
}
