/*
 * Data shapes for inspection findings and inspection reports: finding detail, search, outstanding
 * and linked-finding rows, reopen and close requests, a dashboard wrapper, a recursive section
 * rating tree and finding attachments. The classes hold no logic and call nothing; they only carry
 * values between the code that fills them and the code that reads them. Several response rows
 * carry VesselId, InspectionId and FindingId, the same three ids that the detail, reopen and close
 * requests take. Nullable value types mark fields where absence must differ from a default, and
 * every list starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    using System;
    /// <summary>
    /// Full record of one finding. Many values appear twice, as an id and as a display name (for
    /// example RiskAssessmentAreaId and RiskAssessmentAreaName). Nothing in this class keeps such
    /// pairs in step.
    /// </summary>
    public class InspectionFindingDetail
    {
        public string DefId { get; set; }
        public string InspectionId { get; set; }
        public string PotentialRiskId { get; set; }
        public string ActualRiskId { get; set; }
        public string ReasonOfRiskRatingChange { get; set; }
        public string ViqId { get; set; }
        public string VisId { get; set; }
        /// <summary>
        /// Unlike the plain bool IsDeleted flags elsewhere in these models, this one is nullable,
        /// so null, false and true are three distinct states.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public string ClearedBy { get; set; }
        public string ControlManagementFailure { get; set; }
        /// <summary>
        /// All three finding dates are nullable; null means no date was supplied, not a minimum
        /// date.
        /// </summary>
        public DateTime? DateCleared { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? DateIssued { get; set; }
        public string DefCompanyReply { get; set; }
        /// <summary>
        /// Nullable bool, so an unset value is null and is not the same as false.
        /// </summary>
        public bool? DefRaiseTechnicalDefect { get; set; }
        public string Description { get; set; }
        public string DwoId { get; set; }
        public string HumanFactors { get; set; }
        public string IcrId { get; set; }
        public string InspectionfindingTypeId { get; set; }
        public string InspectionReferenceNo { get; set; }
        public string Jobfactors { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string PscActionCodeId { get; set; }
        public string PscGroupCodeId { get; set; }
        public string PscSubCodeId { get; set; }
        public string RankName { get; set; }
        public string RankId { get; set; }
        public string RiskAssessmentAreaId { get; set; }
        public string RiskAssessmentCategoryId { get; set; }
        public string SubstandardActs { get; set; }
        public string SubstandardConditions { get; set; }
        public string VesselId { get; set; }
        public string VesselReferenceNo { get; set; }
        public string InspectionTypeId { get; set; }
        /// <summary>
        /// A plain bool that defaults to false when the sender leaves it out.
        /// </summary>
        public bool IsClearActions { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string DefRoleId { get; set; }
        public string RoleName { get; set; }
        public string DefThirdPartyPosition { get; set; }
        public string InspectionFindingTypeName { get; set; }
        public string PscActionCode { get; set; }
        public string PscGroupCode { get; set; }
        public string PscSubCode { get; set; }
        public string RiskAssessmentAreaName { get; set; }
        public string RiskAssessmentCategoryName { get; set; }
        /// <summary>
        /// A plain int next to the string PotentialRiskId; it defaults to 0, so an unset value
        /// cannot be told apart from a real 0.
        /// </summary>
        public int PotentialRisk { get; set; }
        public string PotentialRiskDescription { get; set; }
        public string Chapter { get; set; }
        /// <summary>
        /// Both list properties here have no initializer and stay null until assigned.
        /// </summary>
        public List<EvraTo.Contracts.Custom.Common.HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }
        public string IalIdCategory { get; set; }
        public string ViqTMSAKPI { get; set; }
        public string DefISMCode { get; set; }
        public string DefPIF { get; set; }
        public List<EvraTo.Contracts.Custom.Inspections.InspectionAttributeDetails> AttributeDetail { get; set; }
        public string InspectionChapterReferenceIcrDescription { get; set; }
        public string InspectionChapterReferenceNtyId { get; set; }
    }
    public class InspectionFindingDetailRequest
    {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
    }
    /// <summary>
    /// Filter values for a finding search. IsFetchClearedFindings is a plain bool, so a request
    /// that omits it reads as false.
    /// </summary>
    public class InspectionFindingSearchRequest
    {
        public string VesselId { get; set; }
        public string FindingTypeId { get; set; }
        public string InspectionId { get; set; }
        public string VesRefNo { get; set; }
        public string ChapterRefNo { get; set; }
        public bool IsFetchClearedFindings { get; set; }
    }
    /// <summary>
    /// One row of a search result, with counts and flags summarising the finding.
    /// </summary>
    public class InspectionFindingSearchResponse
    {
        public string InspectionId { get; set; }
        public string VesselId { get; set; }
        public string FindingId { get; set; }
        public string VesRefNo { get; set; }
        public string ChapterRefNo { get; set; }
        public string FindingTypeId { get; set; }
        public string InspectionType { get; set; }
        public string Type { get; set; }
        public DateTime? DateDue { get; set; }
        public string Description { get; set; }
        public string RiskAssessmentAreaName { get; set; }
        /// <summary>
        /// Both counts are nullable. In C# a lifted comparison with null is false, so with
        /// ActionCount 3 and ClearedActionCount null, both ClearedActionCount &lt; ActionCount and
        /// ClearedActionCount &gt;= ActionCount are false.
        /// </summary>
        public int? ActionCount { get; set; }
        public int? ClearedActionCount { get; set; }
        public bool IsDefectLinked { get; set; }
        public DateTime? DateCleared { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RoleName { get; set; }
        public string ThirdPartyPosition { get; set; }
    }
    /// <summary>
    /// A flat row that puts finding fields and action fields side by side.
    /// </summary>
    public class InspOutstandingFindingDetailResponse
    {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string InspectionTypeId { get; set; }
        public string InspectionType { get; set; }
        public DateTime? InspectionDoneDate { get; set; }
        public string FindingId { get; set; }
        public string VesRefNo { get; set; }
        public string ChapterInspRefNo { get; set; }
        public DateTime? FindingDueDate { get; set; }
        public string FindingDescription { get; set; }
        public string CorrectionActionAssignedTo { get; set; }
        public string ActionId { get; set; }
        public DateTime? ActionDate { get; set; }
        public string ActionDetail { get; set; }
        public string ActionReportedBy { get; set; }
        /// <summary>
        /// Both status flags are plain bools that default to false when not set.
        /// </summary>
        public bool IsFindingOverDue { get; set; }
        public bool IsFindingOutstanding { get; set; }
    }
    public class LinkedInspectionFindingsRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        /// <summary>
        /// Null until assigned; the list type allows duplicate ids.
        /// </summary>
        public List<string> LinkedPkIds { get; set; }
    }
    /// <summary>
    /// One linked finding; the Vma ids sit alongside the finding's own ids in the same row.
    /// </summary>
    public class LinkedInspectionFindingsResponse
    {
        public string VmaId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
        public string VesselReferenceNo { get; set; }
        public string InspectionReferenceNo { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        public string AssignedToName { get; set; }
        public DateTime? DueDate { get; set; }
        public string InspectionTypeId { get; set; }
        public string InspectionTypeName { get; set; }
        public bool IsRootAndDirectClauseMandatory { get; set; }
        /// <summary>
        /// ManageActionCount is an int that defaults to 0, while ClearedActionCount is nullable and
        /// defaults to null, so the pair has different empty values.
        /// </summary>
        public int ManageActionCount { get; set; }
        public int? ClearedActionCount { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RoleName { get; set; }
        public string ThirdPartyPosition { get; set; }
    }
    public class ReopenInspectionFindingRequest
    {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
        public string ReopenReason { get; set; }
    }
    /// <summary>
    /// ClosureDate is nullable, so a request can arrive with no date; what happens then depends on
    /// the code that reads it.
    /// </summary>
    public class SaveInspectionCloseFindingRequest
    {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
        public DateTime? ClosureDate { get; set; }
        public string ClosureComments { get; set; }
    }
    /// <summary>
    /// Finding-level rows with two parallel sets of responsibility fields. The unprefixed ones
    /// (VlkIdResponsibility, RankId, RoleId and so on) sit beside a second set prefixed with
    /// Action.
    /// </summary>
    public class InspectionFindingResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string InspectionId { get; set; }
        public string InspectionTypeId { get; set; }
        public string InspectionType { get; set; }
        public DateTime? InspectionDoneDate { get; set; }
        public string FindingId { get; set; }
        public string VesRefNo { get; set; }
        public string ChapterInspRefNo { get; set; }
        public DateTime? FindingDueDate { get; set; }
        public string FindingDescription { get; set; }
        public string CorrectionActionAssignedTo { get; set; }
        public string ActionId { get; set; }
        public DateTime? ActionDate { get; set; }
        public string ActionDetail { get; set; }
        public string MacId { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string ThirdPartyPosition { get; set; }
        /// <summary>
        /// The Action-prefixed fields mirror the unprefixed responsibility fields above, so both
        /// the finding's and the action's assignee fit in one row.
        /// </summary>
        public string ActionVlkIdResponsibility { get; set; }
        public string ActionRankId { get; set; }
        public string ActionRankName { get; set; }
        public string ActionRoleId { get; set; }
        public string ActionRoleName { get; set; }
        public string ActionThirdPartyPosition { get; set; }
        public string ActionTitle { get; set; }
        public DateTime? ActionClosedDate { get; set; }
        /// <summary>
        /// All link counts are plain ints defaulting to 0. Nothing in this class computes
        /// LinksCount from the per-kind counts that follow or checks it against them.
        /// </summary>
        public int LinksCount { get; set; }
        public int LinkedDefectCount { get; set; }
        public int LinkedRequistionCount { get; set; }
        public int LinkedWorkOrderCount { get; set; }
        public int LinkedDrillCount { get; set; }
        public int LinkedDocumentCount { get; set; }
        public DateTime? CreatedDate { get; set; }
        
    }
    public class IncludeSectionPhotographRequest
    {
        public string VesselId { get; set; }
        public string VstId { get; set; }
        public string VisId { get; set; }
        /// <summary>
        /// A plain bool, so a request that omits it reads as false.
        /// </summary>
        public bool IncludeInReport { get; set; }
    }

    /// <summary>
    /// Pairs a list of dashboard rows with one header-statistics object; both are null until set.
    /// </summary>
    public class InspectionManagerDashboardDetail
    {
        public List<InspectionManagerDashboardResponse> InspectionDashboardList { get; set; }
        public InspectionDashboardHeaderStatisticDetail HeaderStatisticDetail { get; set; }
    }

    /// <summary>
    /// One node of a rating tree. A node can describe a section or a question, as the IsSection,
    /// IsQuestion and sub-section flags show, so question fields and rating fields share one class
    /// and stay unset where they do not apply.
    /// </summary>
    public class InspectionRatingDetail
    {
        public string VisId { get; set; }
        public string ParentVisId { get; set; }
        public string SecId { get; set; }
        public string ParentSecId { get; set; }
        public string PtrId { get; set; }
        public string SectionName { get; set; }
        public string ParentSectionName { get; set; }
        public string CodeNo { get; set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// Rating values are nullable decimals, so a missing value stays null rather than counting
        /// as 0 in any average a reader computes.
        /// </summary>
        public decimal? GeneralStandardScaleValue { get; set; }
        public decimal? GeneralFirstAverageValue { get; set; }
        /// <summary>
        /// Plain bools paired with the first and second average values; they default to false when
        /// not set.
        /// </summary>
        public bool GeneralPreviousReportCouldNotInspect { get; set; }
        public decimal? GeneralSecondAverageValue { get; set; }
        public bool GeneralSecondLastReportCouldNotInspect { get; set; }
        public decimal? GeneralCurrentReportValue { get; set; }
        public string CurrentPerformanceRatingDescription { get; set; }
        public decimal? OperationalCurrentReportValue { get; set; }
        public string GeneralCurrentReportGrade { get; set; }
        public int? TotalFindings { get; set; }
        public int? TotalTechnicalDefects { get; set; }
        public int? TotalAttachmentCount { get; set; }
        public bool CouldNotInspect { get; set; }
        /// <summary>
        /// A nullable decimal, so ordering by it must handle null entries.
        /// </summary>
        public decimal? SequenceNumber { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// A plain int that defaults to 0; nothing in this class ties it to the depth reached
        /// through ChildSectionRatings.
        /// </summary>
        public int HierarchyLevel { get; set; }
        public string IssId { get; set; }
        /// <summary>
        /// Makes the type recursive. Each child is another InspectionRatingDetail with its own
        /// child list, and the type puts no limit on depth. Code that walks it recursively must
        /// handle a null ChildSectionRatings at the leaves.
        /// </summary>
        public List<InspectionRatingDetail> ChildSectionRatings { get; set; }
        /// <summary>
        /// The requirement flags are nullable bools, so null (not supplied) differs from false.
        /// </summary>
        public bool? IsGeneralRatingRequired { get; set; }
        public bool? IsPerformanceRatingRequired { get; set; }
        public bool? IsGeneralRatingFindingRequired { get; set; }
        public bool? IsPhotographRequired { get; set; }
        public bool? RequiredPhotographAttached { get; set; }
        public bool? IsPerformanceRatingFindingRequired { get; set; }
        public bool IsSection { get; set; }
        public bool IsUserDefinedSubSection { get; set; }
        public bool IsHierarchySubSection { get; set; }
        public bool HasChildNodes { get; set; }
        public bool IsQuestion { get; set; }
        public string VsdId { get; set; }
        public string SdlId { get; set; }
        public string Question { get; set; }
        public string AnswerTypeId { get; set; }
        public string Answer { get; set; }
        public string AnswerComment { get; set; }
        public string QuestionRemarks { get; set; }
        /// <summary>
        /// Answers from the last and second-last inspections sit beside the current Answer, so one
        /// node holds three inspections' results.
        /// </summary>
        public string LastInspectionAnswer { get; set; }
        public string LastInspectionAnswerComment { get; set; }
        public string SecondLastInspectionAnswer { get; set; }
        public string SecondLastInspectionAnswerComment { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public bool? HasAttachmentAddedForSection { get; set; }
        /// <summary>
        /// Current, second-last and last risk ratings are all nullable decimals; any of them may be
        /// null independently.
        /// </summary>
        public decimal? RiskRatingValue { get; set; }
        public decimal? SecondLastInspectionRiskRatingValue { get; set; }
        public decimal? LastInspectionRiskRatingValue { get; set; }
        public bool IsSectionRiskRatingApplicable { get; set; }
        /// <summary>
        /// Plain bools that default to false; a node built without setting them reads as having no
        /// required question and not all answered.
        /// </summary>
        public bool SectionHasRequiredQuestion { get; set; }
        public bool AllRequiredQuestionAnswered { get; set; }
        public bool IsQuestionRequired { get; set; }
        public int? SectionFindingsCount { get; set; }
        public int? SectionAttachmentsCount { get; set; }
        public string SectionDescription { get; set; }
    }

    public class InspectionReportRatingRequest
    {
        public string VesselId { get; set; }
        public string VstId { get; set; }
        public List<Contracts.Custom.Inspections.HistoricalInspectionReportResponse> HistoricalReports { get; set; }
        public string SectionId { get; set; }
        /// <summary>
        /// Nullable bool, so a caller can leave it null instead of choosing true or false.
        /// </summary>
        public bool? FetchQuestions { get; set; }
    }

    /// <summary>
    /// Both flags are plain bools and default to false when omitted.
    /// </summary>
    public class InspFindingAttachmentRequest
    {
        public string InspectionId { get; set; }
        public string VesId { get; set; }
        public bool ShowFindingAttachments { get; set; }
        public bool IsVesselView { get; set; }
    }
    /// <summary>
    /// One attachment row, carrying its thumbnail bytes and cloud status together with its ids and
    /// titles.
    /// </summary>
    public class InspFindingAttachmentResponse
    {
        public string FindingReferenceNumber { get; set; }
        public string DatId { get; set; }
        public string DctId { get; set; }
        public string CategoryName { get; set; }
        public string SsmId { get; set; }
        public string SourceId { get; set; }
        public string AttachmentTitle { get; set; }
        public string AttachmentDescription { get; set; }
        public string Originator { get; set; }
        public bool TransferToOffice { get; set; }
        public string EttId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ThbId { get; set; }
        /// <summary>
        /// Holds the thumbnail as a byte array; it is null when no thumbnail data was set.
        /// </summary>
        public byte[] ThbFileData { get; set; }
        public string CloudFileName { get; set; }
        public int? DocumentType { get; set; }
        public string WebAddress { get; set; }
        public bool IsDestSync { get; set; }
        /// <summary>
        /// A nullable enum, so null means no cloud status was supplied, separate from any named
        /// status value.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus? CloudDocumentStatus { get; set; }
        public string EtxId { get; set; }
        public string EtxTable { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public bool IsFindingAttachment { get; set; }
        public bool CanRequestDocument { get; set; }
    }

}
