/*
 * Defines the full record of a change request and the smaller shapes nested inside it.
 * ManagementOfChangeDetail holds the request's own fields plus lists of task breakdowns, attribute
 * values and approver or stakeholder entries. Each MOCTaskBreakDownDetail in turn carries its
 * permits, document checklist, attributes and linked records, and can nest child tasks through
 * ChildDetail. The remaining classes are flat rows: bookmarks, checklist answers, a task header,
 * staff details, and a hierarchy row that links tasks by parent key and order value rather than by
 * nesting. None of them holds logic, so every list stays null until some caller assigns it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    /// <summary>
    /// Root of the nested structure: one change request with its task tree, attribute values and
    /// approver entries. Every collection is null unless the code that builds the object fills it.
    /// </summary>
    public class ManagementOfChangeDetail
    {
        public string ModId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string InitiatedBy { get; set; }
        /// <summary>
        /// Nullable here, while RequestDate in ManagementOfChangeDetailResponse is a plain
        /// DateTime. Mapping from this type to that one has to decide what a null date becomes.
        /// </summary>
        public DateTime? RequestDate { get; set; }

        public DateTime? ProposedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        /// <summary>
        /// Plain bool, so an unset value reads as false. There is no separate unset state like the
        /// nullable IsTemporary filter in ManagementOfChangeDetailRequest has.
        /// </summary>
        public bool IsTemporary { get; set; }
        public string ObjectOfChange { get; set; }
        public string DetailsOfChange { get; set; }

        public string ReasonForChange { get; set; }

        public string StatusId { get; set; }

        public string Status { get; set; }

        public string Reason { get; set; }

        /// <summary>
        /// Task entries. Each can hold further tasks in its ChildDetail, so reaching every task may
        /// need a recursive walk rather than one pass over this list.
        /// </summary>
        public List<MOCTaskBreakDownDetail> TaskBreakdownList { get; set; }

        public string ClosedRemark { get; set; }

        public string PreviousModId { get; set; }

        public bool IsCopyRA { get; set; }
        public string CategoryId { get; set; }

        public string Category { get; set; }
        public DateTime? NextReviewDate { get; set; }

        public string MoaIdType { get; set; }
        public List<MOCAttributeDetail> AttributeDetail { get; set; }

        public string Type { get; set; }

        public string NameOfChange { get; set; }

        /// <summary>
        /// Nullable, so an unanswered question is kept apart from an explicit false. The off-hire
        /// period fields below are nullable or string and may be absent too.
        /// </summary>
        public bool? IsOffHireRequired { get; set; }

        public int? OffHirePeriod { get; set; }

        public string OffHirePeriodId { get; set; }

        public string OffHirePeriodDescription { get; set; }

        public string ImpactId { get; set; }

        public string MocImpactDescription { get; set; }

        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }

        public string PlannedForId { get; set; }

        public string PlannedForDescription { get; set; }

        public string PriorityId { get; set; }

        public string PriorityDescription { get; set; }

        public string ParentModId { get; set; }

        public string ParentMocOriginator { get; set; }

        /// <summary>
        /// Nullable, so a request without a parent carries null here. ReferenceNumber below is a
        /// plain int and is never null.
        /// </summary>
        public int? ParentMocReferenceNumber { get; set; }

        /// <summary>
        /// The linked-record counts are plain ints, so a count that was not filled in reads as 0
        /// and looks the same as a real zero.
        /// </summary>
        public int LinkedRequisitionCount { get; set; }

        public int LinkedDefectCount { get; set; }

        public int LinkedJSACount { get; set; }
        public int LinkedWorkOrderCount { get; set; }

        public string UpdatedSite { get; set; }

        public int ReferenceNumber { get; set; }

        public string StatusShortCode { get; set; }
        public string ReasonForReOpen { get; set; }

        public List<MOCApproverStakeholderDetail> ApproverStakeholderDetail { get; set; }

        /// <summary>
        /// The estimated cost is a string, not a number, and its currency is a separate string. Any
        /// arithmetic or comparison needs parsing first, and text that does not parse has to be
        /// handled.
        /// </summary>
        public string EstCost { get; set; }

        public string EstCostCurr { get; set; }

        /// <summary>
        /// Nullable bool: null, true and false are three distinct answers.
        /// </summary>
        public bool? BudgetInPlace { get; set; }

        public string OfficeUserId { get; set; }
        public string OfficeUserName { get; set; }
        public string OtherUserName { get; set; }
    }

    /// <summary>
    /// One approver or stakeholder entry. It shares the attribute-row keys and TextValue with
    /// MOCAttributeDetail, and adds status, comments, role, office, name, added and reviewed
    /// timestamps, crew identity fields and an attachment count.
    /// </summary>
    public class MOCApproverStakeholderDetail
    {
        public string MsaId { get; set; }

        public string MoaIdStatus { get; set; }

        public string StatusName { get; set; }

        public string VesselId { get; set; }

        public string MoaId { get; set; }

        public string SsmId { get; set; }

        public string ReferenceId { get; set; }

        public string TextValue { get; set; }

        public bool IsDeleted { get; set; }

        public string Comments { get; set; }

        public string Role { get; set; }

        public string Office { get; set; }

        public string Name { get; set; }

        public DateTime? AddedOn { get; set; }

        public DateTime? ReviewedOn { get; set; }

        public string IdentityNo { get; set; }

        public string CrewName { get; set; }

        public string CrewPosition { get; set; }

        public string CrewCompany { get; set; }
        public int AttachmentCount { get; set; }
    }
    /// <summary>
    /// One attribute value row of a change request. IsDeleted flags the row as deleted while the
    /// row can still travel in the list, so anyone reading the list has to check the flag.
    /// </summary>
    public class MOCAttributeDetail
    {
        public string MsaId { get; set; }
        public string VesselId { get; set; }
        public string MoaId { get; set; }
        public string SsmId { get; set; }
        public string ReferenceId { get; set; }
        public string TextValue { get; set; }
        public bool IsDeleted { get; set; }
        public string AttributeDescription { get; set; }
        public string MoaStatusId { get; set; }
        public string Comments { get; set; }
        public string StatusName { get; set; }
        public int AttachmentCount { get; set; }
    }
    /// <summary>
    /// Links a change request to a bookmark. The Bkl fields carry the bookmark's key, type, URL,
    /// number and title, and MobDeleted flags the link itself as deleted.
    /// </summary>
    public class MOCBookmarkDetail
    {
        public string MobId { get; set; }
        public string MrkId { get; set; }
        public string MohId { get; set; }
        public string RavId { get; set; }
        public string RahId { get; set; }
        public string UpdatedSite { get; set; }
        public string BklId { get; set; }
        public string BklType { get; set; }
        public string BklDocumentUrl { get; set; }
        public string BklNumber { get; set; }
        public string BklTitle { get; set; }
        public bool MobDeleted { get; set; }
    }

    /// <summary>
    /// One checklist answer, used by both MOCApprovalDetail and MocClosureDetails. IsChecked is
    /// nullable, so an unanswered question differs from one answered false.
    /// </summary>
    public class MocCheckListDetail
    {
        public string MoaId { get; set; }

        public bool? IsChecked { get; set; }

        public string Notes { get; set; }

        public string QuestionText { get; set; }

        public string McdId { get; set; }

        public string Remarks { get; set; }
    }

    /// <summary>
    /// Task-level attribute row. Unlike MOCAttributeDetail it has a nullable BitValue beside
    /// TextValue, so an attribute can hold true, false or nothing, as well as text.
    /// </summary>
    public class MocTaskAttributeDetail
    {
        public string MsaId { get; set; }

        public string VesselId { get; set; }

        public string MoaId { get; set; }

        public string SsmId { get; set; }

        public string ReferenceId { get; set; }

        public string TextValue { get; set; }

        public bool? BitValue { get; set; }

        public bool IsDeleted { get; set; }

        public string AttributeDescription { get; set; }

    }

    /// <summary>
    /// One task in a change request's breakdown. The hierarchy appears two ways: ChildDetail nests
    /// child tasks of the same type, and MtdIdParent holds the parent's key. Code that builds or
    /// edits the tree must keep the two consistent.
    /// </summary>
    public class MOCTaskBreakDownDetail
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
        /// TaskSequenceNumber is a display string and TaskOrderSequence a nullable decimal. Sorting
        /// by the string puts "10" before "2", while the decimals 2 and 10 sort correctly, so
        /// ordering by the decimal avoids this.
        /// </summary>
        public string TaskSequenceNumber { get; set; }

        public decimal? TaskOrderSequence { get; set; }

        public DateTime? StartDateTime { get; set; }

        /// <summary>
        /// Two sets of person fields sit side by side: crew fields (CrewId, names, RankId, Rank)
        /// and the TempCrewId, Forename, Surname, CompanyName and ThirdPartyRankDescription group
        /// below. StaffTypeId is the field that tells which set applies.
        /// </summary>
        public string StaffTypeId { get; set; }

        public string StaffType { get; set; }

        public string TempCrewId { get; set; }

        public string Forename { get; set; }

        public string Surname { get; set; }

        public string CompanyName { get; set; }

        public string ThirdPartyRankDescription { get; set; }

        public string Comment { get; set; }
        public List<MOCTaskBreakDownDetail> ChildDetail { get; set; }

        public string VrtId { get; set; }

        public string VrtDescription { get; set; }

        /// <summary>
        /// Nullable, so a task row can exist with no row identifier assigned.
        /// </summary>
        public Guid? RowIdentifier { get; set; }
        public MOCTaskBreakDownCommentHistory CommentDetail { get; set; }

        public List<MOCTaskPermit> TaskPermits { get; set; }

        public int AttachmentCount { get; set; }

        public string UserIdResponsibility { get; set; }

        public List<MocTaskDocumentChecklist> TaskDocumentChecklist { get; set; }

        public List<MocTaskAttributeDetail> TaskAttributes { get; set; }

        public List<VesModuleAssociationDetail> TaskLinkingDetails { get; set; }

        /// <summary>
        /// Summary flags are stored separately from the permit, checklist and linking lists above.
        /// Nothing here computes them from those lists, so they can disagree with the lists if only
        /// one side is updated.
        /// </summary>
        public bool PermitsAvailable { get; set; }
        public bool LinkedWorkOrder { get; set; }
        public bool LinkedJSA { get; set; }
        public bool LinkedRequisition { get; set; }
        public bool LinkedDefect { get; set; }
        public bool ActionsAvailable { get; set; }
        public string StatusId { get; set; }

        public string Status { get; set; }

        public DateTime? CompletedOn { get; set; }

        public string CompletionDescription { get; set; }

        public string CompletedBy { get; set; }

        public string EtdId { get; set; }
        public string EscalationReviewRemark { get; set; }
        public string EscalationTaskStatusId { get; set; }

        public string EscalationTaskStatus { get; set; }
        public string MedId { get; set; }
        /// <summary>
        /// Nullable, so an escalation task that has not been decided differs from one that was
        /// rejected.
        /// </summary>
        public bool? IsEscalationTaskApproved { get; set; }
        public bool IsTaskWithExpiredPermit { get; set; }
        /// <summary>
        /// Two independent totals. For example, 5 actions with 3 cleared leaves 2 not cleared, and
        /// nothing here checks that cleared does not exceed the total.
        /// </summary>
        public int ActionsCount { get; set; }
        public int ClearedActionsCount { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string DepId { get; set; }
        public string DepName { get; set; }
        public bool EPermitsAvailable { get; set; }
        public bool IsTaskWithExpiredEPermit { get; set; }
    }

    /// <summary>
    /// Flat header row for a task: sequence, description, estimated start, crew names and rank. It
    /// carries no keys and no children.
    /// </summary>
    public class MocTaskBreakDownHeaderDetail
    {
        public string SequenceNumber { get; set; }

        public string TaskDescription { get; set; }

        public DateTime? EstimateStartDate { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewSurname { get; set; }

        public string RankShortCode { get; set; }

        public string RankDescription { get; set; }
    }
    /// <summary>
    /// Document checklist entry for a task. MtdId ties it to the task, IsRequired marks whether the
    /// entry is required, and IsDeleted flags a removed entry.
    /// </summary>
    public class MocTaskDocumentChecklist
    {
        public string MtcId { get; set; }

        public string VesId { get; set; }

        public string MtdId { get; set; }

        public string MoaIdChecklist { get; set; }

        public string ChecklistDescription { get; set; }

        public string Description { get; set; }

        public bool IsRequired { get; set; }

        public bool IsDeleted { get; set; }
        public string ChecklistStatusId { get; set; }

        public string ChecklistStatusDescription { get; set; }

        public string ChecklistDctId { get; set; }
    }
    /// <summary>
    /// Permit attached to a task through MtdId. RequestDate is non-nullable, while ValidFromDate
    /// and ValidToDate are nullable, so a permit can exist without any validity window.
    /// </summary>
    public class MOCTaskPermit
    {
        public string MtpId { get; set; }

        public string VesId { get; set; }

        public string MtdId { get; set; }

        public string MoaId { get; set; }

        public string PermitType { get; set; }

        public string PermitNumber { get; set; }

        public string PermitDescription { get; set; }

        public DateTime RequestDate { get; set; }

        public DateTime? ValidFromDate { get; set; }

        public DateTime? ValidToDate { get; set; }

        public bool IsDeleted { get; set; }

        public Guid? RowIdentifier { get; set; }

        public int AttachmentCount { get; set; }

        public string JjdId { get; set; }

    }
    /// <summary>
    /// Crew member with rank and department, plus three acknowledgement flags. Each flag defaults
    /// to false when not set.
    /// </summary>
    public class StaffDetail
    {
        public string CrwId { get; set; }

        public string CrewForeName { get; set; }

        public string CrewLastName { get; set; }

        public string RnkId { get; set; }

        public string RankShortCode { get; set; }

        public string RankDescription { get; set; }

        public string DepartmentShortCode { get; set; }

        public string DepartmentName { get; set; }

        public bool WorkInstructionUnderstood { get; set; }

        public bool SatifiedWithPrecautions { get; set; }

        public bool MeetingAttended { get; set; }
    }

    /// <summary>
    /// Flat row of the task hierarchy, with a parent key and order value instead of nested
    /// children. The tree can be rebuilt by grouping rows on MtdIdParent and sorting by
    /// OrderSequence, with null order values needing their own placement.
    /// </summary>
    public class TaskBreakDownHierarchyResponse
    {
        public string MtdId { get; set; }

        public string SequenceNumber { get; set; }

        public string TaskName { get; set; }

        public string MtdIdParent { get; set; }

        public decimal? OrderSequence { get; set; }
    }
}
