/*
 * Describes one workflow (WfdId and name) and groups its detail steps into five
 * WorkFlowDetailResponse lists: job detail, awaiting approval, awaiting group approval, library
 * update and closure. The lists are independent properties, so the same step object may appear in
 * more than one list, and any list may be null.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Model.Marine.Common;

    public class PMSJobPossibleScenarioResponse
    {
        public string WfdId { get; set; }

        public string WorkflowName { get; set; }

        public List<WorkFlowDetailResponse> JobDetailList { get; set; }

        public List<WorkFlowDetailResponse> AwaitingApprovalList { get; set; }

        public List<WorkFlowDetailResponse> AwaitingGroupApprovalList { get; set; }

        public List<WorkFlowDetailResponse> LibraryUpdateList { get; set; }

        public List<WorkFlowDetailResponse> ClosureList { get; set; }
    }
}
