/*
 * Carries one drill import: vessel and drill ids, date range, completion date, total hours, the
 * per-hour slots and the crew to import.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class SaveImportDrillRequest
    {
        public string VesselId { get; set; }
        public string VdhId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? DrillCompletedDate { get; set; }
        /// <summary>
        /// TotalHours is supplied by the caller; nothing here sums HourOfDayList to get it.
        /// </summary>
        public decimal? TotalHours { get; set; }
        public bool? ConsiderPreviousDay { get; set; }
        public List<DrillHourRequest> HourOfDayList { get; set; }
        public List<ImportDrillCrewRequest> CrewList { get; set; }
        public string RgmId { get; set; }
        public string DrillRefNo { get; set; }
        public string DrillTitle { get; set; }
    }
}
