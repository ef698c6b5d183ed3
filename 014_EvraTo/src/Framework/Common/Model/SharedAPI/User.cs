/*
 * Shared data shapes for task messages, controls, modules, menus, roles, fleets, reports and
 * sites, plus GlobalSettings, one flat object holding many configuration values of mixed types.
 * Some request types mirror their detail types. The mapping request bundles control rows and menu
 * rows with a role identifier, so one request carries access flags for both. Members marked `=
 * null!` still start as null at runtime, because the operator only silences the compiler warning;
 * a value must be assigned before it is read. No type contains behaviour beyond its initial
 * values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
	/// <summary>
	/// Success is a plain bool, so an unset instance reports false; the two file-name members are
	/// separate strings that nothing links together.
	/// </summary>
	public class UserTaskMessageDetailsResponse
	{
		public Guid TaskMessageId { get; set; }
		public string MessageContent { get; set; } = null!;
		public bool Success { get; set; }
		public DateTime MessageDate { get; set; }
		public string GeneratedFilename { get; set; } = null!;
		public string FriendlyFileName { get; set; } = null!;
	}

	public class ControlDetailResponse
	{
		public Guid ControlId { get; set; }
		public string ControlName { get; set; } = null!;
		public string HelpGuideDescription { get; set; } = null!;
		public string GuidanceDocumentNavigationParameters { get; set; } = null!;
	}

	public class AccessRoleRequest
	{
		public string RoleIdentifier { get; set; } = null!;
		public string ModuleIdentifier { get; set; } = null!;
	}

	public class ControlDetails
	{
		public string ControlDescription { get; set; } = null!;
		public Guid ControlId { get; set; }
		public string ControlIdentifier { get; set; } = null!;
		public string ControlName { get; set; } = null!;
		/// <summary>
		/// ControlId always holds a value (Guid.Empty when unset), while ModuleId is nullable, so a
		/// control without a module can carry null here.
		/// </summary>
		public Guid? ModuleId { get; set; }
		public string ModuleIdentifier { get; set; } = null!;
		public string ModuleName { get; set; } = null!;
	}

	public class ControlListRequest
	{
		public string ControlName { get; set; } = null!;
		public string ModuleIdentifier { get; set; } = null!;
	}

	/// <summary>
	/// Unlike ControlDetails, every string here is nullable; HasAccess is a plain bool, so an unset
	/// row reads as no access.
	/// </summary>
	public class ControlModuleMappingDetail
    {
		public string? ModuleIdentifier { get; set; }
		public string? ModuleName { get; set; }
		public string? ControlIdentifier { get; set; }
		public Guid ControlId { get; set; }
		public string? ControlName { get; set; }
		public bool HasAccess { get; set; }
    }

	public class ControlPermission
    {
		public Guid ControlId { get; set; }
		public bool Permission { get; set; }
		public bool IsHidden { get; set; }
		public bool IsReadOnly { get; set; }
		/// <summary>
		/// CanCreate is an int, unlike the three bool flags above it, and reads 0 when unset.
		/// </summary>
		public int CanCreate { get; set; }
    }

	public class ControlsRequest
    {
		public string ControlIdentifier { get; set; } = null!;
    }

	public class GetRoleListRequest
	{
		public string RoleName { get; set; } = null!;
		/// <summary>
		/// Nullable, so null stays distinct from false; reading .Value while HasValue is false
		/// throws InvalidOperationException.
		/// </summary>
		public bool? LoadOnlyVesselRoles { get; set; } 
	}

	/// <summary>
	/// The first block of members are public fields and the rest are auto-properties. Serializers
	/// and binders that handle only properties skip those fields unless they are set to include
	/// fields. Value-type members read as 0, false or DateTime.MinValue when unset, so a missing
	/// setting cannot be told apart from an explicit zero or false unless its type is nullable.
	/// </summary>
	public class GlobalSettings
	{
	
		public string PrchB2BUrl;
		public bool IsCurrencyApprovalAvailable;
		public bool IsVesselLedgerApprovalAvailable;
		public bool IsEntityLedgerApprovalAvailable;
		public bool IsVesselAccountRecoveryAvailable;
		public bool IsVesselAccountRechargeAvailable;
		public bool IsVesselControllerCombined;
		public bool IsEntityControllerCombined;
		public int AccountPayableOverdueThreshold;
		public bool IsLedgerExcelUploadAvailable;
		public bool PurchasingVesselNotification;	
		public bool IsInvoiceDocumentMandatory;
		public decimal FreightLimit;
		public decimal ComparatorLimit;
		/// <summary>
		/// Five independent whole-number limits; the class does not keep them ordered, so Limit1 ≤
		/// Limit2 ≤ … holds only if the stored data keeps it.
		/// </summary>
		public int PrchAuthLimit1;
		public int PrchAuthLimit2;
		public int PrchAuthLimit3;
		public int PrchAuthLimit4;
		public int PrchAuthLimit5;
		public bool PrchRFQAttachment;
		public string UpdatedBy;
		/// <summary>
		/// A non-nullable DateTime field, so it reads DateTime.MinValue when it was never set.
		/// </summary>
		public DateTime UpdatedOn;
		public bool AccountsBccEmailEnabled;
		public int CrewPlanOverlapDaysLimit;
		/// <summary>
		/// Percentages are held as int, so only whole values fit: 2 can be stored but 2.5 cannot.
		/// </summary>
		public int InvoiceBankChargesOverAmountReceivedPercent;
		public int InvoiceExchangeDiffOverAmountReceivedPercent;
		public int ComparatorAgedLimit;
		public string VMSURL;
		public string SFUserName;
		public string SFPassword;
		public string SFSecurityToken;
		public string SFConsumerKey;
		public string SFConsumerSecret;
		public string SFTokenURL;
		public int DMWorkOrderRescheduleMaxLimit;
		public int DMWorkOrderRescheduleMaxIntervalValueMonths;
		public int CrewSearchMaxResultCount;
		public bool IsAllowMultiVesselProcessing;
		public string VWayURL;
		public int PMWORescheduleMaxIntervalValueMonths { get; set; }
		public int PMWORescheduleMaxLimit { get; set; }
		public int PMWOReopenInDays { get; set; }
		public int SWOScheduleMaxIntervalValueMonths { get; set; }
		public int SWORescheduleMaxIntervalValueMonth { get; set; }
		/// <summary>
		/// The months, weeks, counter and two day limits are separate ints, and nothing in this
		/// class chooses which one applies.
		/// </summary>
		public int RWDTimelineChangeMaxIntervalValueMonths { get; set; }
		public int RWDTimelineChangeMaxIntervalValueWeeks { get; set; }
		public int RWDTimelineChangeMaxIntervalValueCounter { get; set; }
		public int RWDTimelineChangeGreaterThanMaxIntervalValueDays { get; set; }
		public int RWDTimelineChangeLessThanMaxIntervalValueDays { get; set; }
		public int ENVRecordLockPeriod { get; set; }
		public string DefectFormName { get; set; }
		public int MaxRotationMonth { get; set; }
		public int MaxCertificateEditDays { get; set; }
		public string DamagePrefix { get; set; }
		public string GuaranteePrefix { get; set; }
		public int DMWorkOrderRescheduleMinIntervalValueWeeks { get; set; }
		public int PositionListDateRangeForReceiptOfOrder { get; set; }
		public int PositionListDateRangeForOrderReq { get; set; }
		/// <summary>
		/// Versions are plain strings, so an ordinal comparison is not a version comparison: "10.0"
		/// sorts before "9.0" because '1' comes before '9'.
		/// </summary>
		public string ReleaseVersion { get; set; }
		public string AssistanceDetails { get; set; }
		public string UserGuideLink { get; set; }
		public string BudgetDefaultChartHeaderId { get; set; }
		public bool BudgetIsUseDefaultChartHeaderId { get; set; }
		public string VesselUserDefaultPassword { get; set; }
		public string VMSCargoURL { get; set; }
		public string VMSLeisureURL { get; set; }
		public string LatestVesselReleaseVersion { get; set; }
		public int AccVesselTransactionThresholdDays { get; set; }
		public int AccEntityTransactionThresholdDays { get; set; }
		public int SupplyScheduleDays { get; set; }
		public bool AccEntityRecharges { get; set; }
		public bool AccEntityRecoveries { get; set; }
		public string EGroupINVCurrRestriction { get; set; }
		public bool IsWeekendAllowed { get; set; }
		/// <summary>
		/// Size limits use three numeric types: decimal here, long for VesselImageMaxSize and
		/// double for DefaultAttachmentMaxSize. C# has no implicit conversion between decimal and
		/// double, so comparing the two needs an explicit cast.
		/// </summary>
		public decimal CrewMergeDocMaxSizeLimit { get; set; }
		public string CrewSupplyOfficeLabel { get; set; }
		public string CrewCoordinationOfficeLabel { get; set; }
		public bool PreviewContractTemplateSignature { get; set; }
		public int CounterWorkOrderRescheduleMaxLimit { get; set; }
		/// <summary>
		/// Nullable bool, so null (no value stored) differs from false; reading .Value while it is
		/// null throws.
		/// </summary>
		public bool? FetchPlanningSearchFromSp { get; set; }
		public int PlannedForMaxLimit { get; set; }
		public int CalendarWOPlannedForMaxDays { get; set; }
		public int CounterWOPlannedForMaxDays { get; set; }
		public string CounterWORescheduleInstructions { get; set; }
		public string CalendarWORescheduleInstructions { get; set; }
		public string CrewSupplyType { get; set; }
		public string WorkAndRestLRApprovalMessage { get; set; }
		public int PurchSplitOrderBySupplier { get; set; }
		public int PMCalendarMaxRescheduleInterval { get; set; }
		public int AllowedFutureManualPaymentDateInDays { get; set; }
		public int PMRescheduleWorkOrderMaxDays { get; set; }
		/// <summary>
		/// Nullable date, so null means no date is stored, which differs from DateTime.MinValue.
		/// </summary>
		public DateTime? CrewOptimiserReloadAndRerunConfigDisableDate { get; set; }
		public int CrewOverlapGracePeriod { get; set; }
		public int ScanPcTimeSpan { get; set; }
		public string AutoPCScanMessage { get; set; }
		public string OperationRiskAnalyzerDocumentFile { get; set; }
		public string SFSalesforceLinkURL { get; set; }
		public string PolicyAssignmentEmailUrl { get; set; }
		public string PolicyAssignmentAccessCodeCharacters { get; set; }
		/// <summary>
		/// The character pool and the code length are separate settings; nothing here ties them
		/// together, keeps the pool non-empty or keeps the length above zero.
		/// </summary>
		public int PolicyAssignmentAccessCodeLength { get; set; }
		public int OptimiserCalculateVesselTypeExpForLastXMonths { get; set; }
		public string PolicyAssignmentSendEmailSystem { get; set; }
		public string PolicyAssignmentSendGridApiKey { get; set; }
		public string PolicyAssignmentSendGridNewPoliciesEmailTemplateId { get; set; }
		public string CrewPayrollBucketAWSAccessKey { get; set; }
		public string CrewPayrollBucketAWSSecretKey { get; set; }
		public string FinanceVSIEmailBody { get; set; }
		public string FinanceVSIEmailSubject { get; set; }
		public string PCAgeOverdueMessage { get; set; }
		public string PCAgeDueMessage { get; set; }
		public int PCMaxAgeLimit { get; set; }
		/// <summary>
		/// The max is declared before the min, and the class does not check that PCMinAgeLimit ≤
		/// PCMaxAgeLimit.
		/// </summary>
		public int PCMinAgeLimit { get; set; }
		public string PolicyAssignmentSendGridEditPoliciesEmailTemplateId { get; set; }
		public string PolicyAssignmentSendGridCompletedPoliciesEmailTemplateId { get; set; }
		public bool? FetchRelieverReportFromSp { get; set; }
		public int CrewGanttViewVesselLimit { get; set; }
		public int CrewGanttViewRankLimit { get; set; }
		/// <summary>
		/// A long, so it can hold byte counts past int.MaxValue (about 2.1 billion).
		/// </summary>
		public long VesselImageMaxSize { get; set; }
		public string InspectionImageDownloadForRptTempPath { get; set; }
		public int CrewRecruitementDefaultSubStatus { get; set; }
		/// <summary>
		/// The lower and higher From/To pairs are four independent ints; the class checks neither
		/// From ≤ To nor that the lower range sits below the higher one.
		/// </summary>
		public int CrewGanttViewLowerLimitFrom { get; set; }
		public int CrewGanttViewLowerLimitTo { get; set; }
		public int CrewGanttViewHigherLimitFrom { get; set; }
		public int CrewGanttViewHigherLimitTo { get; set; }
		public int PlanRelieverSearchMaxResultCount { get; set; }
		public string VNetCorrectiveActionPlansUrl { get; set; }
		public string VNetCustomerDashboardUrl { get; set; }
		public string VNetFleetPerformanceInstructionUrl { get; set; }
		/// <summary>
		/// A double, unlike the decimal and long size limits elsewhere in this class.
		/// </summary>
		public double DefaultAttachmentMaxSize { get; set; }
		public string CrewDefaultContractType { get; set; }
		public int VIRExecutiveSummaryMinLength { get; set; }
		public string AllomentIBANValidationMessage { get; set; }
		/// <summary>
		/// The pattern is stored only as text. It has to be turned into a Regex by whoever reads
		/// it, and a malformed pattern fails only at that point, with an ArgumentException. The
		/// same holds for CrewFly2cRemoveNonLetterCharRegex.
		/// </summary>
		public string AllomentIBANValidationRegex { get; set; }
		public int PCAuditDateLimitInMonth { get; set; }
		public int PortAlertAcknowledgeValidity { get; set; }
		public int PendingAcknowledgementMaxInDays { get; set; }
		public int CrewHoursOutsidePeriodAllowedInDays { get; set; }
		/// <summary>
		/// The range is one string rather than two dates, so a reader must parse it before using
		/// it.
		/// </summary>
		public string DebriefingTrainingDateRange { get; set; }
		public string CrewJoinedCompanyInstruction { get; set; }
		public string CrewRankSeniorityInstruction { get; set; }
		/// <summary>
		/// Times are stored as strings, not TimeSpan or DateTime, so they need parsing before any
		/// arithmetic.
		/// </summary>
		public string OptimiserLockingTime { get; set; }
		public string OptimiserUnderReviewTime { get; set; }
		public string PayrollResetCrewWarning { get; set; }
		public int ContractWageStartThreshold { get; set; }
		public int PRLAllowanceTrackerVesselCount { get; set; }
		public string PayrollResetPayPeriodWarning { get; set; }
		public int CrewLineupFileNameMaxLength { get; set; }
		public string CrewComplianceEffectiveNotes { get; set; }
		public string FleetPerformanceInstructionsDocumentFile { get; set; }
		public decimal EntityComparatorLimit { get; set; }
		public int EntityComparatorAged { get; set; }
		public decimal EntityFreightLimit { get; set; }
		public int PreviouslyOnboardCrewRangeYears { get; set; }
		/// <summary>
		/// A decimal keeps base-10 fractions exact, so 100 multiplied by a rate of 3.5 gives
		/// exactly 350, with no binary rounding.
		/// </summary>
		public decimal ZennozaUsdToAedExchangeRate { get; set; }
		public string SeafarerNotificationEndPoint { get; set; }
		public int PlanningManagerSignoffRecordsDays { get; set; }
		public int TorvalixSummaryApprovedLimitDays { get; set; }
		public int TorvalixSummaryRejectedLimitdDays { get; set; }
		/// <summary>
		/// Speed and consumption each have four whole-number tolerances, over and under at green
		/// and at amber; the class does not enforce any order between the green and amber values.
		/// </summary>
		public int SpeedToleranceOverCPGreen { get; set; }
		public int SpeedToleranceUnderCPGreen { get; set; }
		public int SpeedToleranceOverCPAmber { get; set; }
		public int SpeedToleranceUnderCPAmber { get; set; }
		public int ConsumptionToleranceUnderCPGreen { get; set; }
		public int ConsumptionToleranceOverCPGreen { get; set; }
		public int ConsumptionToleranceUnderCPAmber { get; set; }
		public int ConsumptionToleranceOverCPAmber { get; set; }
		/// <summary>
		/// Nullable, so null means no sync date is stored, which differs from DateTime.MinValue.
		/// </summary>
		public DateTime? CrewFly2cLastSyncDate { get; set; }
		public string CrewFly2cPostUrl { get; set; }
		public string CrewFly2cSettingNotes { get; set; }
		public string CrewFly2cBookFlightTicketsNotes { get; set; }
		public string CrewFly2cRemoveNonLetterCharRegex { get; set; }
		public string CrewFly2cApiUrl { get; set; }
		public string SendGridApiAccessKey { get; set; }
		public string SendGridApiUrl { get; set; }
		/// <summary>
		/// Unlike its int neighbours this is int?, so null (no value) stays apart from 0.
		/// </summary>
		public int? MobOverviewCrewJoiningInNextXDays { get; set; }
		public int MOCClosedInLastNMonthValue { get; set; }
		public int ZennozaTimesheetMissingCrewCount { get; set; }
		public string PrchRequestNewSupplierLink { get; set; }
		public string HobGroupReportApiUrl { get; set; }
		public string MobilisationChecklistApproveMessage { get; set; }
		public string CrewCMSLinkURL { get; set; }
		public string ExternalLocationPDFOwnerPassword { get; set; }
		public int PrchVesLeavingMgmtMnthsLimit { get; set; }
		public int PrchVesLeftMgmtMnthsLimit { get; set; }
		public string MobilisationChecklistSignOffMessage { get; set; }
		public int EnvManWeeklyEventAlertInDays { get; set; }
		public int ServiceTrackerConfirmationDays { get; set; }
		public bool CheckHazoccWorkRelatedFlagForLTI { get; set; }
		public int CRWLastXDaysServiceRecord { get; set; }
		public int CRWPlanningRuleCheckRequiredForApprovalTypesInXMonths { get; set; }
		public int CRWRelieverReportFilterDays { get; set; }
		public int ActiveUserFleetMaxLimit { get; set; }
		/// <summary>
		/// The group's reporting currency code; callers fall back to USD when it is blank.
		/// </summary>
		public string GroupCurrency { get; set; }
		public string VatChartId { get; set; }
		public bool IsAccountingCompanyCustomisedRates { get; set; }
		public bool AllowTQOrderAuth { get; set; }
		public bool AllowZeroFOAccrual { get; set; }
		public bool AllowZeroUnitPrice { get; set; }
		public bool ClientBasedSupplier { get; set; }
		public bool SingleSupplierJustification { get; set; }
		public bool TQEnabled { get; set; }
		public string MarketPlaceCatalogOffersNotAvailableNote { get; set; }
		public bool CrewExpSummaryViewByVesGenType { get; set; }
		public bool EnablePermitWithCOWSections { get; set; }
		/// <summary>
		/// Despite the name it holds an int, not a flag, and reads 0 when unset.
		/// </summary>
		public int EnableDataCorrectionBasedOnNoOfDays { get; set; }
		public decimal HSBCIndiaDomesticNEFTLimit { get; set; }
		/// <summary>
		/// How many days back the approvals list looks by default.
		/// </summary>
		public int DefaultApprovalLookBackDays { get; set; }
		public bool CopyAlternativeNumberToComponentCode { get; set; }
		/// <summary>
		/// Nullable bool, so three states are possible: true, false or null.
		/// </summary>
		public bool? GBLFNFundRequestAutomation { get; set; }
		public string CopyAlternativeNumberTypeComponentCode { get; set; }
		public int PMSLibrarySpareBulkImportValidationBatchSize { get; set; }
		public string VRuleHeader { get; set; }
		public bool OfficeHazoccSafeActShowPotentialConsequence { get; set; }
		public bool OfficeHazoccUnsafeActShowPotentialConsequence { get; set; }
		public bool OfficeHazoccUnsafeConditionShowPotentialConsequence { get; set; }
		public bool OfficeHazoccSafeActShowOfficeOperation { get; set; }
		public bool OfficeHazoccUnsafeActShowOfficeOperation { get; set; }
		public bool OfficeHazoccUnsafeConditionShowOfficeOperation { get; set; }
		public bool OfficeHazoccSafeActShowPositiveObservation { get; set; }
		public bool OfficeHazoccUnsafeActShowUnsafeActDropdown { get; set; }
		public bool OfficeHazoccUnsafeConditionShowUnsafeConditionDropdown { get; set; }
		public int PaymentTerms { get; set; }
		public int DefaultCreditDays { get; set; }
		public bool PurchEnableWarehouseMgmt { get; set; }
		public bool AccountCodeChangePoStage { get; set; }
		public int CrwHistoricalChecklistLastXMonthRecords { get; set; }
		public string CrewOwnerStartInstruction { get; set; }
		public string CrewChangeB2BDefaultSignOffReason { get; set; }
		public bool PurchBypassLoginOrderAuth { get; set; }
	}

	/// <summary>
	/// The strings start as empty rather than null. HasPermission is nullable, so a row can be
	/// granted, denied or left unset.
	/// </summary>
	public class MappingDetails
	{
		public Guid Id { get; set; }
		public string Name { get; set; } = string.Empty;
		public string Identifier { get; set; } = string.Empty;
		public string ModuleName { get; set; } = string.Empty;
		public bool? HasPermission { get; set; }
		public bool IsPrimary { get; set; } = false;
	}

	public class MappingDetailsRequest
	{
		/// <summary>
		/// Starts as null despite `null!`, while Identifier starts as an empty string.
		/// </summary>
		public List<MappingDetails> PermissionsData { get; set; } = null!;
		public string Identifier { get; set; } = string.Empty;
	}

	public class MenuControlRoleMappingDetailRequest
	{
		/// <summary>
		/// Control rows and menu rows each carry their own HasAccess flag, and RoleIdentifier names
		/// the role they apply to.
		/// </summary>
		public List<ControlModuleMappingDetail> ControlsMappingList { get; set; } = null!;
		public List<MenuDetailsForMapping> MenuMappingList { get; set; } = null!;
		public string RoleIdentifier { get; set; } = null!;
	}

	public class MenuDetail
	{
		public string? SMNId { get; set; }
		public string? MenuName { get; set; }
		public string? ToolTip { get; set; }
		public string? ParentSMNId { get; set; }
		public bool IsQuickLink { get; set; }
		public string? NavigationType { get; set; }
		public string? WPFModuleName { get; set; }
		public string? WPFViewName { get; set; }
		public string? WPFIconGeometryResourceName { get; set; }
		public string? WPFNavigationParametersJson { get; set; }
		public int? MenuSequence { get; set; }
		/// <summary>
		/// Two ordering values, one int and one decimal; the decimal can sit between whole
		/// positions, for example 1.5 between 1 and 2.
		/// </summary>
		public decimal? MenuSequenceDec { get; set; }
		public bool IsModule { get; set; } = false;
		public string? ModuleIdentifier { get; set; } = null;
		/// <summary>
		/// An int, not a bool like IsQuickLink, that starts at 0.
		/// </summary>
		public int IsVesselView { get; set; } = 0;
		public string? ParentQuickLink { get; set; } = null;
		public string? SearchKeywords { get; set; } = null;
		public string? HierarchyText { get; set; } = null;
	}

	/// <summary>
	/// A trimmed MenuDetail plus HasAccess; it is the element type of
	/// MenuControlRoleMappingDetailRequest.MenuMappingList.
	/// </summary>
	public class MenuDetailsForMapping
{
		public string? SMNId { get; set; }
		public string? MenuName { get; set; }
		public string? ParentSMNId { get; set; }
		public bool IsQuickLink { get; set; }
		public int? MenuSequence { get; set; }
		public decimal? MenuSequenceDec { get; set; }
		public bool HasAccess { get; set; }
		public int IsVesselView { get; set; } = 0;
	}

	public class Module
	{
		public Guid ModuleId { get; set; }
		public string ModuleName { get; set; } = null!;
		public string? ModuleType { get; set; }
		public string? ModuleFilename { get; set; }
		public string? ModulePath { get; set; }
		public string? DefaultView { get; set; }
		public string? NavigatorText { get; set; }
		public string? NavigatorImage { get; set; }
		public string? NavigatorTooltip { get; set; }
		public bool IsAvailable { get; set; }
		public bool IsShown { get; set; }
		/// <summary>
		/// LoadMode is a bool here but an int in ModuleDetails, so copying between the two types
		/// needs an explicit conversion.
		/// </summary>
		public bool LoadMode { get; set; }
		public string? WebApiKey { get; set; }
		public bool IsWebApiKeyRequired { get; set; }
	}

	public class ModuleDetails
	{
		public string? CatalogId { get; set; }
		public string DefaultView { get; set; } = null!;
		public bool IsAvailable { get; set; }
		public bool IsShown { get; set; }
		public int LoadMode { get; set; }
		public string ModuleFilename { get; set; } = null!;
		public Guid ModuleId { get; set; }
		public string ModuleIdentifier { get; set; } = null!;
		public string ModuleName { get; set; } = null!;
		public string ModulePath { get; set; } = null!;
		public string ModuleType { get; set; } = null!;
		public string NavigatorImage { get; set; } = null!;
		public string NavigatorText { get; set; } = null!;
		public string NavigatorTooltip { get; set; } = null!;
	}

	public class ModuleRequest
	{
		public string ModuleName { get; set; } = null!;
		/// <summary>
		/// Nullable, so null stays distinct from false.
		/// </summary>
		public bool? isAvailable { get; set; }
		public string ModuleIdentifier { get; set; } = null!;
	}

	public class PFFleetDetails
	{
		public string FleetIdentifier { get; set; } = null!;
		public string FleetName { get; set; } = null!;
		public bool IsActive { get; set; }

		/// <summary>
		/// Nullable here, unlike the non-nullable UpdatedOn field in GlobalSettings.
		/// </summary>
		public DateTime? UpdatedOn { get; set; }
		public string UpdatedBy { get; set; } = null!;
	}

	public class PFFleetSearchRequest
	{
		public string FleetName { get; set; } = null!;
		public bool? IsActive { get; set; }
	}

	public class PFFleetVesselDetails
	{
		public string ManagementId { get; set; } = null!;
		public string CoyId { get; set; }
		/// <summary>
		/// The "Vessle" spelling is part of the member names, so renaming these members changes
		/// what any name-based serializer reads and writes.
		/// </summary>
		public string VessleId { get; set; } = null!;
		public string VessleName { get; set; }
		public string VessleType { get; set; }
		/// <summary>
		/// Both management dates are nullable, and nothing checks that the start comes before the
		/// end.
		/// </summary>
		public DateTime? ManagementStart { get; set; }
		public DateTime? ManagementEndDate { get; set; }
		public bool? CoyPostFixtureDataLoy { get; set; }
	}

	public class Report
	{
		public string ReportName { get; set; } = null!;
		public string RptId { get; set; } = null!;
		public string Tags { get; set; } = null!;
		public string ReportTypeId { get; set; } = null!;
		public string NavigationModuleName { get; set; } = null!;
		public string NavigationViewName { get; set; } = null!;
		public string NavigationParameterJSon { get; set; } = null!;
	}

	public class ReportPermission
	{
		public string FileName { get; set; } = null!;
	}

	public class RoleDetails
	{
		public bool? IsApplicableForVessel { get; set; }
		public bool? IsDefaultRoleForVessel { get; set; }
		public Guid RoleId { get; set; }
		public string RoleIdentifier { get; set; } = null!;
		public string RoleName { get; set; } = null!;
		public string? StartupModuleIdentifier { get; set; }
	}

	/// <summary>
	/// Same members and types as RoleDetails, so values copy across one-to-one by name.
	/// </summary>
	public class RoleDetailsRequest
	{
		public bool? IsApplicableForVessel { get; set; }
		public bool? IsDefaultRoleForVessel { get; set; }
		public Guid RoleId { get; set; }
		public string RoleIdentifier { get; set; } = null!;
		public string RoleName { get; set; } = null!;
		public string? StartupModuleIdentifier { get; set; }
	}
	public class SiteInfo
	{
		public string? SITID { get; set; }
		public string? SITName { get; set; }
		public string? SITType { get; set; }

		public string? SITLocCode { get; set; }

		/// <summary>
		/// Non-nullable, so an unset expiry reads as DateTime.MinValue rather than null.
		/// </summary>
		public DateTime SITExpire { get; set; }

		/// <summary>
		/// stores the shipsure location code.
		/// </summary>
		public string? SITRepLocation { get; set; }

		/// <summary>
		/// stores the shoresure2 location code.
		/// </summary>
		public string? SITShipsure2RepLocation { get; set; }
	}
}
