/*
 * Filters the crew Gantt view by an optional date range, several display switches, and lists of
 * berth type, department, rank category, vessel and rank ids, plus a rank group id and a crew
 * service id.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewGanttViewRequest
    {
        /// <summary>
        /// FromDate and ToDate are each nullable, and nothing here checks that FromDate comes
        /// before ToDate.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool IsHistorical { get; set; }

        public bool IsOnShore { get; set; }

        public bool IsViewByBerth { get; set; }

        public bool IsFromGanttView { get; set; }

        public List<string> BerthTypeIdList { get; set; }

        public bool IsShowSafeManning { get; set; }

        public List<string> DepartmentIdList { get; set; }

        public List<string> RankCategoryIdList { get; set; }

        public bool IsShowSlots { get; set; }

        public bool IsShowOptimised { get; set; }

        public bool IsShowSuggestedRecruitment { get; set; }

        public List<string> VesselIdList { get; set; }

        public string CrewRankGroupId { get; set; }

        public List<string> RankIdList { get; set; }

        public string CrewServiceId { get; set; }
    }
}
