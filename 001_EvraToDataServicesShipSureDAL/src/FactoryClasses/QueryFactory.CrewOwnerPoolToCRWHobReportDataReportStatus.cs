using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce queries.
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>returns a new IEntityQuery for the CrewOwnerPoolEntity type.</summary>
		public EntityQuery<CrewOwnerPoolEntity> CrewOwnerPool { get { return this.Create<CrewOwnerPoolEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPayAllotments2Entity type.</summary>
		public EntityQuery<CrewPayAllotments2Entity> CrewPayAllotments2 { get { return this.Create<CrewPayAllotments2Entity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPayAllotmentTypeEntity type.</summary>
		public EntityQuery<CrewPayAllotmentTypeEntity> CrewPayAllotmentType { get { return this.Create<CrewPayAllotmentTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPayrollCardEntity type.</summary>
		public EntityQuery<CrewPayrollCardEntity> CrewPayrollCard { get { return this.Create<CrewPayrollCardEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPayScaleItemNameEntity type.</summary>
		public EntityQuery<CrewPayScaleItemNameEntity> CrewPayScaleItemName { get { return this.Create<CrewPayScaleItemNameEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPersonalDetailEntity type.</summary>
		public EntityQuery<CrewPersonalDetailEntity> CrewPersonalDetail { get { return this.Create<CrewPersonalDetailEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPersonalDetailsExtentionEntity type.</summary>
		public EntityQuery<CrewPersonalDetailsExtentionEntity> CrewPersonalDetailsExtention { get { return this.Create<CrewPersonalDetailsExtentionEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPersonalEducationDetailEntity type.</summary>
		public EntityQuery<CrewPersonalEducationDetailEntity> CrewPersonalEducationDetail { get { return this.Create<CrewPersonalEducationDetailEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPersonalNoteEntity type.</summary>
		public EntityQuery<CrewPersonalNoteEntity> CrewPersonalNote { get { return this.Create<CrewPersonalNoteEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningDataEntity type.</summary>
		public EntityQuery<CrewPlanningDataEntity> CrewPlanningData { get { return this.Create<CrewPlanningDataEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningHistoryEntity type.</summary>
		public EntityQuery<CrewPlanningHistoryEntity> CrewPlanningHistory { get { return this.Create<CrewPlanningHistoryEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningPoolEntity type.</summary>
		public EntityQuery<CrewPlanningPoolEntity> CrewPlanningPool { get { return this.Create<CrewPlanningPoolEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningPoolVesselApprovalEntity type.</summary>
		public EntityQuery<CrewPlanningPoolVesselApprovalEntity> CrewPlanningPoolVesselApproval { get { return this.Create<CrewPlanningPoolVesselApprovalEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningPoolVesselApprovalTypeEntity type.</summary>
		public EntityQuery<CrewPlanningPoolVesselApprovalTypeEntity> CrewPlanningPoolVesselApprovalType { get { return this.Create<CrewPlanningPoolVesselApprovalTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningPoolVesselRuleEntity type.</summary>
		public EntityQuery<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRule { get { return this.Create<CrewPlanningPoolVesselRuleEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanningPoolVesselRuleTemplateEntity type.</summary>
		public EntityQuery<CrewPlanningPoolVesselRuleTemplateEntity> CrewPlanningPoolVesselRuleTemplate { get { return this.Create<CrewPlanningPoolVesselRuleTemplateEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPlanRestrictHistoryEntity type.</summary>
		public EntityQuery<CrewPlanRestrictHistoryEntity> CrewPlanRestrictHistory { get { return this.Create<CrewPlanRestrictHistoryEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyAccessKeyEntity type.</summary>
		public EntityQuery<CrewPolicyAccessKeyEntity> CrewPolicyAccessKey { get { return this.Create<CrewPolicyAccessKeyEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyAssignmentEntity type.</summary>
		public EntityQuery<CrewPolicyAssignmentEntity> CrewPolicyAssignment { get { return this.Create<CrewPolicyAssignmentEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyCategoryEntity type.</summary>
		public EntityQuery<CrewPolicyCategoryEntity> CrewPolicyCategory { get { return this.Create<CrewPolicyCategoryEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyCategoryTypeMappingEntity type.</summary>
		public EntityQuery<CrewPolicyCategoryTypeMappingEntity> CrewPolicyCategoryTypeMapping { get { return this.Create<CrewPolicyCategoryTypeMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyDetailEntity type.</summary>
		public EntityQuery<CrewPolicyDetailEntity> CrewPolicyDetail { get { return this.Create<CrewPolicyDetailEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyDocumentEntity type.</summary>
		public EntityQuery<CrewPolicyDocumentEntity> CrewPolicyDocument { get { return this.Create<CrewPolicyDocumentEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyHeaderEntity type.</summary>
		public EntityQuery<CrewPolicyHeaderEntity> CrewPolicyHeader { get { return this.Create<CrewPolicyHeaderEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyMgmtTypeMappingEntity type.</summary>
		public EntityQuery<CrewPolicyMgmtTypeMappingEntity> CrewPolicyMgmtTypeMapping { get { return this.Create<CrewPolicyMgmtTypeMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyStatuEntity type.</summary>
		public EntityQuery<CrewPolicyStatuEntity> CrewPolicyStatu { get { return this.Create<CrewPolicyStatuEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyTemplateEntity type.</summary>
		public EntityQuery<CrewPolicyTemplateEntity> CrewPolicyTemplate { get { return this.Create<CrewPolicyTemplateEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPolicyTypeEntity type.</summary>
		public EntityQuery<CrewPolicyTypeEntity> CrewPolicyType { get { return this.Create<CrewPolicyTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPoolEntity type.</summary>
		public EntityQuery<CrewPoolEntity> CrewPool { get { return this.Create<CrewPoolEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPoolNatMapEntity type.</summary>
		public EntityQuery<CrewPoolNatMapEntity> CrewPoolNatMap { get { return this.Create<CrewPoolNatMapEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPoolTeamEntity type.</summary>
		public EntityQuery<CrewPoolTeamEntity> CrewPoolTeam { get { return this.Create<CrewPoolTeamEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPoolTypeEntity type.</summary>
		public EntityQuery<CrewPoolTypeEntity> CrewPoolType { get { return this.Create<CrewPoolTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPoolVesBerthUserAssignmentEntity type.</summary>
		public EntityQuery<CrewPoolVesBerthUserAssignmentEntity> CrewPoolVesBerthUserAssignment { get { return this.Create<CrewPoolVesBerthUserAssignmentEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPreviousExperienceEntity type.</summary>
		public EntityQuery<CrewPreviousExperienceEntity> CrewPreviousExperience { get { return this.Create<CrewPreviousExperienceEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewProcessedEntity type.</summary>
		public EntityQuery<CrewProcessedEntity> CrewProcessed { get { return this.Create<CrewProcessedEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewProcessedExperienceEntity type.</summary>
		public EntityQuery<CrewProcessedExperienceEntity> CrewProcessedExperience { get { return this.Create<CrewProcessedExperienceEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewPromotionStatusEntity type.</summary>
		public EntityQuery<CrewPromotionStatusEntity> CrewPromotionStatus { get { return this.Create<CrewPromotionStatusEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRankEntity type.</summary>
		public EntityQuery<CrewRankEntity> CrewRank { get { return this.Create<CrewRankEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRankCategoryEntity type.</summary>
		public EntityQuery<CrewRankCategoryEntity> CrewRankCategory { get { return this.Create<CrewRankCategoryEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRankGroupEntity type.</summary>
		public EntityQuery<CrewRankGroupEntity> CrewRankGroup { get { return this.Create<CrewRankGroupEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRankGroupRankEntity type.</summary>
		public EntityQuery<CrewRankGroupRankEntity> CrewRankGroupRank { get { return this.Create<CrewRankGroupRankEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRanksSeagullEntity type.</summary>
		public EntityQuery<CrewRanksSeagullEntity> CrewRanksSeagull { get { return this.Create<CrewRanksSeagullEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRecruitmentTrackingStatusEntity type.</summary>
		public EntityQuery<CrewRecruitmentTrackingStatusEntity> CrewRecruitmentTrackingStatus { get { return this.Create<CrewRecruitmentTrackingStatusEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRelationshipTypeEntity type.</summary>
		public EntityQuery<CrewRelationshipTypeEntity> CrewRelationshipType { get { return this.Create<CrewRelationshipTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewReliefRuleEntity type.</summary>
		public EntityQuery<CrewReliefRuleEntity> CrewReliefRule { get { return this.Create<CrewReliefRuleEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRequiredCombinedExperienceEntity type.</summary>
		public EntityQuery<CrewRequiredCombinedExperienceEntity> CrewRequiredCombinedExperience { get { return this.Create<CrewRequiredCombinedExperienceEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRequirementEntity type.</summary>
		public EntityQuery<CrewRequirementEntity> CrewRequirement { get { return this.Create<CrewRequirementEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewrequirementNatMapEntity type.</summary>
		public EntityQuery<CrewrequirementNatMapEntity> CrewrequirementNatMap { get { return this.Create<CrewrequirementNatMapEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewrequirementSrmmapEntity type.</summary>
		public EntityQuery<CrewrequirementSrmmapEntity> CrewrequirementSrmmap { get { return this.Create<CrewrequirementSrmmapEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRestrictedFleetMappingEntity type.</summary>
		public EntityQuery<CrewRestrictedFleetMappingEntity> CrewRestrictedFleetMapping { get { return this.Create<CrewRestrictedFleetMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewRunwayTemplateVesselMappingEntity type.</summary>
		public EntityQuery<CrewRunwayTemplateVesselMappingEntity> CrewRunwayTemplateVesselMapping { get { return this.Create<CrewRunwayTemplateVesselMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewSeafarerNotificationTemplateEntity type.</summary>
		public EntityQuery<CrewSeafarerNotificationTemplateEntity> CrewSeafarerNotificationTemplate { get { return this.Create<CrewSeafarerNotificationTemplateEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceContractTypeEntity type.</summary>
		public EntityQuery<CrewServiceContractTypeEntity> CrewServiceContractType { get { return this.Create<CrewServiceContractTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceDetailEntity type.</summary>
		public EntityQuery<CrewServiceDetailEntity> CrewServiceDetail { get { return this.Create<CrewServiceDetailEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceDetailExtensionEntity type.</summary>
		public EntityQuery<CrewServiceDetailExtensionEntity> CrewServiceDetailExtension { get { return this.Create<CrewServiceDetailExtensionEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceEventEntity type.</summary>
		public EntityQuery<CrewServiceEventEntity> CrewServiceEvent { get { return this.Create<CrewServiceEventEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceNoteEntity type.</summary>
		public EntityQuery<CrewServiceNoteEntity> CrewServiceNote { get { return this.Create<CrewServiceNoteEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceStatusEntity type.</summary>
		public EntityQuery<CrewServiceStatusEntity> CrewServiceStatus { get { return this.Create<CrewServiceStatusEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewServiceTrackingEntity type.</summary>
		public EntityQuery<CrewServiceTrackingEntity> CrewServiceTracking { get { return this.Create<CrewServiceTrackingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewSignOffTypeEntity type.</summary>
		public EntityQuery<CrewSignOffTypeEntity> CrewSignOffType { get { return this.Create<CrewSignOffTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewStatusColorCodeEntity type.</summary>
		public EntityQuery<CrewStatusColorCodeEntity> CrewStatusColorCode { get { return this.Create<CrewStatusColorCodeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTrainingMatrixComplianceDetailsChangeLogEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixComplianceDetailsChangeLogEntity> CrewTrainingMatrixComplianceDetailsChangeLog { get { return this.Create<CrewTrainingMatrixComplianceDetailsChangeLogEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTrainingMatrixExcludeRankMappingEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixExcludeRankMappingEntity> CrewTrainingMatrixExcludeRankMapping { get { return this.Create<CrewTrainingMatrixExcludeRankMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTrainingMatrixHeaderTemplateExclusionEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixHeaderTemplateExclusionEntity> CrewTrainingMatrixHeaderTemplateExclusion { get { return this.Create<CrewTrainingMatrixHeaderTemplateExclusionEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTrainingMatrixTemplateValuesMappingEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixTemplateValuesMappingEntity> CrewTrainingMatrixTemplateValuesMapping { get { return this.Create<CrewTrainingMatrixTemplateValuesMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTrainingNeedEntity type.</summary>
		public EntityQuery<CrewTrainingNeedEntity> CrewTrainingNeed { get { return this.Create<CrewTrainingNeedEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTrainingStatusEntity type.</summary>
		public EntityQuery<CrewTrainingStatusEntity> CrewTrainingStatus { get { return this.Create<CrewTrainingStatusEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTravelMainEntity type.</summary>
		public EntityQuery<CrewTravelMainEntity> CrewTravelMain { get { return this.Create<CrewTravelMainEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTravelSegmentEntity type.</summary>
		public EntityQuery<CrewTravelSegmentEntity> CrewTravelSegment { get { return this.Create<CrewTravelSegmentEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewTravelTrackerEntity type.</summary>
		public EntityQuery<CrewTravelTrackerEntity> CrewTravelTracker { get { return this.Create<CrewTravelTrackerEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewVesselBerthAccessEntity type.</summary>
		public EntityQuery<CrewVesselBerthAccessEntity> CrewVesselBerthAccess { get { return this.Create<CrewVesselBerthAccessEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewVesselBerthNatMapEntity type.</summary>
		public EntityQuery<CrewVesselBerthNatMapEntity> CrewVesselBerthNatMap { get { return this.Create<CrewVesselBerthNatMapEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewVesselContractTemplatesMappingEntity type.</summary>
		public EntityQuery<CrewVesselContractTemplatesMappingEntity> CrewVesselContractTemplatesMapping { get { return this.Create<CrewVesselContractTemplatesMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewVesselListEntity type.</summary>
		public EntityQuery<CrewVesselListEntity> CrewVesselList { get { return this.Create<CrewVesselListEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewVesselPolicyMappingEntity type.</summary>
		public EntityQuery<CrewVesselPolicyMappingEntity> CrewVesselPolicyMapping { get { return this.Create<CrewVesselPolicyMappingEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewWageAgreementTypeEntity type.</summary>
		public EntityQuery<CrewWageAgreementTypeEntity> CrewWageAgreementType { get { return this.Create<CrewWageAgreementTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrewWorkingListEntity type.</summary>
		public EntityQuery<CrewWorkingListEntity> CrewWorkingList { get { return this.Create<CrewWorkingListEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWAirportDetailEntity type.</summary>
		public EntityQuery<CRWAirportDetailEntity> CRWAirportDetail { get { return this.Create<CRWAirportDetailEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrwberthDocumentMappedEntity type.</summary>
		public EntityQuery<CrwberthDocumentMappedEntity> CrwberthDocumentMapped { get { return this.Create<CrwberthDocumentMappedEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWCadetProgramDetailEntity type.</summary>
		public EntityQuery<CRWCadetProgramDetailEntity> CRWCadetProgramDetail { get { return this.Create<CRWCadetProgramDetailEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWCadetProgramTypeEntity type.</summary>
		public EntityQuery<CRWCadetProgramTypeEntity> CRWCadetProgramType { get { return this.Create<CRWCadetProgramTypeEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWCovidVaccineEntity type.</summary>
		public EntityQuery<CRWCovidVaccineEntity> CRWCovidVaccine { get { return this.Create<CRWCovidVaccineEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWDocVerificationTrackerEntity type.</summary>
		public EntityQuery<CRWDocVerificationTrackerEntity> CRWDocVerificationTracker { get { return this.Create<CRWDocVerificationTrackerEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CrwHobReportEntity type.</summary>
		public EntityQuery<CrwHobReportEntity> CrwHobReport { get { return this.Create<CrwHobReportEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWHobReportCrewNatSummaryEntity type.</summary>
		public EntityQuery<CRWHobReportCrewNatSummaryEntity> CRWHobReportCrewNatSummary { get { return this.Create<CRWHobReportCrewNatSummaryEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWHobReportCrewSummaryEntity type.</summary>
		public EntityQuery<CRWHobReportCrewSummaryEntity> CRWHobReportCrewSummary { get { return this.Create<CRWHobReportCrewSummaryEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWHobReportDataEntity type.</summary>
		public EntityQuery<CRWHobReportDataEntity> CRWHobReportData { get { return this.Create<CRWHobReportDataEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWHobReportDataCommentEntity type.</summary>
		public EntityQuery<CRWHobReportDataCommentEntity> CRWHobReportDataComment { get { return this.Create<CRWHobReportDataCommentEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWHobReportDataCrewStatusEntity type.</summary>
		public EntityQuery<CRWHobReportDataCrewStatusEntity> CRWHobReportDataCrewStatus { get { return this.Create<CRWHobReportDataCrewStatusEntity>(); } }
		/// <summary>returns a new IEntityQuery for the CRWHobReportDataReportStatusEntity type.</summary>
		public EntityQuery<CRWHobReportDataReportStatusEntity> CRWHobReportDataReportStatus { get { return this.Create<CRWHobReportDataReportStatusEntity>(); } }
	}
}
