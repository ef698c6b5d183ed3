/*
 * Carries a change to a defect's due date: its identifiers, an optional new date, the previous
 * date and an approver comment.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class ChangeDefectDueDate
    {
        public string DorId { get; set; }
        public string DwoId { get; set; }
        public string PwrId { get; set; }
        public DateTime? NewDueDate { get; set; }
        public DateTime PreviousDueDate { get; set; }
        public string ApproverComment { get; set; }
    }
}
