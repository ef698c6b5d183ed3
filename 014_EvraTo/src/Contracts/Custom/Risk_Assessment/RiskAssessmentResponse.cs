/*
 * Per-vessel risk assessment summary row with counts for overdue, void, total, medium-and-above
 * and recent updates, plus an average held as an int.
 */
using System;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
   public class RiskAssessmentResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public string RiskAssessmentVesselId { get; set; }
        public int RiskCount { get; set; }
        public int OverDue { get; set; }
        public int Void { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// An int, so any fractional average has to be rounded or truncated before it is assigned.
        /// </summary>
        public int Average { get; set; }
        public int MediumAndAbove { get; set; }
        public int MediumAndAboveNoControl { get; set; }
        public int UpdatedInLast30Days { get; set; }
        /// <summary>
        /// Nullable, so a vessel without a built date gives null.
        /// </summary>
        public DateTime? VesselBuiltDate { get; set; }
        public string RiskAssessmentHazardId { get; set; }
        public bool IsNextPositionAvailable { get; set; }

    }
}
