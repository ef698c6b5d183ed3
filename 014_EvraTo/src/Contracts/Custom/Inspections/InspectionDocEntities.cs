/*
 * Defines the inspection data contracts as classes made only of public auto-implemented
 * properties, with no methods or validation of their own. Several classes nest others: rating
 * questions carry UserDefinedListAnswerResponse lists, and the type maintainer detail carries
 * vessel-type mappings, restrictions and mapped questions. The Save wrappers pair a payload with a
 * RefetchAfterSave flag. Two enum members use Newtonsoft's StringEnumConverter, so JSON carries
 * enum names instead of numbers. Nullable value types mark fields that may be absent, while
 * non-nullable ones read as 0, false or DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Inspections {
    /// <summary>
    /// Grades come in pairs of a text grade and an int? value, general and operational, each half
    /// of which can be null independently. CouldNotInspect is a plain bool, so it defaults to false
    /// when unset.
    /// </summary>
    public class InspectionRatingPresentDetail {
        public string RatingId { get; set; }
        public string GeneralGrade { get; set; }
        public int? GeneralValue { get; set; }
        public string OperationalGrade { get; set; }
        public int? OperationalValue { get; set; }
        public string Detail { get; set; }
        public bool CouldNotInspect { get; set; }
        public int? AttachmentCount { get; set; }
        public string GeneralGradeId { get; set; }
        public string PerformanceGradeId { get; set; }
        public string TemplateId { get; set; }
        public decimal? AgreedStandardScale { get; set; }
        /// <summary>
        /// Null until assigned, so an omitted list and an empty one are different states.
        /// </summary>
        public List<string> ApplicableSectionAttributeIds { get; set; }
        public string IalIdConductInspection { get; set; }
    }

    public class InspectionRatingPresentRequest {
        public string VesselId { get; set; }
        public string RatingId { get; set; }
        public string VstId { get; set; }
    }

    /// <summary>
    /// Offers four typed answer slots: TextAnswer, NumericAnswer, BooleanAnswer and DateAnswer.
    /// Nothing in the class prevents several from being set at once. The nullable slots let null
    /// stand for no answer, so BooleanAnswer can hold true, false or unanswered.
    /// </summary>
    public class InspectionRatingQuestionDetail {
        public string QuestionId { get; set; }
        public string Question { get; set; }
        public string AnswerTypeId { get; set; }
        public string TextAnswer { get; set; }
        public decimal? NumericAnswer { get; set; }
        public bool? BooleanAnswer { get; set; }
        public DateTime? DateAnswer { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Sequence is decimal? here but int? on InspectionTypeMappedQuestionResponse and
        /// UserDefinedListAnswerResponse. Copying across needs an explicit cast, which truncates,
        /// so 2.5m becomes 2.
        /// </summary>
        public decimal? Sequence { get; set; }
        public string VsdId { get; set; }
        public string VisId { get; set; }
        public string SdlId { get; set; }
        public string ScaleDescription { get; set; }
        public string SclId { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsCommentRequired { get; set; }
        public bool IsRequired { get; set; }
        public string QuestionDescription { get; set; }
        public string QuestionReferenceNumber { get; set; }
        /// <summary>
        /// Null until assigned, like every list in this file, so readers must handle null as well
        /// as an empty list.
        /// </summary>
        public List<UserDefinedListAnswerResponse> UserDefinedListAnswer { get; set; }
        public string QalId { get; set; }
        public bool IsFindingRequired { get; set; }
    }

    public class InspectionRatingQuestionRequest {
        public string VesselId { get; set; }
        public string RatingId { get; set; }
        public string SectionId { get; set; }
    }

    /// <summary>
    /// Counts are non-nullable ints, so a statistic that was never filled reads 0 and looks the
    /// same as a real zero.
    /// </summary>
    public class InspectionRatingStatistic {
        public int FindingsDueCount { get; set; }
        public int FindingsOverDueCount { get; set; }
        public int FindingsWithPendingTechnicalDefectCount { get; set; }
    }

    public class InspectionReferenceQuestionRequest {
        public string InspectionReferenceNumber { get; set; }
        public string VesselTypeId { get; set; }
    }

    /// <summary>
    /// Chapter, QuestionNumber and PotentialRisk are non-nullable ints, so each defaults to 0 when
    /// the source supplies no value. PotentialRisk is held next to a separate string
    /// PotentialRiskId, and nothing here keeps the two consistent.
    /// </summary>
    public class InspectionReferenceQuestionResponse {
        public string ViqId { get; set; }
        public string InspectionReferenceNumber { get; set; }
        public int Chapter { get; set; }
        public int QuestionNumber { get; set; }
        public string Description { get; set; }
        public string PotentialRiskId { get; set; }
        public int PotentialRisk { get; set; }
        public string PotensialRiskDescription { get; set; }
        public string NtyId { get; set; }
        public string ViqTmsakpi { get; set; }
    }

    /// <summary>
    /// General values come as a set of four decimal? readings: the standard scale, first average,
    /// second average and current report. The operational side has only a current-report value. Any
    /// of these may be null independently. TotalFindings, TotalTechnicalDefects and
    /// TotalAttachmentCount are int?, so null differs from 0.
    /// </summary>
    public class InspectionReportRatingDetail {
        public string VesselId { get; set; }
        public string ReportRatingId { get; set; }
        public string CodeNo { get; set; }
        public string SectionName { get; set; }
        public string InspectedAreaName { get; set; }
        public decimal? GeneralStandardScaleValue { get; set; }
        public decimal? GeneralFirstAverageValue { get; set; }
        public decimal? GeneralSecondAverageValue { get; set; }
        public decimal? GeneralCurrentReportValue { get; set; }
        public decimal? OperationalCurrentReportValue { get; set; }
        public string GeneralCurrentReportGrade { get; set; }
        public string SectionId { get; set; }
        public string AreaId { get; set; }
        public int? TotalFindings { get; set; }
        public int? TotalTechnicalDefects { get; set; }
        public bool CouldNotInspect { get; set; }
        public bool IsComponentMapped { get; set; }
        public int? TotalAttachmentCount { get; set; }
        public string Remarks { get; set; }
    }

    public class InspectionReportRatingRequest {
        public string VesselId { get; set; }
        public string VstId { get; set; }
        /// <summary>
        /// Element type is declared outside this file; this list is null unless the caller fills
        /// it.
        /// </summary>
        public List<HistoricalInspectionReportResponse> HistoricalReports { get; set; }
        public string SectionId { get; set; }
        /// <summary>
        /// bool? gives three states: true, false and null for not stated. A reader must choose what
        /// null means, because it is not the same as false.
        /// </summary>
        public bool? FetchQuestions { get; set; }
    }

    /// <summary>
    /// Holds three decimal? general-condition readings beside StandardScale: previous, second-last
    /// and current report. A missing reading stays null rather than 0.
    /// </summary>
    public class InspectionReportSummaryDetail {
        public string VesselId { get; set; }
        public string Header { get; set; }
        public decimal? StandardScale { get; set; }
        public decimal? GeneralConditionPreviousReading { get; set; }
        public decimal? GeneralConditionSecondLastReading { get; set; }
        public decimal? GeneralConditionCurrentReport { get; set; }
    }

    /// <summary>
    /// Carries three inspection ids whose names follow the same current, previous and second-last
    /// order as the readings of InspectionReportSummaryDetail.
    /// </summary>
    public class InspectionReportSummaryRequest {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string PreviousInspectionId { get; set; }
        public string SecondLastInspectionId { get; set; }
    }

    public class InspectionScheduleRequest {
        public string InspectionId { get; set; }
        public string VesselId { get; set; }
    }

    /// <summary>
    /// LastOccured is nullable, so an inspection that never occurred can leave it null. NextDue and
    /// InspectionInterval are non-nullable and read DateTime.MinValue and 0 when unset.
    /// </summary>
    public class InspectionsDueSummary {
        public string InspectionTypeId { get; set; }
        public string InspectionType { get; set; }
        public string VesselId { get; set; }
        public DateTime? LastOccured { get; set; }
        public string LastOccurranceInspectionId { get; set; }
        public int InspectionInterval { get; set; }
        public DateTime NextDue { get; set; }
        public string VesselName { get; set; }
    }

    public class InspectionSectionPhotographDetail {
        public string SecId { get; set; }
        public string SdlId { get; set; }
        public string VsdId { get; set; }
        public string PhotographTypeDescription { get; set; }
        public bool IsRequired { get; set; }
    }

    /// <summary>
    /// Combines file metadata, the section link fields and an inline thumbnail in ThbFileData.
    /// Boolean flags such as IncludeInReport, IsCoverPhotograph, TransferToOffice and
    /// CanRequestDocument default to false.
    /// </summary>
    public class InspectionSectionRatingDocument {
        public string VsdId { get; set; }
        public string ImageTypeDescription { get; set; }
        public string Title { get; set; }
        public bool TransferToOffice { get; set; }
        public string EttId { get; set; }
        public string ThbId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string FileDescription { get; set; }
        public string DatId { get; set; }
        public string VesId { get; set; }
        public string DctId { get; set; }
        public string SsmId { get; set; }
        public string Originator { get; set; }
        public string CategoryName { get; set; }
        public string CloudFileName { get; set; }
        public string SourceId { get; set; }
        public int? DocumentType { get; set; }
        public string WebAddress { get; set; }
        public bool CanRequestDocument { get; set; }

        /// <summary>
        /// With StringEnumConverter, Newtonsoft writes the enum member name instead of its number,
        /// and a null value is written as null. When reading, it accepts the name and, by default,
        /// an integer.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus? CloudDocumentStatus { get; set; }
        public string SectionName { get; set; }
        public string VseId { get; set; }
        public string VlkId { get; set; }
        public bool IncludeInReport { get; set; }
        public bool IsCoverPhotograph { get; set; }
        public string SdlId { get; set; }
        public string VstId { get; set; }
        /// <summary>
        /// Newtonsoft writes a byte array as a base64 string, so a thumbnail of n bytes grows to
        /// about 4n/3 characters in JSON.
        /// </summary>
        public byte[] ThbFileData { get; set; }
        public string ThbFilePath { get; set; }
        public string VisId { get; set; }
    }

    public class InspectionTemplateInputRequest {
        public string InspectionTypeId { get; set; }
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public bool VesselMappingEnabled { get; set; }
    }

    public class InspectionTypeDetailRequest {
        /// <summary>
        /// Named Ves_Id, unlike the VesselId used elsewhere, so serialized payloads must use this
        /// exact key for the value to bind.
        /// </summary>
        public string Ves_Id { get; set; }
        public bool IsManualCreation { get; set; }
        public bool IsVesselMappingEnabled { get; set; }
    }


    /// <summary>
    /// VRP_Abbr and VrpAbbr are two independent properties, so setting one leaves the other
    /// untouched. VrpOther1, VrpOther2 and VrpType2 are int?, so they can be null.
    /// </summary>
    public class InspectionTypeDetailResponse {
        public string VRP_Abbr { get; set; }
        public int? DefaultInterval { get; set; }
        public string InspectionType { get; set; }
        public string VrpApplicableFor { get; set; }
        public string InspectiontypeId { get; set; }
        public bool? IsInternalType { get; set; }
        public bool? IsAuditType { get; set; }
        public string VrpAbbr { get; set; }
        public int? VrpOther1 { get; set; }
        public int? VrpOther2 { get; set; }
        public string VrpOther3 { get; set; }
        public int? VrpType2 { get; set; }
        public string VrpType3 { get; set; }
        public bool IsNextDueDateEditable { get; set; }
        public bool IsRequiredNextDueDate { get; set; }
        public int? InitialInterval { get; set; }
        public int? SortOrder { get; set; }
        public bool HasMappedQuestions { get; set; }
        public bool HasOverallSummary { get; set; }
        public bool ApplicableForOffice { get; set; }
        public bool ApplicableForThirdParty { get; set; }
        public bool ApplicableForShipStaff { get; set; }
        public string IalIdDefInterval { get; set; }
        public string IalIdInitialInterval { get; set; }
        public string IalIdInspectionRequiredDateType { get; set; }
        public bool? IsLocationRequired { get; set; }
        public string VstAttributes { get; set; }
    }

    /// <summary>
    /// VrpOther1 and VrpOther2 are plain ints here but int? on InspectionTypeDetailResponse.
    /// Copying a null from there with .Value throws InvalidOperationException, while
    /// GetValueOrDefault gives 0. The nested lists are null until assigned.
    /// </summary>
    public class InspectionTypeMaintainerDetail {
        public string VrpId { get; set; }
        public string InspectionName { get; set; }
        public int TypeId { get; set; }
        public int CategoryId { get; set; }
        public int? IntervalMonths { get; set; }
        public int? DefaultInterval { get; set; }
        public string ApplicableForId { get; set; }
        public bool IsActive { get; set; }
        public string VrpAbbr { get; set; }
        public bool IsRootDirectCause { get; set; }
        public bool IsActivateChapterReferenceNumber { get; set; }
        public bool ConductByOfficeOrThirdParty { get; set; }
        public bool ApplicableForThirdParty { get; set; }
        public bool ApplicableForShipStaff { get; set; }
        public int VrpOther1 { get; set; }
        public int VrpOther2 { get; set; }
        public string VrpOther3 { get; set; }
        public bool IsActivateCompanyReply { get; set; }
        public bool RemoveNextDueDateAfterClosed { get; set; }
        public bool IsAttachmentMandatory { get; set; }
        public string ClosureDocuments { get; set; }
        public string NewVrpId { get; set; }
        public string VrpApplicableFor { get; set; }
        public List<InspectionTypeVesselTypeMapping> VesselTypeMapping { get; set; }
        public bool IsNextDueDateEditable { get; set; }
        public bool IsRequiredNextDueDate { get; set; }
        public List<InspectionTypeRestriction> Restrictions { get; set; }
        /// <summary>
        /// Each mapped question carries its own IsDeleted flag, so removals travel inside the list
        /// as flagged rows.
        /// </summary>
        public List<InspectionTypeMappedQuestionResponse> MappedQuestions { get; set; }
        public bool HasOverallSummary { get; set; }
        public string DefIntervalUnit { get; set; }
        public string InitialIntervalUnit { get; set; }
        public bool? IsApplicableForAllRoles { get; set; }
        public bool? IsApplicableForAllRanks { get; set; }
        public string IalIdInspectionRequiredDateType { get; set; }
        public bool VrpRequiredVettingCategory { get; set; }
        public bool? IsLocationRequired { get; set; }
    }

    public class InspectionTypeMappedQuestionResponse {
        public string IqmId { get; set; }
        public string VrpId { get; set; }
        public string QudId { get; set; }
        public string IalIdAnswerType { get; set; }
        public string AnswerType { get; set; }
        public string QuestionDescription { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public int? Sequence { get; set; }
        public bool IsRequired { get; set; }
        public bool IsCommentRequired { get; set; }
        public bool IsDeleted { get; set; }
        public string QalId { get; set; }
    }

    /// <summary>
    /// Offers four value slots typed decimal?, bool?, string and DateTime?. Next to them sit the
    /// restriction-type and operator ids, and nothing here ties a slot to a type. ItrDeleted is a
    /// plain bool and defaults to false.
    /// </summary>
    public class InspectionTypeRestriction {
        public string ItrId { get; set; }
        public string VgtId { get; set; }
        public string VtyId { get; set; }
        public string VrpId { get; set; }
        public string IalIdRestrictionType { get; set; }
        public string IalIdMathematicalOperator { get; set; }
        public decimal? ItrValue { get; set; }
        public bool? ItrValueBit { get; set; }
        public string ItrValueText { get; set; }
        public DateTime? ItrDate { get; set; }
        public bool ItrDeleted { get; set; }
    }

    /// <summary>
    /// TypeId, StatusId and CategoryId are non-nullable ints, so an unset filter arrives as 0
    /// rather than null.
    /// </summary>
    public class InspectionTypeSearchRequest {
        public string InspectionName { get; set; }
        public int TypeId { get; set; }
        public int StatusId { get; set; }
        public int CategoryId { get; set; }
        public string ApplicationForId { get; set; }
        public bool IsVesselMappingEnabled { get; set; }
    }


    /// <summary>
    /// IntervalMonths and InitialInterval are non-nullable here, though the maintainer detail holds
    /// IntervalMonths and DefaultInterval as int?. A null there has no null equivalent in this
    /// response. MappedQuestionsCount, MappedRolesCount and MappedRanksCount are int?, while
    /// MappedVesselTypeCount and MappedVesselCount are plain ints.
    /// </summary>
    public class InspectionTypeSearchResponse {
        public string VrpId { get; set; }
        public string InspectionName { get; set; }
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
        public int IntervalMonths { get; set; }
        public string ApplicableForId { get; set; }
        public string ApplicableForName { get; set; }
        public string VrpAbbr { get; set; }
        public bool IsActive { get; set; }
        public int InitialInterval { get; set; }
        public bool IsApplicableForOffice { get; set; }
        public bool IsApplicableForVessel { get; set; }
        public bool IsRootDirectCause { get; set; }
        public bool IsActivateChapterReferenceNumber { get; set; }
        public bool ConductByOfficeOrThirdParty { get; set; }
        public bool ApplicableForThirdParty { get; set; }
        public bool ApplicableForShipStaff { get; set; }
        public int VrpOther1 { get; set; }
        public int VrpOther2 { get; set; }
        public string VrpOther3 { get; set; }
        public bool IsActivateCompanyReply { get; set; }
        public bool RemoveNextDueDateAfterClosed { get; set; }
        public bool IsAttachmentMandatory { get; set; }
        public string ClosureDocuments { get; set; }
        public string VrpApplicableFor { get; set; }
        public int MappedVesselTypeCount { get; set; }
        public bool IsNextDueDateEditable { get; set; }
        public bool IsRequiredNextDueDate { get; set; }
        public int? MappedQuestionsCount { get; set; }
        public string DefIntervalUnit { get; set; }
        public string InitialIntervalUnit { get; set; }
        public int? MappedRolesCount { get; set; }
        public int? MappedRanksCount { get; set; }
        public bool? IsApplicableForAllOfficeRoles { get; set; }
        public bool? IsApplicableForAllVesselRoles { get; set; }
        public int MappedVesselCount { get; set; }
    }


    public class InspectionVIRReportRequest {
        public string InspectionId { get; set; }
        public string VesselId { get; set; }
        public string ImageDownloadForRptTempPath { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero value. StringEnumConverter
        /// serializes it by member name.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes ReportExportType { get; set; }
    }

    /// <summary>
    /// Pairs a VgtId with a VtyId under one mapping id. Like InspectionTypeVesselTypeMapping, it
    /// marks deletion with an IsDeleted flag on the row.
    /// </summary>
    public class MarineVesselTypeMapping {
        public string MvtId { get; set; }
        public string VgtId { get; set; }
        public string VtyId { get; set; }
        public string SourceId { get; set; }
        public string VlkAssociationTypeId { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// Carries the VgtId and VtyId ids alongside their display names VesselGeneralType and
    /// VesselType. The names are separate strings and are not derived from the ids here.
    /// </summary>
    public class InspectionTypeVesselTypeMapping {
        public string IvmId { get; set; }
        public string VrpId { get; set; }
        public string VgtId { get; set; }
        public string VesselGeneralType { get; set; }
        public string VtyId { get; set; }
        public string VesselType { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReopenInspectionReportRequest {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string IalIdReportStatus { get; set; }
        public string ReopenComment { get; set; }
    }

    /// <summary>
    /// StartRange and EndRange are plain ints defaulting to 0, so an unset band reads as 0 to 0.
    /// </summary>
    public class RiskRatingDetail {
        public string RitId { get; set; }
        public int StartRange { get; set; }
        public int EndRange { get; set; }
        public string RiskRatingDescription { get; set; }
        public string Action { get; set; }
        public string Adjustment { get; set; }
        public string RiskRatingType { get; set; }
    }

    /// <summary>
    /// RefetchAfterSave is a plain bool, so a caller that omits it gets false. The same holds for
    /// the other two Save wrappers below.
    /// </summary>
    public class SaveInspectionTemplateDetailRequest {
        public EvraTo.Contracts.Custom.Maintainer.InspectionTemplateDetail Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }

    public class SaveInspectionTypeMaintainerDetailRequest {
        public InspectionTypeMaintainerDetail Inspection { get; set; }
        public bool RefetchAfterSave { get; set; }
    }

    public class SaveQuestionLibraryRequest {
        public EvraTo.Contracts.Custom.Maintainer.QuestionLibraryResponse Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }

    /// <summary>
    /// Wraps a search payload with a paging object. This class names that member PagedRequest,
    /// while SearchQuestionLibraryPagedRequest names it PageRequest, so their JSON keys differ.
    /// </summary>
    public class SearchInspectionTemplatePagedRequest {
        public EvraTo.Contracts.Custom.Maintainer.InspectionTemplateRequest Request { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }

    public class SearchQuestionLibraryPagedRequest {
        public EvraTo.Contracts.Custom.Maintainer.QuestionLibraryRequest Request { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PageRequest { get; set; }
    }

    /// <summary>
    /// Each row holds only its parent's id in SectionParentId and no child list, so a tree must be
    /// assembled by matching ids across rows. Index is a plain int that defaults to 0, and Sequence
    /// is a decimal? that may be null.
    /// </summary>
    public class SectionHierarchyResponse {
        public string SectionId {
            get;
            set;
        }
        public string SectionName {
            get;
            set;
        }
        public string SectionParentId {
            get;
            set;
        }
        public string SectionCode {
            get;
            set;
        }
        public decimal? Sequence {
            get;
            set;
        }
        public int Index {
            get;
            set;
        }
    }

    /// <summary>
    /// FromDate and ToDate are non-nullable, so unset values read DateTime.MinValue. VesselType is
    /// an int, unlike the string ids beside it.
    /// </summary>
    public class SireInspectionSaveParameters {
        public string DocumentKey { get; set; }
        public string DocumentType { get; set; }
        public int VesselType { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string VesselId { get; set; }
        public string CompanyId { get; set; }
        public string PortId { get; set; }
        public string SireStatusId { get; set; }
        public string SireStatus { get; set; }
        public string InspectorSurname { get; set; }
        public string InspectorForename { get; set; }
        public string SiaId { get; set; }
        public string CargoTypeId { get; set; }
        public string PortName { get; set; }
    }

    /// <summary>
    /// Inherits every member of SireImportLogLight and adds only Findings, a plain int that
    /// defaults to 0.
    /// </summary>
    public class SireUploadLog : EvraTo.Contracts.DtoClasses.SireImportLogLight {
        public int Findings { get; set; }
    }

    /// <summary>
    /// QalIdParent sits alongside QalId in the same row. IsFindingRequired is bool? here but a
    /// plain bool on InspectionRatingQuestionDetail, so copying from here must decide what null
    /// becomes.
    /// </summary>
    public class UserDefinedListAnswerResponse {
        public string VlaId { get; set; }
        public string VsdId { get; set; }
        public string QalId { get; set; }
        public string QalIdParent { get; set; }
        public string ListName { get; set; }
        public string Description { get; set; }
        public int? Sequence { get; set; }
        public bool? IsFindingRequired { get; set; }
        public string ColorId { get; set; }
        public string ColorDescription { get; set; }
        public bool IsDeleted { get; set; }
        public decimal? RiskRatingValue { get; set; }
    }

    public class ValidateInspectionReportRequest {
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string TemplateId { get; set; }
    }


    /// <summary>
    /// The three Is...Missing flags default to false, which reads as nothing missing.
    /// AllRequiredQuestionsAnswered also defaults to false, which reads as not all answered. A
    /// response that was never filled therefore gives mixed signals.
    /// </summary>
    public class ValidateInspectionReportResponse {
        public bool IsFindingMissing { get; set; }
        public bool IsRatingMissing { get; set; }
        public string ExecutiveSummary { get; set; }
        public bool IsPhotographMissing { get; set; }
        public bool AllRequiredQuestionsAnswered { get; set; }
    }

    public class VesInspectionNavigationParameterRequest {
        public string InspectionId { get; set; }
        public string VesselId { get; set; }
        public string FindingId { get; set; }
    }

    /// <summary>
    /// The date members are nullable, so absent dates stay null. IsAuditInspection and IsDeleted
    /// are plain bools that default to false.
    /// </summary>
    public class VesInspectionNavigationParameterResponse {
        public string InspectionId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string FindingId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? InspectionClosedDate { get; set; }
        public bool IsAuditInspection { get; set; }
        public string InspectionTypeId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
