/*
 * Returns one workflow, identified by WfdId and name, with its role steps split into six lists by
 * status: planned, approval pending, office approval pending, approved, completed and cancelled.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JsaPossibleScenarioResponse
    {
        public string WfdId { get; set; }
        public string WorkflowName { get; set; }
        public List<JsaWorkflowDetail> PlannedList { get; set; }
        public List<JsaWorkflowDetail> ApprovalPendingList { get; set; }
        public List<JsaWorkflowDetail> OfficeApprovalPendingList { get; set; }
        public List<JsaWorkflowDetail> ApprovedList { get; set; }
        public List<JsaWorkflowDetail> CompletedList { get; set; }
        public List<JsaWorkflowDetail> CancelledList { get; set; }
    }

    /// <summary>
    /// Each entry ties a role, by id and name, to a WfaId and a status id.
    /// </summary>
    public class JsaWorkflowDetail
    {

        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string WfaId { get; set; }
        public string StatusId { get; set; }
    }
}
