/*
 * Counts of GL vouchers in three states: awaiting approval, rejected and draft. Each count reads
 * as zero when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherCountResponse
    {
        public int AwaitingApprovalCount { get; set; }
        public int RejectedCount { get; set; }
        public int DraftCount { get; set; }
    }
}
