/*
 * Carries a medical leave save for one crew member. The hour slots are in HourOfDayList, with
 * optional total hours and a multiple-day flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class SaveMedicalLeaveRequest
    {
        public string VesselId { get; set; }
        public string WrkId { get; set; }
        /// <summary>
        /// FromDate and IllnessReportDate are non-nullable, so when unset they read
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime IllnessReportDate { get; set; }
        public decimal? TotalHours { get; set; }
        public bool? HasMultipleDays { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
        public List<DrillHourRequest> HourOfDayList { get; set; }
        public string Remark { get; set; }
        public string ImrId { get; set; }
        public string RgmId { get; set; }
        public string RankId { get; set; }
    }
}
