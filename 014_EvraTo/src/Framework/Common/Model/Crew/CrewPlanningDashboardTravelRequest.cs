/*
 * Filters for a dashboard travel query: a planning cell, a CMP cell, an optional end date and an
 * optional TravelSummaryCountType.
 */
using System;
using EvraTo.Framework.Common.Model.Crew.Enums;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPlanningDashboardTravelRequest
    {
        public string PlanningCellId { get; set; }
        public string CMPCellId { get; set; }
        public DateTime? ToDate { get; set; }
        public TravelSummaryCountType? CountType { get; set; }
    }
}
