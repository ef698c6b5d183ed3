/*
 * Carries an approval decision on a change request: its key, the new status, a reason and closing
 * remark, the answered approval checklist, and an approver comment.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCApprovalDetail
    {
        public string ModId { get; set; }

        public string StatusId { get; set; }

        public string Reason { get; set; }

        public string ClosedRemark { get; set; }

        public List<MocCheckListDetail> ApprovalCheckList { get; set; }

        public string ApproverComment { get; set; }
    }
}
