/*
 * Holds one past parameter reading with its keys, name, unit, allowed minimum and maximum, the
 * value read, and the completed and closed dates.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CmtParameterReadingHistory
    {
        public string PwhId { get; set; }
        public string CtvId { get; set; }
        public string CjpId { get; set; }
        public string PhcId { get; set; }
        public string ParameterName { get; set; }
        public string ParameterUnit { get; set; }
        /// <summary>
        /// Nullable, so a missing bound stays null rather than reading as zero.
        /// </summary>
        public decimal? MinimumValue { get; set; }
        public decimal? MaximumValue { get; set; }
        public decimal? ParameterValue { get; set; }
        public DateTime? CompletedDate { get; set; } 
        public DateTime? ClosedDate { get; set; }
    }
}
