/*
 * Carries a copy between two vessels: the source and target vessel, a component, job or spare
 * part, and flags for child components, spares and scheduled tasks.
 */
using System;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyFromVesselRequest
    {
        public string FromVesselId { get; set; }
        public string ToVesselId { get; set; }
        public string ComponentId { get; set; }
        public string JobId { get; set; }
        public string SparePartId { get; set; }
        public bool CopyChildComponent { get; set; }
        public bool CopySpares { get; set; }
        public bool CopyScheduledTask { get; set; }
        public DateTime? DateForCounterAndST { get; set; }
        /// <summary>
        /// The forecast averages are nullable, so they may be left out instead of being sent as
        /// zero.
        /// </summary>
        public int? RunningHoursForecastAverage { get; set; }
        public int? RevolutionsForecastAverage { get; set; }
        public int? EventsForecastAverage { get; set; }
    }
}
