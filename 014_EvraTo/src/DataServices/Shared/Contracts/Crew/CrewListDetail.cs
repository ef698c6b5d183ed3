/*
 * Holds one row of a crew list as public properties with no constructor, validation or methods, so
 * each value is exactly what the filling code assigns. Much of the row appears twice, once for the
 * onboard crew member and once under a Reliever prefix, covering nationality, names, contract
 * status, travel and TPA flags. The properties are not linked to each other, so the producer must
 * keep them consistent. Readers should treat any field as possibly unset.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    /// <summary>
    /// No property has an initializer, so a new instance has null for every string, nullable value
    /// and list, false for every bool and 0 for every int. For plain bool and int, an assigned
    /// false or 0 cannot be told apart from an untouched one. The nullable forms such as bool? and
    /// int? keep that difference.
    /// </summary>
    public class CrewListDetail
    {
        public string SvlId { get; set; }
        /// <summary>
        /// Ids and their display text are stored side by side here and in many later pairs, such as
        /// RankId with Rank and BerthType with BerthTypeDescription. Nothing derives one from the
        /// other, so reassigning only the id leaves the description describing the old value.
        /// </summary>
        public string BerthType { get; set; }
        public string BerthTypeDescription { get; set; }
        public string CrewId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        /// <summary>
        /// Plain bool, so a row built without setting it reads as false rather than unknown.
        /// </summary>
        public bool SafeManning { get; set; }
        public string DepartmentName { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// Reliever-side fields stay null or default when the row carries no reliever, so readers
        /// must check them before use.
        /// </summary>
        public string RelieverNationality { get; set; }
        public string OnboardCrewPCN { get; set; }
        /// <summary>
        /// A name is split into first, middle and last parts, and the class offers no combined
        /// name. A display name must be assembled by the reader, allowing for a null middle name.
        /// </summary>
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// These dates are nullable, so null stands for a date that was not supplied. Nothing here
        /// orders them or normalises their DateTimeKind, so a sign-on later than the due relief
        /// date is not rejected.
        /// </summary>
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public DateTime? RequestedEndDate { get; set; }
        public string Notes { get; set; }
        public string RelieverId { get; set; }
        public string RelieverPCN { get; set; }
        public string RelieverFirstName { get; set; }
        public string RelieverMiddleName { get; set; }
        public string RelieverLastName { get; set; }
        public string CrewOffice { get; set; }
        public string VesselId { get; set; }
        public string VesselTypeId { get; set; }
        public string VesselType { get; set; }
        public string Reason { get; set; }
        public string ReasonShortCode { get; set; }
        public string PortOn { get; set; }
        public string PortOff { get; set; }
        public string CrewServiceId { get; set; }
        public string MovementTypeId { get; set; }
        public string CrewCurrentStatus { get; set; }
        public string CrewCurrentRank { get; set; }
        public DateTime? StatusEndDate { get; set; }
        /// <summary>
        /// The count and its unit are kept apart, and nothing here converts between them. A
        /// ContractDays of 6 means six of whatever ContractLengthUnits names. The same holds for
        /// Extension with ExtensionUnit.
        /// </summary>
        public int? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public string PlanningStatusId { get; set; }
        /// <summary>
        /// The document counts here and below are plain ints that default to 0. A reader cannot
        /// tell "none" from "not filled in".
        /// </summary>
        public int BerthPlannedRecords { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public int PassportCount { get; set; }
        public int SeamanBookCount { get; set; }
        public int MedicalCertificateCount { get; set; }
        /// <summary>
        /// Nullable bool with three states: null when not set, and true or false when assigned.
        /// </summary>
        public bool? IsRelieverStatusReady { get; set; }
        public string CrewGender { get; set; }
        public string RankDepartmentId { get; set; }
        public string RankDepartmentName { get; set; }
        public string RankCategoryId { get; set; }
        public string RankCategoryName { get; set; }
        public string RankDepartmentType { get; set; }
        public int? Extension { get; set; }
        public string ExtensionUnit { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string RelieverServiceId { get; set; }
        public string RelieverContractDetailId { get; set; }
        public bool IsBerthExpired { get; set; }
        public string CrewContractDetailId { get; set; }
        public bool IsBerthDeleted { get; set; }
        public int RankSequenceNumber { get; set; }
        public string CrewContractStatusId { get; set; }
        public string RelieverContractStatusId { get; set; }
        public string BerthIdPlanned { get; set; }
        public string TravelId { get; set; }
        public string LOIStatus { get; set; }
        public string AssignmentNotificationId { get; set; }
        /// <summary>
        /// The two task counts are independent values. A completion share such as 3 of 4, giving
        /// 75%, must be worked out by the reader. That reader must handle TotalTaskCount being 0,
        /// which is also its default.
        /// </summary>
        public int TotalTaskCount { get; set; }
        public int CompletedTaskCount { get; set; }
        public bool IsCrewRankUpdateRequired { get; set; }
        public int? CrewRequirementStatus { get; set; }
        public string CrewRequirementId { get; set; }
        public int? PlanningSearchType { get; set; }
        public string SubStatus { get; set; }
        public int AllTrainingCount { get; set; }
        public int MandatoryTrainingCount { get; set; }
        public bool IsRecruitmentRequirementCritical { get; set; }
        public string TravelBookingRef { get; set; }
        public int TravelHotelDetailsCount { get; set; }
        public int TravelFlightDetailsCount { get; set; }
        public int TravelTransferDetailsCount { get; set; }
        public bool IsCrewDigitalPresent { get; set; }
        public string CrewDigitalIdentifier { get; set; }
        public string CrewDigitalDescription { get; set; }
        public string CrewDigitalLongDescription { get; set; }
        public DateTime? CrewLastLogin { get; set; }
        public DateTime? EstReadinessDate { get; set; }
        public string CrewCoordinatorName { get; set; }
        public int? RankExperience { get; set; }
        public int? VesselExperience { get; set; }
        public int? CompanyExperience { get; set; }
        /// <summary>
        /// Decimal keeps base-ten fractions such as 0.1 exact. Null means no manning factor was
        /// supplied.
        /// </summary>
        public decimal? ManningFactor { get; set; }
        public int? NationalityType { get; set; }
        /// <summary>
        /// This list is null until assigned, so code that iterates it must check for null first.
        /// </summary>
        public List<CRWBerthNationalityMapping> BerthNationalityMappingList { get; set; }
        public string BerthAssignmentId { get; set; }
        public string BerthAssignmentServiceId { get; set; }
        public bool IsOfficerRankCategory { get; set; }
        public bool IsOfficer { get; set; }
        public string CrewRequirementStatusDescription { get; set; }
        public int PlanningHorizonCriticalWeeks { get; set; }
        public bool IsRelieverNotRequired { get; set; }
        public bool IsCancelledRequirmentRequest { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public int? SlotNumber { get; set; }
        public int RecruitmentIdCount { get; set; }
        public string CrewWagesContractId { get; set; }
        public int? WageScaleRequiredType { get; set; }
        public bool? IsWageScaleSettingRequired { get; set; }
        public bool IsOnboardCrewTPA { get; set; }
        public bool IsCrewEmpTypeTPA { get; set; }
        public bool IsRelieverTPA { get; set; }
        public bool IsUserTPA { get; set; }
        public string MobilisationCellId { get; set; }
        public string MobilisationCellDesc { get; set; }
        public string TPAOfficeId { get; set; }
        public string TPAOffice { get; set; }
        public string SfcOfficeId { get; set; }
        public string SfcOffice { get; set; }
        public bool IsBerthPlanTPA { get; set; }
        /// <summary>
        /// The colours are free strings with no format check here. Whatever text is assigned is
        /// passed on unchanged.
        /// </summary>
        public string BackgroundColor { get; set; }
        public string ForegroundColor { get; set; }
        public string BorderColor { get; set; }
        public bool? IsNANProcessRequired { get; set; }
        public bool? IsRestrictNAN { get; set; }
        /// <summary>
        /// Null until assigned, and the strings are not checked for duplicates.
        /// </summary>
        public List<string> ServiceRecordsToBeCancelled { get; set; }
        public string DocumentId { get; set; }
        /// <summary>
        /// Like the task counts, AgreedPolicyCount and TotalPolicyCount are separate ints. Nothing
        /// here keeps the agreed count at or below the total.
        /// </summary>
        public int AgreedPolicyCount { get; set; }
        public int TotalPolicyCount { get; set; }
        /// <summary>
        /// Nothing here requires RelieverStartDate to be on or before RelieverEndDate.
        /// </summary>
        public DateTime? RelieverStartDate { get; set; }
        public DateTime? RelieverEndDate { get; set; }
        public int USAVisaCount { get; set; }
        public int SchengenVisaCount { get; set; }
        public bool IsRefreshFromGanttView { get; set; }
        public bool IsPlannedRecordFromEndorsedCandidates { get; set; }
        public string RequirementCancelNotes { get; set; }
        public bool? IsOnboardCrewTpacrew { get; set; }
        public bool? IsRelieverCrewTpacrew { get; set; }
        public string OnboardCrewTpaname { get; set; }
        public string RelieverTpaname { get; set; }
        public int? RequirementSubStatus { get; set; }
        public int? CrewLineupDocCount { get; set; }
        public DateTime? PlannedStartDate { get; set; }
        public int NumberOfRecordsPlanned { get; set; }
        public bool IsRelieverWageScaleAssigned { get; set; }
        public string RelieverWageScaleDescription { get; set; }
        public string RelieverPayScaleRank { get; set; }
        public int? RelieverWageScaleSeniorityYear { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public string RelieverOwnerPoolId { get; set; }
        public bool IsOnBoardPermanentContract { get; set; }
        public bool IsRelieverPermanentContract { get; set; }
        public string JsaJobDetailId { get; set; }
        public string JsaJobDetailName { get; set; }
        public string TORVALIXStatusId { get; set; }
        public string TORVALIXStatusDescription { get; set; }
        public string TorvalixStatusShortCode { get; set; }
        public string TorvalixStatusColorCode { get; set; }
        public DateTime? SVLFrom { get; set; }
        public string ContractType { get; set; }
        public string ContractCompany { get; set; }
        public DateTime? PmosDate { get; set; }
        public DateTime? PmosEndDate { get; set; }
        /// <summary>
        /// Travel data comes in two blocks of the same shape, one with an Onboard prefix and one
        /// with a Reliever prefix, and they share no type. Adding a field to one block does not add
        /// it to the other. Each side also carries its own status short code, colour and
        /// description.
        /// </summary>
        public string OnboardTravelId { get; set; }
        public int? OnboardTravelStatusId { get; set; }
        public string OnboardTravelStatusDesc { get; set; }
        public string OnboardTravelStausShortCode { get; set; }
        public string OnboardTravelStausBgColorCode { get; set; }
        public string OnboardTravelBookingRefNo { get; set; }
        public int? OnboardTravelProvider { get; set; }
        public string OnboardTravelProviderShortCode { get; set; }
        public string OnboardTravelProviderColorCode { get; set; }
        public string OnboardTravelProviderDesc { get; set; }
        public string RelieverTravelId { get; set; }
        public int? RelieverTravelStatusId { get; set; }
        public string RelieverTravelStatusDesc { get; set; }
        public string RelieverTravelStausShortCode { get; set; }
        public string RelieverTravelStausBgColorCode { get; set; }
        public string RelieverTravelBookingRefNo { get; set; }
        public int? RelieverTravelProvider { get; set; }
        public string RelieverTravelProviderShortCode { get; set; }
        public string RelieverTravelProviderColorCode { get; set; }
        public string RelieverTravelProviderDesc { get; set; }
        /// <summary>
        /// Nullable, so a missing flight-detail answer stays null instead of becoming false.
        /// </summary>
        public bool? IsOnboardCrewHasFlightDetail { get; set; }
        public bool? IsRelieverCrewHasFlightDetail { get; set; }
        public DateTime? OnboardTravelDepartureDate { get; set; }
        public DateTime? OnboardTravelArrivalDate { get; set; }
        public string OnboardTravelFrom { get; set; }
        public string OnboardTravelTo { get; set; }
        public DateTime? RelieverTravelDepartureDate { get; set; }
        public DateTime? RelieverTravelArrivalDate { get; set; }
        public string RelieverTravelFrom { get; set; }
        public string RelieverTravelTo { get; set; }
        public string CostCentre { get; set; }
        public string JobCode { get; set; }
        public string ServiceSubStatusId { get; set; }
        public string ServiceSubStatusShortCode { get; set; }
        public string ServiceSubStatusDescription { get; set; }
        public string CostCentreId { get; set; }
        public string CostCentreDesc { get; set; }
        public string OnboardCrewEmploymentType { get; set; }
        public string RelieverCrewEmploymentType { get; set; }
        public DateTime? LineUpDate { get; set; }
        public string RelieverChecklistId { get; set; }
        public string RelieverChecklistStatusId { get; set; }
        public string RelieverChecklistStatusDesc { get; set; }
        public string RelieverChecklistStatusShortCode { get; set; }
        public string RelieverChecklistStatusColorCode { get; set; }
        /// <summary>
        /// Defaults to 0. CrewVaccinationDate stays null when no date is set, so the two can
        /// disagree if only one is filled.
        /// </summary>
        public int CovidVaccineDocCount { get; set; }
        public DateTime? CrewVaccinationDate { get; set; }
        public bool IsOnboardCrewContractExpired { get; set; }
        public bool IsRelieverCrewContractExpired { get; set; }
        public bool IsUserHavePlanningCellAccess { get; set; }
        /// <summary>
        /// A nullable enum, where null means no change source was recorded.
        /// </summary>
        public CrewServiceDetailsChangedSource? ServiceDetailChangedSource { get; set; }
        public bool CanAccessDisputeStatus { get; set; }
        public bool IsUserIsCellManager { get; set; }
        /// <summary>
        /// Null until assigned, like the other list properties in this class.
        /// </summary>
        public List<CrewApprovalMemoDetail> CrewApprovalMemoDetails { get; set; }
        public string RankDuty { get; set; }
        public bool? IsPlanningApplicable { get; set; }
        public bool? IsForwardPlanning { get; set; }
        public bool? IsLOCMismatch { get; set; }
        public bool? IsOnBoardLOCMismatch { get; set; }
        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public bool IsOnBoardCrewRankTemporary { get; set; }
        public string RecruitmentCellId { get; set; }
        public bool IsPromotionExcluded { get; set; }
        public string PromotionStsShortCode { get; set; }
        public string PromotionStsColorCode { get; set; }
        public string PromotionStsDesc { get; set; }
        public string RecTrkngStsShortCode { get; set; }
        public string RecTrkngStsColorCode { get; set; }
        public string RecTrkngStsDesc { get; set; }
        public bool IsOnboardCrewNewHireToClient { get; set; }
        public string SignOffReason { get; set; }
        public string SourceLineupId { get; set; }
        public string VesselStatusId { get; set; }
        /// <summary>
        /// The last flag is also bool?, so null, false and true are three distinct states for it.
        /// </summary>
        public bool? IsUnlinkAttachmentRequested { get; set; }
    }
}
