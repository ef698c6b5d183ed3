using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class MOCTaskBreakDownDetail.
    /// </summary>
    public class MOCTaskBreakDownDetail
    {
        /// <summary>
        /// Gets or sets the m td identifier.
        /// </summary>
        /// <value>The m td identifier.</value>
        public string MtdId { get; set; }

        /// <summary>
        /// Gets or sets the moc identifier.
        /// </summary>
        /// <value>The Moc identifier.</value>
        public string ModId { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>The crew identifier.</value>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew fore.
        /// </summary>
        /// <value>The name of the crew fore.</value>
        public string CrewForeName { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew last.
        /// </summary>
        /// <value>The name of the crew last.</value>
        public string CrewLastName { get; set; }
        /// <summary>
        /// Gets or sets the rank identifier.
        /// </summary>
        /// <value>The rank identifier.</value>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the rank.
        /// </summary>
        /// <value>The rank.</value>
        public string Rank { get; set; }

        /// <summary>
        /// Gets or sets the step description.
        /// </summary>
        /// <value>The step description.</value>
        public string StepDescription { get; set; }
        /// <summary>
        /// Gets or sets the task description.
        /// </summary>
        /// <value>The task description.</value>
        public string TaskDescription { get; set; }

        /// <summary>
        /// Gets or sets the estimated completion date and time.
        /// </summary>
        /// <value>The estimated completion date and time.</value>
        public DateTime? EstCompletionDateTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the mtd identifier parent.
        /// </summary>
        /// <value>The mtd identifier parent.</value>
        public string MtdIdParent { get; set; }

        /// <summary>
        /// Gets or sets the task sequence number.
        /// </summary>
        public string TaskSequenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the Task order sequence.
        /// </summary>
        public decimal? TaskOrderSequence { get; set; }
        /// <summary>
        /// Gets or sets the Start date and time.
        /// </summary>
        public DateTime? StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the staff type identifier.
        /// </summary>
        public string StaffTypeId { get; set; }

        /// <summary>
        /// Gets or sets the type of the staff.
        /// </summary>
        public string StaffType { get; set; }

        /// <summary>
        /// Gets or sets the temporary crew identifier.
        /// </summary>
        public string TempCrewId { get; set; }

        /// <summary>
        /// Gets or sets the forename.
        /// </summary>
        public string Forename { get; set; }

        /// <summary>
        /// Gets or sets the surname.
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the third party rank description.
        /// </summary>
        public string ThirdPartyRankDescription { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the child detail.
        /// </summary>
        public List<MOCTaskBreakDownDetail> ChildDetail { get; set; }


        /// <summary>
        /// Gets or sets the vrt identifier.
        /// </summary>
        /// <value>The vrt identifier.</value>
        public string VrtId { get; set; }
        /// <summary>
        /// Gets or sets the vrt description.
        /// </summary>
        /// <value>The vrt description.</value>
        public string VrtDescription { get; set; }

        /// <summary>
        /// Gets or sets the row identifier.
        /// </summary>
        /// <value>The row identifier.</value>
        public Guid? RowIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the attachment count.
        /// </summary>
        /// <value>The attachment count.</value>
        public int AttachmentCount { get; set; }
        /// <summary>
        /// Gets or sets the user identifier responsibility.
        /// </summary>
        /// <value>The user identifier responsibility.</value>
        public string UserIdResponsibility { get; set; }
        /// <summary>
        /// Gets or sets the task document checklist.
        /// </summary>
        /// <value>The task document checklist.</value>
        public List<MocTaskDocumentChecklist> TaskDocumentChecklist { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [permits available].
        /// </summary>
        /// <value><c>true</c> if [permits available]; otherwise, <c>false</c>.</value>
        public bool PermitsAvailable { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [linked work order].
        /// </summary>
        /// <value><c>true</c> if [linked work order]; otherwise, <c>false</c>.</value>
        public bool LinkedWorkOrder { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [linked jsa].
        /// </summary>
        /// <value><c>true</c> if [linked jsa]; otherwise, <c>false</c>.</value>
        public bool LinkedJSA { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [linked requisition].
        /// </summary>
        /// <value><c>true</c> if [linked requisition]; otherwise, <c>false</c>.</value>
        public bool LinkedRequisition { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [linked defect].
        /// </summary>
        /// <value><c>true</c> if [linked defect]; otherwise, <c>false</c>.</value>
        public bool LinkedDefect { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [actions available].
        /// </summary>
        /// <value><c>true</c> if [actions available]; otherwise, <c>false</c>.</value>
        public bool ActionsAvailable { get; set; }
        /// <summary>
        /// Gets or sets the status identifier.
        /// </summary>
        /// <value>The status identifier.</value>
        public string StatusId { get; set; }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status { get; set; }
        /// <summary>
        /// Gets or sets the completed on.
        /// </summary>
        /// <value>The completed on.</value>
        public DateTime? CompletedOn { get; set; }
        /// <summary>
        /// Gets or sets the completion desc.
        /// </summary>
        /// <value>The completion desc.</value>
        public string CompletionDescription { get; set; }
        /// <summary>
        /// Gets or sets the completed by.
        /// </summary>
        /// <value>The completed by.</value>
        public string CompletedBy { get; set; }

        /// <summary>
        /// Gets or sets the etd identifier.
        /// </summary>
        public string EtdId { get; set; }

        /// <summary>
        /// Gets or sets the escalation review remark.
        /// </summary>
        public string EscalationReviewRemark { get; set; }

        /// <summary>
        /// Gets or sets the escalation task status identifier.
        /// </summary>
        public string EscalationTaskStatusId { get; set; }

        /// <summary>
        /// Gets or sets the escalation task status.
        /// </summary>
        public string EscalationTaskStatus { get; set; }
        /// <summary>
        /// Gets or sets the med identifier.
        /// </summary>
        public string MedId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is escalation task approved.
        /// </summary>
        public bool? IsEscalationTaskApproved { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is task with expired permit.
        /// </summary>
        /// <value><c>true</c> if this instance is task with expired permit; otherwise, <c>false</c>.</value>
        public bool IsTaskWithExpiredPermit { get; set; }
    }
}
