/*
 * Simultaneous-job lookup request: vessel, job id, nullable plan date, and the performing
 * authority's crew ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningSimultaneousJobRequest
    {
        public string VesselId { get; set; }
        public string PpwId { get; set; }
        public DateTime? PlanDate { get; set; }
        public string PerformingAuthorityCrewId { get; set; }
        public string PerformingAuthorityCrewIdTp { get; set; }
    }
}
