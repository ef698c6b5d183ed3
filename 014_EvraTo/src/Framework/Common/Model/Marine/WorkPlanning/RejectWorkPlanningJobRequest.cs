/*
 * Reject request for a job on a vessel, carrying its approval detail list, which is null until
 * assigned.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class RejectWorkPlanningJobRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public List<WorkPlanningApprovalDetailResponse> ApprovalDetail { get; set; }
    }
}
