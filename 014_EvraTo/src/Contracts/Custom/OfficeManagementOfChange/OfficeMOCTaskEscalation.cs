using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Escalation of a MOC carrying the tasks and risk assessments escalated with it.
    /// </summary>
    public class OfficeMOCTaskEscalation
    {
        /// <summary>
        /// Primary key for the MOC escalation record.
        /// </summary>
        public string MedId { get; set; }

        /// <summary>
        /// Vessel identifier associated with the MOC escalation.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// MOC identifier linked to the escalation.
        /// </summary>
        public string ModId { get; set; }

        /// <summary>
        /// MOA Identifier for the escalation status.
        /// </summary>
        public string MoaIdStatus { get; set; }

        /// <summary>
        /// Status description of the escalation.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Role identifier of the user handling the escalation.
        /// </summary>
        public string RoleIdentifier { get; set; }

        /// <summary>
        /// User or role to whom the escalation is directed.
        /// </summary>
        public string EscalateTo { get; set; }

        /// <summary>
        /// Reason provided for escalating the MOC.
        /// </summary>
        public string EscalateReason { get; set; }

        /// <summary>
        /// Comments provided during approval or rejection of the escalation.
        /// </summary>
        public string EscalateApproveRejectComment { get; set; }

        /// <summary>
        /// Date when the escalation was approved.
        /// </summary>
        public DateTime? EscalationApprovedOn { get; set; }

        /// <summary>
        /// List of associated vessel module tasks linked to the escalation.
        /// </summary>
        public List<VesModuleAssociationDetail> EscalationTasks {  get; set; }

        /// <summary>
        /// Indicates whether the MOC escalation record is deleted.
        /// </summary>
        public bool Med_Deleted {  get; set; }

        /// <summary>
        /// Role name of the user who escalated the MOC.
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// Name of the Escalation User
        /// </summary>
        public string EscalateToName { get; set; }
        /// <summary>
        /// List of task breakdown details associated with the escalation.
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> EscalateTaskList { get; set; }
        /// <summary>
        /// User who Escalated MOC
        /// </summary>
        public string EscalatedBy { get; set; }
        /// <summary>
        /// Escalated date time
        /// </summary>
        public DateTime EscalatedDate { get; set; }
        /// <summary>
        /// Escalation Type Id
        /// </summary>
        public string EscalationTypeId { get; set; }
        /// <summary>
        /// List of risk assessments details associated with the escalation.
        /// </summary>
        public List<OfficeMOCRiskAssessmentDetail> EscalateRiskAssessmentList { get; set; }
    }
}
