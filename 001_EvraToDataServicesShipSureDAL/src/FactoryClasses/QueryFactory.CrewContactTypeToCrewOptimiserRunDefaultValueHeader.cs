using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory to create new, ready-to-use EntityQuery instances.</summary>
	public partial class QueryFactory
	{
		/// <summary>Gets a new, ready-to-use query object for CrewContactTypeEntity instances.</summary>
		public EntityQuery<CrewContactTypeEntity> CrewContactType
		{
			// Every read of this property calls Create again, so each access builds a separate
			// query. Filters added to one result are not seen by the next read. A caller who
			// refines a query over several statements must keep it in a local variable, not read
			// the property again.
			get { return Create<CrewContactTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractDetailEntity instances.</summary>
		public EntityQuery<CrewContractDetailEntity> CrewContractDetail
		{
			// Nothing is cached or stored in this class, so two callers never share a query
			// object. Each can refine its own copy without affecting the other.
			get { return Create<CrewContractDetailEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractFormFieldEntity instances.</summary>
		public EntityQuery<CrewContractFormFieldEntity> CrewContractFormField
		{
			// The type argument passed to Create must be the same entity type as the declared
			// EntityQuery return type. The compiler enforces this match, so a mismatched pair
			// fails to build rather than querying the wrong table.
			get { return Create<CrewContractFormFieldEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractFormFieldMappingEntity instances.</summary>
		public EntityQuery<CrewContractFormFieldMappingEntity> CrewContractFormFieldMapping
		{
			// A property is used here instead of a method, but it still does work on each get.
			// Read it once per query you intend to build.
			get { return Create<CrewContractFormFieldMappingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractingCompanyEntity instances.</summary>
		public EntityQuery<CrewContractingCompanyEntity> CrewContractingCompany
		{
			get { return Create<CrewContractingCompanyEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractLogEntity instances.</summary>
		public EntityQuery<CrewContractLogEntity> CrewContractLog
		{
			get { return Create<CrewContractLogEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractServiceMapEntity instances.</summary>
		public EntityQuery<CrewContractServiceMapEntity> CrewContractServiceMap
		{
			get { return Create<CrewContractServiceMapEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractSignatureStatusEntity instances.</summary>
		public EntityQuery<CrewContractSignatureStatusEntity> CrewContractSignatureStatus
		{
			get { return Create<CrewContractSignatureStatusEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractSigningManagerEntity instances.</summary>
		public EntityQuery<CrewContractSigningManagerEntity> CrewContractSigningManager
		{
			get { return Create<CrewContractSigningManagerEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractStatusEntity instances.</summary>
		public EntityQuery<CrewContractStatusEntity> CrewContractStatus
		{
			get { return Create<CrewContractStatusEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractTemplateEntity instances.</summary>
		public EntityQuery<CrewContractTemplateEntity> CrewContractTemplate
		{
			get { return Create<CrewContractTemplateEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewContractTemplateSignatureMapEntity instances.</summary>
		public EntityQuery<CrewContractTemplateSignatureMapEntity> CrewContractTemplateSignatureMap
		{
			get { return Create<CrewContractTemplateSignatureMapEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewCostCentreEntity instances.</summary>
		public EntityQuery<CrewCostCentreEntity> CrewCostCentre
		{
			get { return Create<CrewCostCentreEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewCostCentreVesselMappingEntity instances.</summary>
		public EntityQuery<CrewCostCentreVesselMappingEntity> CrewCostCentreVesselMapping
		{
			get { return Create<CrewCostCentreVesselMappingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewCourseEntity instances.</summary>
		public EntityQuery<CrewCourseEntity> CrewCourse
		{
			get { return Create<CrewCourseEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewCourseCertificateEntity instances.</summary>
		public EntityQuery<CrewCourseCertificateEntity> CrewCourseCertificate
		{
			get { return Create<CrewCourseCertificateEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDebriefingEntity instances.</summary>
		public EntityQuery<CrewDebriefingEntity> CrewDebriefing
		{
			get { return Create<CrewDebriefingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDebriefingActionEntity instances.</summary>
		public EntityQuery<CrewDebriefingActionEntity> CrewDebriefingAction
		{
			get { return Create<CrewDebriefingActionEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDebriefingAnswerEntity instances.</summary>
		public EntityQuery<CrewDebriefingAnswerEntity> CrewDebriefingAnswer
		{
			get { return Create<CrewDebriefingAnswerEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDebriefingQuestionEntity instances.</summary>
		public EntityQuery<CrewDebriefingQuestionEntity> CrewDebriefingQuestion
		{
			get { return Create<CrewDebriefingQuestionEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDetailsChangeLogEntity instances.</summary>
		public EntityQuery<CrewDetailsChangeLogEntity> CrewDetailsChangeLog
		{
			get { return Create<CrewDetailsChangeLogEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocsHistoryEntity instances.</summary>
		public EntityQuery<CrewDocsHistoryEntity> CrewDocsHistory
		{
			get { return Create<CrewDocsHistoryEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentEntity instances.</summary>
		public EntityQuery<CrewDocumentEntity> CrewDocument
		{
			get { return Create<CrewDocumentEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentArchivedEntity instances.</summary>
		public EntityQuery<CrewDocumentArchivedEntity> CrewDocumentArchived
		{
			// This query is for its own entity type. It is built separately from the CrewDocument
			// query, and neither includes the other's results unless the caller joins them.
			get { return Create<CrewDocumentArchivedEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentMarlinsEntity instances.</summary>
		public EntityQuery<CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			get { return Create<CrewDocumentMarlinsEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentMasterLeadTimeEntity instances.</summary>
		public EntityQuery<CrewDocumentMasterLeadTimeEntity> CrewDocumentMasterLeadTime
		{
			get { return Create<CrewDocumentMasterLeadTimeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentStatusEntity instances.</summary>
		public EntityQuery<CrewDocumentStatusEntity> CrewDocumentStatus
		{
			get { return Create<CrewDocumentStatusEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentTypeEntity instances.</summary>
		public EntityQuery<CrewDocumentTypeEntity> CrewDocumentType
		{
			get { return Create<CrewDocumentTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewDocumentTypeGroupEntity instances.</summary>
		public EntityQuery<CrewDocumentTypeGroupEntity> CrewDocumentTypeGroup
		{
			get { return Create<CrewDocumentTypeGroupEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewEventTypeEntity instances.</summary>
		public EntityQuery<CrewEventTypeEntity> CrewEventType
		{
			get { return Create<CrewEventTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewExpectedWageEntity instances.</summary>
		public EntityQuery<CrewExpectedWageEntity> CrewExpectedWage
		{
			get { return Create<CrewExpectedWageEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewExperienceMatrixTypeEntity instances.</summary>
		public EntityQuery<CrewExperienceMatrixTypeEntity> CrewExperienceMatrixType
		{
			get { return Create<CrewExperienceMatrixTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewExperienceTypeEntity instances.</summary>
		public EntityQuery<CrewExperienceTypeEntity> CrewExperienceType
		{
			get { return Create<CrewExperienceTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewFormFieldEntity instances.</summary>
		public EntityQuery<CrewFormFieldEntity> CrewFormField
		{
			get { return Create<CrewFormFieldEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewFormFieldTemplateMappingEntity instances.</summary>
		public EntityQuery<CrewFormFieldTemplateMappingEntity> CrewFormFieldTemplateMapping
		{
			get { return Create<CrewFormFieldTemplateMappingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewFormTemplateEntity instances.</summary>
		public EntityQuery<CrewFormTemplateEntity> CrewFormTemplate
		{
			get { return Create<CrewFormTemplateEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewFormTemplateTypeEntity instances.</summary>
		public EntityQuery<CrewFormTemplateTypeEntity> CrewFormTemplateType
		{
			get { return Create<CrewFormTemplateTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewFormTemplateVesselMappingEntity instances.</summary>
		public EntityQuery<CrewFormTemplateVesselMappingEntity> CrewFormTemplateVesselMapping
		{
			get { return Create<CrewFormTemplateVesselMappingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewHOBReportInvoiceTrackingEntity instances.</summary>
		public EntityQuery<CrewHOBReportInvoiceTrackingEntity> CrewHOBReportInvoiceTracking
		{
			get { return Create<CrewHOBReportInvoiceTrackingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewHOBReportMasterRuleEntity instances.</summary>
		public EntityQuery<CrewHOBReportMasterRuleEntity> CrewHOBReportMasterRule
		{
			get { return Create<CrewHOBReportMasterRuleEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewHOBReportRuleEntity instances.</summary>
		public EntityQuery<CrewHOBReportRuleEntity> CrewHOBReportRule
		{
			get { return Create<CrewHOBReportRuleEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewHobreportVesCrewSummaryEntity instances.</summary>
		public EntityQuery<CrewHobreportVesCrewSummaryEntity> CrewHobreportVesCrewSummary
		{
			// The casing of this member differs from the CrewHOBReport members above it. Callers
			// must use Hobreport exactly as written, because C# member names are case-sensitive.
			get { return Create<CrewHobreportVesCrewSummaryEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewImageEntity instances.</summary>
		public EntityQuery<CrewImageEntity> CrewImage
		{
			get { return Create<CrewImageEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewIncompatibilityTypeEntity instances.</summary>
		public EntityQuery<CrewIncompatibilityTypeEntity> CrewIncompatibilityType
		{
			get { return Create<CrewIncompatibilityTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewIncompatibleCompanyEntity instances.</summary>
		public EntityQuery<CrewIncompatibleCompanyEntity> CrewIncompatibleCompany
		{
			get { return Create<CrewIncompatibleCompanyEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewIncompatibleCrewEntity instances.</summary>
		public EntityQuery<CrewIncompatibleCrewEntity> CrewIncompatibleCrew
		{
			get { return Create<CrewIncompatibleCrewEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewIncompatibleOfficeEntity instances.</summary>
		public EntityQuery<CrewIncompatibleOfficeEntity> CrewIncompatibleOffice
		{
			get { return Create<CrewIncompatibleOfficeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewIncompatibleVesselEntity instances.</summary>
		public EntityQuery<CrewIncompatibleVesselEntity> CrewIncompatibleVessel
		{
			get { return Create<CrewIncompatibleVesselEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewIncompatibleVesselTypeEntity instances.</summary>
		public EntityQuery<CrewIncompatibleVesselTypeEntity> CrewIncompatibleVesselType
		{
			get { return Create<CrewIncompatibleVesselTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewInterviewDetailEntity instances.</summary>
		public EntityQuery<CrewInterviewDetailEntity> CrewInterviewDetail
		{
			get { return Create<CrewInterviewDetailEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewLineupEntity instances.</summary>
		public EntityQuery<CrewLineupEntity> CrewLineup
		{
			get { return Create<CrewLineupEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewLineupMemoEntity instances.</summary>
		public EntityQuery<CrewLineupMemoEntity> CrewLineupMemo
		{
			get { return Create<CrewLineupMemoEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMapTemplatePolicyHeaderEntity instances.</summary>
		public EntityQuery<CrewMapTemplatePolicyHeaderEntity> CrewMapTemplatePolicyHeader
		{
			get { return Create<CrewMapTemplatePolicyHeaderEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarketingContactPreferenceEntity instances.</summary>
		public EntityQuery<CrewMarketingContactPreferenceEntity> CrewMarketingContactPreference
		{
			get { return Create<CrewMarketingContactPreferenceEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarketingContactTypeEntity instances.</summary>
		public EntityQuery<CrewMarketingContactTypeEntity> CrewMarketingContactType
		{
			get { return Create<CrewMarketingContactTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarketingServicePreferenceEntity instances.</summary>
		public EntityQuery<CrewMarketingServicePreferenceEntity> CrewMarketingServicePreference
		{
			get { return Create<CrewMarketingServicePreferenceEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarketingServiceTypeEntity instances.</summary>
		public EntityQuery<CrewMarketingServiceTypeEntity> CrewMarketingServiceType
		{
			get { return Create<CrewMarketingServiceTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarlinsAnswerTypeEntity instances.</summary>
		public EntityQuery<CrewMarlinsAnswerTypeEntity> CrewMarlinsAnswerType
		{
			get { return Create<CrewMarlinsAnswerTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarlinsInterviewerEntity instances.</summary>
		public EntityQuery<CrewMarlinsInterviewerEntity> CrewMarlinsInterviewer
		{
			get { return Create<CrewMarlinsInterviewerEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarlinsSpokenResultEntity instances.</summary>
		public EntityQuery<CrewMarlinsSpokenResultEntity> CrewMarlinsSpokenResult
		{
			get { return Create<CrewMarlinsSpokenResultEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMarlinsTestEntity instances.</summary>
		public EntityQuery<CrewMarlinsTestEntity> CrewMarlinsTest
		{
			get { return Create<CrewMarlinsTestEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMasterDataEntity instances.</summary>
		public EntityQuery<CrewMasterDataEntity> CrewMasterData
		{
			get { return Create<CrewMasterDataEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMedicalHistoryEntity instances.</summary>
		public EntityQuery<CrewMedicalHistoryEntity> CrewMedicalHistory
		{
			get { return Create<CrewMedicalHistoryEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMedicalTypeEntity instances.</summary>
		public EntityQuery<CrewMedicalTypeEntity> CrewMedicalType
		{
			get { return Create<CrewMedicalTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMemoEntity instances.</summary>
		public EntityQuery<CrewMemoEntity> CrewMemo
		{
			get { return Create<CrewMemoEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMisconductEntity instances.</summary>
		public EntityQuery<CrewMisconductEntity> CrewMisconduct
		{
			get { return Create<CrewMisconductEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobCheckListAnswerDetailEntity instances.</summary>
		public EntityQuery<CrewMobCheckListAnswerDetailEntity> CrewMobCheckListAnswerDetail
		{
			get { return Create<CrewMobCheckListAnswerDetailEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobCheckListHeaderTemplateMappingEntity instances.</summary>
		public EntityQuery<CrewMobCheckListHeaderTemplateMappingEntity> CrewMobCheckListHeaderTemplateMapping
		{
			get { return Create<CrewMobCheckListHeaderTemplateMappingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobChecklistQuestionEntity instances.</summary>
		public EntityQuery<CrewMobChecklistQuestionEntity> CrewMobChecklistQuestion
		{
			get { return Create<CrewMobChecklistQuestionEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobChecklistTemplateEntity instances.</summary>
		public EntityQuery<CrewMobChecklistTemplateEntity> CrewMobChecklistTemplate
		{
			get { return Create<CrewMobChecklistTemplateEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobChecklistTemplateNatMapEntity instances.</summary>
		public EntityQuery<CrewMobChecklistTemplateNatMapEntity> CrewMobChecklistTemplateNatMap
		{
			get { return Create<CrewMobChecklistTemplateNatMapEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobChecklistTemplateQuestionEntity instances.</summary>
		public EntityQuery<CrewMobChecklistTemplateQuestionEntity> CrewMobChecklistTemplateQuestion
		{
			get { return Create<CrewMobChecklistTemplateQuestionEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobCheckListVesselTemplateMappingEntity instances.</summary>
		public EntityQuery<CrewMobCheckListVesselTemplateMappingEntity> CrewMobCheckListVesselTemplateMapping
		{
			get { return Create<CrewMobCheckListVesselTemplateMappingEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobilisationCheckListHeaderEntity instances.</summary>
		public EntityQuery<CrewMobilisationCheckListHeaderEntity> CrewMobilisationCheckListHeader
		{
			get { return Create<CrewMobilisationCheckListHeaderEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobilisationCheckListSnapshotEntity instances.</summary>
		public EntityQuery<CrewMobilisationCheckListSnapshotEntity> CrewMobilisationCheckListSnapshot
		{
			get { return Create<CrewMobilisationCheckListSnapshotEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMobilisationCheckListTypeEntity instances.</summary>
		public EntityQuery<CrewMobilisationCheckListTypeEntity> CrewMobilisationCheckListType
		{
			get { return Create<CrewMobilisationCheckListTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMovementSubTypeEntity instances.</summary>
		public EntityQuery<CrewMovementSubTypeEntity> CrewMovementSubType
		{
			get { return Create<CrewMovementSubTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewMovementTypeEntity instances.</summary>
		public EntityQuery<CrewMovementTypeEntity> CrewMovementType
		{
			get { return Create<CrewMovementTypeEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewNextOfKinEntity instances.</summary>
		public EntityQuery<CrewNextOfKinEntity> CrewNextOfKin
		{
			get { return Create<CrewNextOfKinEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOBCrewChangeLogEntity instances.</summary>
		public EntityQuery<CrewOBCrewChangeLogEntity> CrewOBCrewChangeLog
		{
			get { return Create<CrewOBCrewChangeLogEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOilMajorMinimumRequirementEntity instances.</summary>
		public EntityQuery<CrewOilMajorMinimumRequirementEntity> CrewOilMajorMinimumRequirement
		{
			get { return Create<CrewOilMajorMinimumRequirementEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOilMajorRequirementEntity instances.</summary>
		public EntityQuery<CrewOilMajorRequirementEntity> CrewOilMajorRequirement
		{
			get { return Create<CrewOilMajorRequirementEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserLockedObjectEntity instances.</summary>
		public EntityQuery<CrewOptimiserLockedObjectEntity> CrewOptimiserLockedObject
		{
			get { return Create<CrewOptimiserLockedObjectEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserRequestEntity instances.</summary>
		public EntityQuery<CrewOptimiserRequestEntity> CrewOptimiserRequest
		{
			get { return Create<CrewOptimiserRequestEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserRequestLogEntity instances.</summary>
		public EntityQuery<CrewOptimiserRequestLogEntity> CrewOptimiserRequestLog
		{
			get { return Create<CrewOptimiserRequestLogEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserRequestStatusEntity instances.</summary>
		public EntityQuery<CrewOptimiserRequestStatusEntity> CrewOptimiserRequestStatus
		{
			get { return Create<CrewOptimiserRequestStatusEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserResponseEntity instances.</summary>
		public EntityQuery<CrewOptimiserResponseEntity> CrewOptimiserResponse
		{
			get { return Create<CrewOptimiserResponseEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserResponseBerthEntity instances.</summary>
		public EntityQuery<CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerth
		{
			get { return Create<CrewOptimiserResponseBerthEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserRunDefaultValueDetailEntity instances.</summary>
		public EntityQuery<CrewOptimiserRunDefaultValueDetailEntity> CrewOptimiserRunDefaultValueDetail
		{
			get { return Create<CrewOptimiserRunDefaultValueDetailEntity>(); }
		}

		/// <summary>Gets a new, ready-to-use query object for CrewOptimiserRunDefaultValueHeaderEntity instances.</summary>
		public EntityQuery<CrewOptimiserRunDefaultValueHeaderEntity> CrewOptimiserRunDefaultValueHeader
		{
			get { return Create<CrewOptimiserRunDefaultValueHeaderEntity>(); }
		}
	}
}
