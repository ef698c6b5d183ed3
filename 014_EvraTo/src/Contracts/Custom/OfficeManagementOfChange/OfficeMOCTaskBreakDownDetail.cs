/*
 * One task in an office MOC task breakdown. Tasks form a tree, either flat through the parent
 * identifier or nested through the child list. Each task carries assigned crew or third-party
 * staff, scheduling, status and completion, escalation fields, and attached permits, checklists,
 * attributes and links.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCTaskBreakDownDetail
    {
        public string MtdId { get; set; }
        public string ModId { get; set; }
        public string CrewId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewLastName { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string StepDescription { get; set; }
        public string TaskDescription { get; set; }
        public DateTime? EstCompletionDateTime { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Identifier of the parent task, or null for a top-level task; it lets a flat list be
        /// rebuilt into the tree that ChildDetail holds nested.
        /// </summary>
        public string MtdIdParent { get; set; }
        /// <summary>
        /// The sequence number is text, so sorting on it is alphabetical: "10" comes before "2".
        /// TaskOrderSequence gives a numeric order instead.
        /// </summary>
        public string TaskSequenceNumber { get; set; }
        /// <summary>
        /// A decimal, so a value such as 1.5 can sit between 1 and 2.
        /// </summary>
        public decimal? TaskOrderSequence { get; set; }
        public DateTime? StartDateTime { get; set; }
        public string StaffTypeId { get; set; }
        public string StaffType { get; set; }
        /// <summary>
        /// The temporary crew, name, company and third-party rank fields describe staff outside the
        /// crew identified by CrewId and RankId.
        /// </summary>
        public string TempCrewId { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string CompanyName { get; set; }
        public string ThirdPartyRankDescription { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Self-referencing list of subtasks; it is null unless filled.
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> ChildDetail { get; set; }
        public string VrtId { get; set; }
        public string VrtDescription { get; set; }

        /// <summary>
        /// Nullable, so a row with no identifier yet holds null rather than Guid.Empty.
        /// </summary>
        public Guid? RowIdentifier { get; set; }
        public OfficeMOCTaskBreakDownCommentHistory CommentDetail { get; set; }
        public List<OfficeMOCTaskPermit> TaskPermits { get; set; }
        /// <summary>
        /// Plain int, so it reads 0 when not supplied.
        /// </summary>
        public int AttachmentCount { get; set; }
        public string UserIdResponsibility { get; set; }
        public List<OfficeMocTaskDocumentChecklist> TaskDocumentChecklist { get; set; }
        public List<OfficeMocTaskAttributeDetail> TaskAttributes { get; set; }
        public List<VesModuleAssociationDetail> TaskLinkingDetails { get; set; }
        /// <summary>
        /// These six flags are independent values; nothing in this class keeps them in step with
        /// TaskPermits or TaskLinkingDetails.
        /// </summary>
        public bool PermitsAvailable { get; set; }
        public bool LinkedWorkOrder { get; set; }
        public bool LinkedJSA { get; set; }
        public bool LinkedRequisition { get; set; }
        public bool LinkedDefect { get; set; }
        public bool ActionsAvailable { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Null while the task has no completion recorded.
        /// </summary>
        public DateTime? CompletedOn { get; set; }
        public string CompletionDescription { get; set; }
        public string CompletedBy { get; set; }
        /// <summary>
        /// External Third Party Design Id 
        /// </summary>
        public string EtdId { get; set; }
        public string EscalationReviewRemark { get; set; }
        public string EscalationTaskStatusId { get; set; }
        public string EscalationTaskStatus { get; set; }
        /// <summary>
        /// Mainatenance External Document's Id or MOC escalatin document Id
        /// external document Id for ThirdParty Tasks
        /// </summary>
        public string MedId { get; set; }
        /// <summary>
        /// Boolean flag for dpa task approval
        /// </summary>
        public bool? IsEscalationTaskApproved { get; set; }
        /// <summary>
        /// Boolean flag indicating if task has permit associated with it and permit is expiring
        /// </summary>
        public bool IsTaskWithExpiredPermit { get; set; }
    }
}
