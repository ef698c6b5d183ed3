/*
 * Caches one IEntityRelation for each relation of the Vessel entity in an internal static readonly
 * field, so code in this assembly can reuse a single relation object instead of building
 * VesselRelations each time it needs one. Each field gets its value by creating a new
 * VesselRelations and reading the one property whose name matches the field without its Static
 * suffix; that instance is not kept anywhere here. The class has no other state and no methods
 * beyond an empty static constructor. Because that constructor is declared explicitly, the runtime
 * sets all fields, in textual order, just before the first access to any member of the class.
 * After that, the references never change for the life of the application domain.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get static IEntityRelation objects which represent relations the Vessel entity has with other entities.</summary>
	internal static class StaticVesselRelations
	{
		/// <summary>
		/// Every initializer builds its own VesselRelations rather than sharing one. Type
		/// initialization therefore creates 253 such instances, one per field, and reads exactly
		/// one property from each. To expose a new relation, add the property to VesselRelations
		/// and add a field here named after it plus Static. A misspelled property name fails at
		/// compile time, not at run time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetHeaderEntityUsingVesIdStatic = new VesselRelations().BudgetHeaderEntityUsingVesId;
		/// <summary>
		/// No initializer reads another field of this class, so the declarations can be reordered
		/// freely. An initializer that referred to a field declared below it would see null,
		/// because static field initializers run strictly top to bottom.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHobBillingInputEntityUsingVesIdStatic = new VesselRelations().FNHobBillingInputEntityUsingVesId;
		/// <summary>
		/// If the VesselRelations constructor or any property read here throws, the first access to
		/// any field of this class raises a TypeInitializationException. Every later access throws
		/// again, because the runtime does not retry a failed type initializer.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessaccompEntityUsingVesIdStatic = new VesselRelations().VessaccompEntityUsingVesId;
		/// <summary>
		/// The runtime runs the type initializer once even when several threads reach the class at
		/// the same moment, so all threads observe the same relation references. The readonly
		/// modifier only stops the fields from being reassigned; it does not stop changes to the
		/// objects they point to.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselProductAccountEntityUsingVesIdStatic = new VesselRelations().VesselProductAccountEntityUsingVesId;
		/// <summary>
		/// This property name ends in VesIdVessel rather than VesId. Field names copy property
		/// names verbatim, so callers must use this exact spelling, and a rename in VesselRelations
		/// needs the same rename here.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselDataEntityUsingVesIdVesselStatic = new VesselRelations().ApsVesselDataEntityUsingVesIdVessel;
		/// <summary>
		/// CatalogueVessel on the next line and CatalogVessel on the line after it are different
		/// target entities read from different properties. The two spellings are not
		/// interchangeable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingVesIdStatic = new VesselRelations().BudgetBidRequestEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueVesselEntityUsingVesIdStatic = new VesselRelations().CatalogueVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogVesselEntityUsingVesIdStatic = new VesselRelations().CatalogVesselEntityUsingVesId;
		/// <summary>
		/// This field uses VesselId in place of VesId, copied verbatim from the property. A search
		/// of callers for UsingVesId alone misses this field and
		/// CrewSafetyMomentEntityUsingVesselIdStatic.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderEntityUsingVesselIdStatic = new VesselRelations().CrewTrainingMatrixHeaderEntityUsingVesselId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmoUserVesselFleetEntityEntityUsingVesIdStatic = new VesselRelations().CmoUserVesselFleetEntityEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingVesIdStatic = new VesselRelations().CrewAppraisalEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCostCentreVesselMappingEntityUsingVesIdStatic = new VesselRelations().CrewCostCentreVesselMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewFormTemplateVesselMappingEntityUsingVesIdStatic = new VesselRelations().CrewFormTemplateVesselMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHOBReportInvoiceTrackingEntityUsingVesIdStatic = new VesselRelations().CrewHOBReportInvoiceTrackingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHOBReportRuleEntityUsingVesIdStatic = new VesselRelations().CrewHOBReportRuleEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHobreportVesCrewSummaryEntityUsingVesIdStatic = new VesselRelations().CrewHobreportVesCrewSummaryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleVesselEntityUsingVesIdStatic = new VesselRelations().CrewIncompatibleVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewInterviewDetailEntityUsingVesIdStatic = new VesselRelations().CrewInterviewDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingVesIdStatic = new VesselRelations().CrewLineupEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingVesIdStatic = new VesselRelations().CrewMedicalHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMemoEntityUsingVesIdStatic = new VesselRelations().CrewMemoEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListVesselTemplateMappingEntityUsingVesIdStatic = new VesselRelations().CrewMobCheckListVesselTemplateMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOptimiserResponseBerthEntityUsingVesIdStatic = new VesselRelations().CrewOptimiserResponseBerthEntityUsingVesId;
		/// <summary>
		/// This relation's property ends in CrwNextVesId instead of VesId, so it is a separate
		/// relation object from the VesId-based crew relations around it and cannot stand in for
		/// any of them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwNextVesIdStatic = new VesselRelations().CrewPersonalDetailEntityUsingCrwNextVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningDataEntityUsingVesIdStatic = new VesselRelations().CrewPlanningDataEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingVesIdStatic = new VesselRelations().CrewPlanningPoolVesselRuleEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingVesIdStatic = new VesselRelations().CrewPoolVesBerthUserAssignmentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPreviousExperienceEntityUsingVesIdStatic = new VesselRelations().CrewPreviousExperienceEntityUsingVesId;
		/// <summary>
		/// This field and the next both come from VesselRelations properties that target
		/// CrewProcessedEntity, told apart only by the Current and Last suffixes. An
		/// IEntityRelation carries the fields it joins on, so using one in place of the other in a
		/// query changes which rows are matched, with no compile-time or run-time error.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewProcessedEntityUsingVesIdCurrentStatic = new VesselRelations().CrewProcessedEntityUsingVesIdCurrent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewProcessedEntityUsingVesIdLastStatic = new VesselRelations().CrewProcessedEntityUsingVesIdLast;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingVesIdStatic = new VesselRelations().CrewRequirementEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRestrictedFleetMappingEntityUsingVesIdStatic = new VesselRelations().CrewRestrictedFleetMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRunwayTemplateVesselMappingEntityUsingVesIdStatic = new VesselRelations().CrewRunwayTemplateVesselMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingVesIdStatic = new VesselRelations().CrewServiceDetailEntityUsingVesId;
		/// <summary>
		/// This is a second relation to CrewServiceDetailEntity, beside the field above it, read
		/// from the property with the Invoice suffix. The two are distinct objects and are not
		/// interchangeable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingVesIdInvoiceStatic = new VesselRelations().CrewServiceDetailEntityUsingVesIdInvoice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderTemplateExclusionEntityUsingVesIdStatic = new VesselRelations().CrewTrainingMatrixHeaderTemplateExclusionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelTrackerEntityUsingVesIdStatic = new VesselRelations().CrewTravelTrackerEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselContractTemplatesMappingEntityUsingVesIdStatic = new VesselRelations().CrewVesselContractTemplatesMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingVesIdStatic = new VesselRelations().CrewVesselListEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselPolicyMappingEntityUsingVesIdStatic = new VesselRelations().CrewVesselPolicyMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwmobilisationCheckListTypeExclusionEntityUsingVesIdStatic = new VesselRelations().CrwmobilisationCheckListTypeExclusionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwVesselDefaultStopEntityUsingVesIdStatic = new VesselRelations().CrwVesselDefaultStopEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PositionListAssumptionEntityUsingVesIdStatic = new VesselRelations().PositionListAssumptionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayScaleVesselMapEntityUsingVesIdStatic = new VesselRelations().PrlPayScaleVesselMapEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCrewConfigurationEntityUsingVesIdStatic = new VesselRelations().VesselCrewConfigurationEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselOMTemplateMappingEntityUsingVesIdStatic = new VesselRelations().VesselOMTemplateMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingVesIdStatic = new VesselRelations().CrewAppraisalQuestionAnswerDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListEntityUsingVesIdStatic = new VesselRelations().CrewAppraisalQuestionAnswerListEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTempDocEntityUsingVesIdStatic = new VesselRelations().CrewTempDocEntityUsingVesId;
		/// <summary>
		/// Names in this run are spelled with CRWOB in capitals, while
		/// CrwOBPeriodHeaderEntityUsingVesIdStatic further down uses CrwOB, and the Envman and
		/// ENVMAN fields differ the same way. C# identifiers are case-sensitive, so each field must
		/// match its property's casing exactly.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingVesIdStatic = new VesselRelations().CRWOBAppraisalEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAuditEventLogEntityUsingVesIdStatic = new VesselRelations().CRWOBAuditEventLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamBerthAccessEntityUsingVesIdStatic = new VesselRelations().CRWOBTeamBerthAccessEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingVesIdStatic = new VesselRelations().CRWOBTeamCrewDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamDetailEntityUsingVesIdStatic = new VesselRelations().CRWOBTeamDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingVesIdStatic = new VesselRelations().CRWOBTeamHierarchyEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBVesselTransactionMappingEntityUsingVesIdStatic = new VesselRelations().CRWOBVesselTransactionMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectAuditLogEntityUsingVesIdStatic = new VesselRelations().DefectAuditLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingVesIdStatic = new VesselRelations().DefectReportWorkOrderHseassessmentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectTaskListEntityUsingVesIdStatic = new VesselRelations().DefectTaskListEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingVesIdStatic = new VesselRelations().DefectWorkOrderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocAttachmentEntityUsingVesIdStatic = new VesselRelations().DocAttachmentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManSubscriptionVesselEntityUsingVesIdStatic = new VesselRelations().DocManSubscriptionVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileEntityUsingVesIdStatic = new VesselRelations().DocManCloudFileEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingVesIdStatic = new VesselRelations().DocManCloudFileCommentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileRequestLogEntityUsingVesIdStatic = new VesselRelations().DocManCloudFileRequestLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileTagEntityUsingVesIdStatic = new VesselRelations().DocManCloudFileTagEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileViewLogEntityUsingVesIdStatic = new VesselRelations().DocManCloudFileViewLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailEntityUsingVesIdStatic = new VesselRelations().DocManDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailsSubscriptionLogEntityUsingVesIdStatic = new VesselRelations().DocManDetailsSubscriptionLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManVesselWhitelistEntityUsingVesIdStatic = new VesselRelations().DocManVesselWhitelistEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingVesIdStatic = new VesselRelations().VesDrillCampaignDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingVesIdStatic = new VesselRelations().VesDrillCampaignHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingVesIdStatic = new VesselRelations().VesDrillCampaignVesTypeFleetMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EfmEformTemplateVesselEntityUsingVesIdStatic = new VesselRelations().EfmEformTemplateVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbComponentTestDetailEntityUsingVesIdStatic = new VesselRelations().ElbComponentTestDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingVesIdStatic = new VesselRelations().ElbLogBookEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbVesselLogBookSetupEntityUsingVesIdStatic = new VesselRelations().ElbVesselLogBookSetupEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbVesselParameterEntityUsingVesIdStatic = new VesselRelations().ElbVesselParameterEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RENTEVIAAuditLogEntityUsingVesIdStatic = new VesselRelations().RENTEVIAAuditLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RenteviaDetailEntityUsingVesIdStatic = new VesselRelations().RenteviaDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RenteviaEquipmentDetailEntityUsingVesIdStatic = new VesselRelations().RenteviaEquipmentDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdditionalDetailResponseEntityUsingVesIdStatic = new VesselRelations().EnvmanAdditionalDetailResponseEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingVesIdStatic = new VesselRelations().EnvmanAdvnotificationheaderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAuditlogEntityUsingVesIdStatic = new VesselRelations().EnvmanAuditlogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbrecordEntityUsingVesIdStatic = new VesselRelations().EnvmanGarbrecordEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingVesIdStatic = new VesselRelations().EnvmanInadportheaderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENVMANLogbookSignOffDetailEntityUsingVesIdStatic = new VesselRelations().ENVMANLogbookSignOffDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingVesIdStatic = new VesselRelations().ENVMANLogbookSignOffStatusDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingVesIdStatic = new VesselRelations().EnvmanOilheaderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingVesIdStatic = new VesselRelations().EnvmanOzonrecordEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingVesIdStatic = new VesselRelations().EnvmanSewagerecordEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingVesIdStatic = new VesselRelations().SEEMPHeaderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselCategoryEntityUsingVesIdStatic = new VesselRelations().SEEMPVesselCategoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselParameterEntityUsingVesIdStatic = new VesselRelations().SEEMPVesselParameterEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselRightShipDataEntityUsingVesIdStatic = new VesselRelations().VesselRightShipDataEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormVesselAllocationEntityUsingVesIdStatic = new VesselRelations().FormVesselAllocationEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewSafetyMomentEntityUsingVesselIdStatic = new VesselRelations().CrewSafetyMomentEntityUsingVesselId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingVesIdStatic = new VesselRelations().IncManReportEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEntityUsingVesIdStatic = new VesselRelations().HotelDefectAuditLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingVesIdStatic = new VesselRelations().HotelDefectAutoAssignVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectComponentDefectTypeEntityUsingVesIdStatic = new VesselRelations().HotelDefectComponentDefectTypeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingVesIdStatic = new VesselRelations().HotelDefectEquipmentServiceLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingVesIdStatic = new VesselRelations().HotelDefectReportWorkOrderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingVesIdStatic = new VesselRelations().HotelDefectWorkOrderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineQuestionAnswerDetailEntityUsingVesIdStatic = new VesselRelations().MarineQuestionAnswerDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionAgreedStandardScaleTemplateEntityUsingVesIdStatic = new VesselRelations().VesInspectionAgreedStandardScaleTemplateEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingVesIdStatic = new VesselRelations().JsaJobDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTorvalixJobApproverRoleMappingEntityUsingVesIdStatic = new VesselRelations().VesselTorvalixJobApproverRoleMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDetailEntityUsingVesIdStatic = new VesselRelations().MocDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalateDetailEntityUsingVesIdStatic = new VesselRelations().MOCEscalateDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalationTaskDetailEntityUsingVesIdStatic = new VesselRelations().MOCEscalationTaskDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocSpecificAttributeEntityUsingVesIdStatic = new VesselRelations().MocSpecificAttributeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCTaskActionEntityUsingVesIdStatic = new VesselRelations().MOCTaskActionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCTaskDocumentChecklistEntityUsingVesIdStatic = new VesselRelations().MOCTaskDocumentChecklistEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCTaskPermitEntityUsingVesIdStatic = new VesselRelations().MOCTaskPermitEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwOBPeriodHeaderEntityUsingVesIdStatic = new VesselRelations().CrwOBPeriodHeaderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceVesselEntityUsingVesIdStatic = new VesselRelations().PayAllowanceVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientVesselEntityUsingVesIdStatic = new VesselRelations().PRLClientVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingVesIdStatic = new VesselRelations().PrlCrewArEntityUsingVesId;
		/// <summary>
		/// This field pairs with PrlCrewArEntityUsingVesIdStatic above. Both target
		/// PrlCrewArEntity, and only the Recovery suffix on the property separates them, so a
		/// caller must choose between them by name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingVesIdRecoveryStatic = new VesselRelations().PrlCrewArEntityUsingVesIdRecovery;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlExportTemplateTrackingEntityUsingVesIdStatic = new VesselRelations().PrlExportTemplateTrackingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLLeavesEntityUsingVesIdStatic = new VesselRelations().PRLLeavesEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPeriodTimesheetPayscaleVesselMapEntityUsingVesIdStatic = new VesselRelations().PrlPeriodTimesheetPayscaleVesselMapEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HierarchyExplorerMappingEntityUsingVesIdStatic = new VesselRelations().HierarchyExplorerMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMAssociatedJobEntityUsingVesIdStatic = new VesselRelations().PPMAssociatedJobEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMComponentHierarchyCountEntityUsingVesIdStatic = new VesselRelations().PPMComponentHierarchyCountEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMFurtherControlMeasureEntityUsingVesIdStatic = new VesselRelations().PPMFurtherControlMeasureEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryAttributeDetailEntityUsingVesIdStatic = new VesselRelations().PPMInventoryAttributeDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryBarcodeEntityUsingVesIdStatic = new VesselRelations().PPMInventoryBarcodeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingVesIdStatic = new VesselRelations().PPMLandingFormBasketEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingVesIdStatic = new VesselRelations().PPMLandingFormDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingVesIdStatic = new VesselRelations().PPMLandingFormItemEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingVesIdStatic = new VesselRelations().PPMRescheduleLinkedWorkOrderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskAssessmentEntityUsingVesIdStatic = new VesselRelations().PPMRiskAssessmentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskHazardEntityUsingVesIdStatic = new VesselRelations().PPMRiskHazardEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobHistoryEntityUsingVesIdStatic = new VesselRelations().PPMRoundJobHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobParameterEntityUsingVesIdStatic = new VesselRelations().PPMRoundJobParameterEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobScheduleTaskEntityUsingVesIdStatic = new VesselRelations().PPMRoundJobScheduleTaskEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingVesIdStatic = new VesselRelations().PPMSpareSerialNumberDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberHistoryEntityUsingVesIdStatic = new VesselRelations().PPMSpareSerialNumberHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMVesPMSRequestEntityUsingVesIdStatic = new VesselRelations().PPMVesPMSRequestEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockDetailEntityUsingVesIdStatic = new VesselRelations().PPMWorkOrderBlockDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingVesIdStatic = new VesselRelations().PPMWorkOrderBlockedInventoryDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskAttributeDetailEntityUsingVesIdStatic = new VesselRelations().ScheduleTaskAttributeDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryExtraInfoEntityUsingVesIdStatic = new VesselRelations().VesInventoryExtraInfoEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingVesIdStatic = new VesselRelations().VesInventoryValueEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularAttributeDetailEntityUsingVesIdStatic = new VesselRelations().VesParticularAttributeDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularCatalogueMappingEntityUsingVesIdStatic = new VesselRelations().VesParticularCatalogueMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPurchaseBasketEntityUsingVesIdStatic = new VesselRelations().VesselPurchaseBasketEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteTypeEntityUsingVesIdStatic = new VesselRelations().OrderNoteTypeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingVesIdStatic = new VesselRelations().PurchorderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingVesIdStatic = new VesselRelations().PURCHSmartSplitApplicableVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingVesIdStatic = new VesselRelations().PURCHVesselInsuranceEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingVesIdStatic = new VesselRelations().UserIdExtEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueHistoryEntityUsingVesIdStatic = new VesselRelations().VesInventoryValueHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingVesIdStatic = new VesselRelations().CharterEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVCalculationEntityUsingVesIdStatic = new VesselRelations().EUMRVCalculationEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingVesIdStatic = new VesselRelations().EUMRVEmissionSourceEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTankEntityUsingVesIdStatic = new VesselRelations().EUMRVFuelTankEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingVesIdStatic = new VesselRelations().EUMRVFuelTypeEmissionFactorEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMeasuringEquipmentEntityUsingVesIdStatic = new VesselRelations().EUMRVMeasuringEquipmentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMeasuringEquipmentEntryEntityUsingVesIdStatic = new VesselRelations().EUMRVMeasuringEquipmentEntryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMonitoringMethodEntityUsingVesIdStatic = new VesselRelations().EUMRVMonitoringMethodEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVProcedureAnnexEntityUsingVesIdStatic = new VesselRelations().EUMRVProcedureAnnexEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVerifierInformationEntityUsingVesIdStatic = new VesselRelations().EUMRVVerifierInformationEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageDetailEntityUsingVesIdStatic = new VesselRelations().EUMRVVoyageDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageHeaderEntityUsingVesIdStatic = new VesselRelations().EUMRVVoyageHeaderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetVesselEntityUsingVesIdStatic = new VesselRelations().FleetVesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVesIdStatic = new VesselRelations().InspectionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InsuranceClaimsEntityUsingVesIdStatic = new VesselRelations().InsuranceClaimsEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineVesselMappingEntityUsingVesIdStatic = new VesselRelations().MarineVesselMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortPlanningActivityCommentEntityUsingVesIdStatic = new VesselRelations().PortPlanningActivityCommentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAuditLogEntityUsingVesIdStatic = new VesselRelations().PosAuditLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSBunkerTankDetailEntityUsingVesIdStatic = new VesselRelations().POSBunkerTankDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingVesIdStatic = new VesselRelations().PoslistEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingVesIdStatic = new VesselRelations().POSPortPlanningActivityEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingVesIdStatic = new VesselRelations().PosseapassageEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesAccommodationEntityUsingVesIdStatic = new VesselRelations().VesAccommodationEntityUsingVesId;
		/// <summary>
		/// Vescertif here and Vescertificate on the next line are different target entities with
		/// separate properties and separate cached relations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertifEntityUsingVesIdStatic = new VesselRelations().VescertifEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertificateEntityUsingVesIdStatic = new VesselRelations().VescertificateEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesCrewProfileEntityUsingVesIdStatic = new VesselRelations().VesCrewProfileEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDryDockIwsdetailEntityUsingVesIdStatic = new VesselRelations().VesDryDockIwsdetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVesIdStatic = new VesselRelations().VesInventoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesITFAgreementEntityUsingVesIdStatic = new VesselRelations().VesITFAgreementEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESModuleAssociationEntityUsingVesIdStatic = new VesselRelations().VESModuleAssociationEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingVesIdStatic = new VesselRelations().VesparticularEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingVesIdStatic = new VesselRelations().VesPerformanceEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESRespOfficeServiceHistoryEntityUsingVesIdStatic = new VesselRelations().VESRespOfficeServiceHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesSafetyInfoEntityUsingVesIdStatic = new VesselRelations().VesSafetyInfoEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselBunkerEntityUsingVesIdStatic = new VesselRelations().VesselBunkerEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCargoHoldEntityUsingVesIdStatic = new VesselRelations().VesselCargoHoldEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateAuditLogEntityUsingVesIdStatic = new VesselRelations().VesselCertificateAuditLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCommunicationEntityUsingVesIdStatic = new VesselRelations().VesselCommunicationEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentCountEntityUsingVesIdStatic = new VesselRelations().VesselComponentCountEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDocumentEntityUsingVesIdStatic = new VesselRelations().VesselDocumentEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselHistoryEntityUsingVesIdStatic = new VesselRelations().VesselHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingVesIdStatic = new VesselRelations().VesselManagementDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingVesIdStatic = new VesselRelations().VesselPerformanceTrialEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPurchaseEntityUsingVesIdStatic = new VesselRelations().VesselPurchaseEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankBallEntityUsingVesIdStatic = new VesselRelations().VesselTankBallEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankBilgeEntityUsingVesIdStatic = new VesselRelations().VesselTankBilgeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoEntityUsingVesIdStatic = new VesselRelations().VesselTankCargoEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingVesIdStatic = new VesselRelations().VesselTankCargoCraneEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankLubeOilEntityUsingVesIdStatic = new VesselRelations().VesselTankLubeOilEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankSludgeOilEntityUsingVesIdStatic = new VesselRelations().VesselTankSludgeOilEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesSewageHoldingTankEntityUsingVesIdStatic = new VesselRelations().VesSewageHoldingTankEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESSpecificAttributeEntityUsingVesIdStatic = new VesselRelations().VESSpecificAttributeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoyageEntityUsingVesIdStatic = new VesselRelations().VoyageEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVesIdStatic = new VesselRelations().VESDatabaseAuditLogDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVesIdStatic = new VesselRelations().VESDatabaseDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCargoDischargeLoadDetailEntityUsingVesIdStatic = new VesselRelations().POSCargoDischargeLoadDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCharterConsumptionHistoryEntityUsingVesIdStatic = new VesselRelations().POSCharterConsumptionHistoryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingVesIdStatic = new VesselRelations().POSCorrectionCargoDischargeSetupEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingVesIdStatic = new VesselRelations().POSCorrectionCargoDischargeSetupAttributeEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingVesIdStatic = new VesselRelations().POSDigitalNoonVerificationResponseEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionDataEntityUsingVesIdStatic = new VesselRelations().POSEventFuelCorrectionDataEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortSTSVesselDetailEntityUsingVesIdStatic = new VesselRelations().POSPortSTSVesselDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSSeaBreakAttributeDataEntityUsingVesIdStatic = new VesselRelations().POSSeaBreakAttributeDataEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselFuelCorrectionTypeMappingEntityUsingVesIdStatic = new VesselRelations().POSVesselFuelCorrectionTypeMappingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselPrimaryCharterDetailEntityUsingVesIdStatic = new VesselRelations().POSVesselPrimaryCharterDetailEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVoyageOrderEntityUsingVesIdStatic = new VesselRelations().POSVoyageOrderEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVoyageOrderConsumptionEntityUsingVesIdStatic = new VesselRelations().POSVoyageOrderConsumptionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WeeklyMinuteEntityUsingVesIdStatic = new VesselRelations().WeeklyMinuteEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WeeklyMinuteAuditEventLogEntityUsingVesIdStatic = new VesselRelations().WeeklyMinuteAuditEventLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WkrRankDefaultHourEntityUsingVesIdStatic = new VesselRelations().WkrRankDefaultHourEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingVesIdStatic = new VesselRelations().WorkAndRestMasterListEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestRegimeDatesEntityUsingVesIdStatic = new VesselRelations().WorkAndRestRegimeDatesEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsEntityUsingVesIdStatic = new VesselRelations().WorkAndRestTransactionsEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingVesIdStatic = new VesselRelations().PpmjobEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FindingActionEntityUsingVesIdStatic = new VesselRelations().FindingActionEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingVesIdStatic = new VesselRelations().InspectionFindingEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OcimfUploadLogEntityUsingVesIdStatic = new VesselRelations().OcimfUploadLogEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateSummaryEntityUsingVesIdStatic = new VesselRelations().VesselCertificateSummaryEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCharacteristicsEntityUsingVesIdStatic = new VesselRelations().VesselCharacteristicsEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVesIdStatic = new VesselRelations().VesselExtraInfoEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselRelations()
		{
		}
		/// <summary>
		/// These initializers are declared after the static constructor, yet they still run before
		/// its body, continuing the top-to-bottom order from the fields above. Where a field sits
		/// in the class does not change when it is set. This line starts a run of seven fields that
		/// all target CompanyEntity, each read from a distinct VesselRelations property. The suffix
		/// after Using is the only thing that tells a caller which relation it gets.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesRespOffStatic = new VesselRelations().CompanyEntityUsingVesRespOff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesClassSocietyStatic = new VesselRelations().CompanyEntityUsingVesClassSociety;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesSecondClassSocietyStatic = new VesselRelations().CompanyEntityUsingVesSecondClassSociety;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesPiclubStatic = new VesselRelations().CompanyEntityUsingVesPiclub;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesOwnerGrpStatic = new VesselRelations().CompanyEntityUsingVesOwnerGrp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesRegownerStatic = new VesselRelations().CompanyEntityUsingVesRegowner;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingVesYardBuiltIdStatic = new VesselRelations().CompanyEntityUsingVesYardBuiltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingVesFlagStatic = new VesselRelations().CountryEntityUsingVesFlag;
		/// <summary>
		/// This field and the next both target OilGradeTypeEntity, read from properties ending in
		/// VesDgConsump and VesMeConsump. As with the other pairs, they are separate relation
		/// objects and must be chosen by name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingVesDgConsumpStatic = new VesselRelations().OilGradeTypeEntityUsingVesDgConsump;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingVesMeConsumpStatic = new VesselRelations().OilGradeTypeEntityUsingVesMeConsump;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingVesContPrchStatic = new VesselRelations().UserDetailEntityUsingVesContPrch;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingVesPortRegIdStatic = new VesselRelations().PortEntityUsingVesPortRegId;
		/// <summary>
		/// The remaining fields each read a property whose Using suffix is an id name such as
		/// VhtId, MetId, VdgId, VssId or VtyId rather than VesId. They are initialized the same way
		/// as every other field here, one new VesselRelations per field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VeshulltypeEntityUsingVhtIdStatic = new VesselRelations().VeshulltypeEntityUsingVhtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesmetypeEntityUsingMetIdStatic = new VesselRelations().VesmetypeEntityUsingMetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselOfficeGroupEntityUsingVesGroupStatic = new VesselRelations().VesselOfficeGroupEntityUsingVesGroup;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTypeDimensionGroupEntityUsingVdgIdStatic = new VesselRelations().VesselTypeDimensionGroupEntityUsingVdgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesstatusEntityUsingVssIdStatic = new VesselRelations().VesstatusEntityUsingVssId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic = new VesselRelations().VestypeEntityUsingVtyId;
	}
}
