/*
 * One escalation of a MOC on a vessel: who escalated it, to whom, why, under which role and type,
 * and the approval comment and time. The escalated items can be carried three ways: association
 * details, task breakdown rows and risk assessment details. Med_Deleted flags the record as
 * deleted.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCTaskEscalation
    {
        public string MedId { get; set; }
        public string VesId { get; set; }
        public string ModId { get; set; }
        public string MoaIdStatus { get; set; }
        public string Status { get; set; }
        public string RoleIdentifier { get; set; }
        public string EscalateTo { get; set; }
        public string EscalateReason { get; set; }
        public string EscalateApproveRejectComment { get; set; }
        public DateTime? EscalationApprovedOn { get; set; }
        public List<VesModuleAssociationDetail> EscalationTasks { get; set; }
        public bool Med_Deleted { get; set; }
        public string RoleName { get; set; }
        public string EscalateToName { get; set; }
        public List<OfficeMOCTaskBreakDownDetail> EscalateTaskList { get; set; }
        public string EscalatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue when unset, unlike EscalationApprovedOn,
        /// which stays null.
        /// </summary>
        public DateTime EscalatedDate { get; set; }
        public string EscalationTypeId { get; set; }

        public List<OfficeMOCRiskAssessmentDetail> EscalateRiskAssessmentList { get; set; }

    }
}
