/*
 * Plain data holder for one past approval, which the collection's lookup fills and exposes through
 * ApproverDetail.
 */
using System;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class PastApprovalDetails
    {
        public string Responsibility { get; set; }
        public string Status { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string AcceptedBy { get; set; }
        public int ApproverLevel { get; set; }
    }
}
