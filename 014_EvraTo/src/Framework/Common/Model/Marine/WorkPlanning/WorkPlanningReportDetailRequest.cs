/*
 * Report filter: vessel, nullable start and end dates, and the performing authority's crew ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningReportDetailRequest
    {
        public string VesselId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string PerformingAuthorityCrewId { get; set; }
        public string PerformingAuthorityCrewTempId { get; set; }
    }
}
