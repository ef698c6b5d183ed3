/*
 * Carries charter data for a sea passage: speed order flags, fuel consumption details, distance to
 * go, and departure and current drafts.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage charter detail returned by GetSelectedSeaPassageDetails.
    /// </summary>
    public class SeaPassageCharterDetail
    {
        /// <summary>
        /// Both speed order flags are non-nullable and read false until set.
        /// </summary>
        public bool IsDailySpeedOrderApplied { get; set; }
        public bool IsVoyageSpeedOrderApplied { get; set; }
        public List<SeaPassageActivityFuelConsumptionDetails> FuelConsumptionDetails { get; set; }
        public float? DistanceToGo { get; set; }
        public float? DepartureAftDraft { get; set; }
        public float? DepartureMeanDraft { get; set; }
        public float? DepartureForeDraft { get; set; }
        public float? DepartureMidDraft { get; set; }
        /// <summary>
        /// Departure drafts and current drafts are separate float? sets, and neither is derived
        /// from the other here.
        /// </summary>
        public float? AftDraft { get; set; }
        public float? MeanDraft { get; set; }
        public float? ForeDraft { get; set; }
        public float? MidDraft { get; set; }
    }
}
