/*
 * Filters a planning cell search by ranks or rank categories, vessel group type, dates, master
 * planner, horizon in weeks and planning cell.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MPDPlanningCellSearchRequest
    {
        public List<string> RankIds { get; set; }
        public List<string> RankCategoryIds { get; set; }
        public string VesGenGroupType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string MasterPlannerId { get; set; }
        public int? PlanningHorizonInWeeks { get; set; }
        public string PlanningCellId { get; set; }
        /// <summary>
        /// BerthDetailType is a plain int, not an enum, so 0 is sent when it is left unset.
        /// </summary>
        public int BerthDetailType { get; set; }
    }
}
