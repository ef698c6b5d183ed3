/*
 * One workflow step: a step number, its status and the roles assigned to it. RoleList is null
 * unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowStepDetail
    {
        public int StatusStepNo { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public List<WorkFlowRoleDetail> RoleList { get; set; }
        public string WalId { get; set; }
    }
}
