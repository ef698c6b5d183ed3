/*
 * Describes one escalation through its ids, status, role, target and reason, review comments and
 * dates, and lists of the tasks and risk assessments tied to it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCTaskEscalation
    {
        public string MedId { get; set; }
        public string MtdId { get; set; }
        public string VesId { get; set; }
        public string ModId { get; set; }
        public string MoaIdStatus { get; set; }
        public string Status { get; set; }
        public string RoleIdentifier { get; set; }
        public string EscalateTo { get; set; }
        public string EscalateReason { get; set; }
        public string EscalateApproveRejectComment { get; set; }
        public DateTime? EscalationApprovedOn { get; set; }
        /// <summary>
        /// EscalationTasks and EscalateTaskList hold different element types and are separate
        /// lists.
        /// </summary>
        public List<VesModuleAssociationDetail> EscalationTasks { get; set; }
        /// <summary>
        /// Med_Deleted is a plain bool and reads false when unset.
        /// </summary>
        public bool Med_Deleted { get; set; }
        public string RoleName { get; set; }
        public string EscalateToName { get; set; }
        public List<MOCTaskBreakDownDetail> EscalateTaskList { get; set; }
        public string EscalatedBy { get; set; }
        /// <summary>
        /// EscalatedDate is a non-nullable DateTime, so it reads DateTime.MinValue when unset,
        /// unlike the nullable approval and review dates.
        /// </summary>
        public DateTime EscalatedDate { get; set; }
        public string EscalationTypeId { get; set; }
        public DateTime? EscalationReviewedDate { get; set; }
        public List<MOCRiskAssessmentDetail> EscalateRiskAssessmentList { get; set; }
    }
}
