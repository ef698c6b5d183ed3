/*
 * Query input naming a vessel and a job, with an optional date range.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundScheduleTaskHistoryRequest
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either end of the range can be omitted on its own.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
