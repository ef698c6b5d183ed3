/*
 * Describes one task breakdown row of a MOC and, through ChildDetail, the rows nested under it, so
 * the type forms a tree. Each row carries crew or third-party staff fields, sequencing, status and
 * completion data, and escalation review data. It also holds attached permits, checklists,
 * attributes and linking details, with boolean flags for linked records and available permits and
 * actions. OfficeMOCTaskEscalation reuses this type for its escalated task list.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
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
        public string MtdIdParent { get; set; }
        /// <summary>
        /// TaskSequenceNumber is text while TaskOrderSequence is a nullable decimal: ordering by
        /// the string compares characters, so "10" sorts before "2", whereas the decimal orders 2
        /// before 10.
        /// </summary>
        public string TaskSequenceNumber { get; set; }
        public decimal? TaskOrderSequence { get; set; }
        public DateTime? StartDateTime { get; set; }
        public string StaffTypeId { get; set; }
        public string StaffType { get; set; }
        /// <summary>
        /// A second set of person fields beside CrewForeName and CrewLastName, with a company name
        /// and a free-text rank.
        /// </summary>
        public string TempCrewId { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string CompanyName { get; set; }
        public string ThirdPartyRankDescription { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Self-referencing list: each child is itself an OfficeMOCTaskBreakDownDetail with its own
        /// ChildDetail, so walking the tree means recursing; the list is null until assigned.
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> ChildDetail { get; set; }
        public string VrtId { get; set; }
        public string VrtDescription { get; set; }
        public Guid? RowIdentifier { get; set; }
        /// <summary>
        /// A single comment history record, not a list.
        /// </summary>
        public OfficeMOCTaskBreakDownCommentHistory CommentDetail { get; set; }
        public List<OfficeMOCTaskPermit> TaskPermits { get; set; }
        /// <summary>
        /// Plain int, so it reads as zero when unset.
        /// </summary>
        public int AttachmentCount { get; set; }
        public string UserIdResponsibility { get; set; }
        public List<OfficeMocTaskDocumentChecklist> TaskDocumentChecklist { get; set; }
        public List<OfficeMocTaskAttributeDetail> TaskAttributes { get; set; }
        /// <summary>
        /// Same VesModuleAssociationDetail type as OfficeMOCTaskEscalation.EscalationTasks.
        /// </summary>
        public List<VesModuleAssociationDetail> TaskLinkingDetails { get; set; }
        /// <summary>
        /// Plain bools, false when unset, kept separately from the permit and linking lists above.
        /// </summary>
        public bool PermitsAvailable { get; set; }
        public bool LinkedWorkOrder { get; set; }
        public bool LinkedJSA { get; set; }
        public bool LinkedRequisition { get; set; }
        public bool LinkedDefect { get; set; }
        public bool ActionsAvailable { get; set; }

        /// <summary>
        /// Status -> Ready / Complete / InProgress
        /// </summary>
        public string StatusId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Nullable, so a task with no completion time keeps null here.
        /// </summary>
        public DateTime? CompletedOn { get; set; }
        public string CompletionDescription { get; set; }
        public string CompletedBy { get; set; }
        public string EtdId { get; set; }
        public string EscalationReviewRemark { get; set; }
        public string EscalationTaskStatusId { get; set; }
        public string EscalationTaskStatus { get; set; }
        public string MedId { get; set; }
        /// <summary>
        /// Nullable bool: besides true and false it can stay null, and a test such as == true
        /// treats null the same as false.
        /// </summary>
        public bool? IsEscalationTaskApproved { get; set; }
        public bool IsTaskWithExpiredPermit { get; set; }


    }
}
