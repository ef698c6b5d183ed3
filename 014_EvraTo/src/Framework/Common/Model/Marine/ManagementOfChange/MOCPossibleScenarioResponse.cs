/*
 * Holds a workflow's WfdId and WorkflowName with nine lists of WorkFlowDetailResponse entries, one
 * per stage named from request for change through implemented; it only carries data and has no
 * logic.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.Common;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    public class MOCPossibleScenarioResponse
    {
        public string WfdId { get; set; }
        public string WorkflowName { get; set; }
        /// <summary>
        /// No list is initialised here, so each one stays null until a caller assigns it.
        /// </summary>
        public List<WorkFlowDetailResponse> RequestForChangeList { get; set; }
        public List<WorkFlowDetailResponse> ApprovalPendingList { get; set; }
        public List<WorkFlowDetailResponse> FinalApprovalPendingList { get; set; }
        public List<WorkFlowDetailResponse> OfficeApprovalPendingList { get; set; }
        public List<WorkFlowDetailResponse> ChangeApprovedList { get; set; }
        public List<WorkFlowDetailResponse> FinalChangeApprovedList { get; set; }
        public List<WorkFlowDetailResponse> ClosedList { get; set; }
        public List<WorkFlowDetailResponse> CancelledList { get; set; }
        public List<WorkFlowDetailResponse> ChangeImplementedList { get; set; }
    }
}
