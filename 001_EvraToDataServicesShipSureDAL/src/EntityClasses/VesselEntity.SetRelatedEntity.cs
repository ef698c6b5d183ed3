/*
 * Adds a related entity to one of a vessel entity's relations, chosen by the name of the field the
 * entity maps onto. The one override compares that name against fixed case labels. A single-valued
 * relation passes the entity unchanged to its own SetupSync method. A collection relation casts
 * the entity to that collection's element type and adds it to the matching collection property. A
 * name with no label, including null, falls to the default branch and leaves the entity and every
 * relation unchanged.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'. <br/><br/>
	/// 
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{		
			/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
	/// </summary>
	/// <remarks>For internal use only.</remarks>
	/// <param name="relatedEntity">Entity to set as a related entity</param>
	/// <param name="fieldName">Name of field mapped onto the related entity</param>
			protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// The switch compares the whole string by exact, case-sensitive equality. So
			// "vessaccomps", or "Vessaccomps" with a trailing space, matches no label and drops to
			// default. A null fieldName is allowed in a C# string switch; it also reaches default
			// without throwing. Each label must be distinct, because a repeated label is a compile
			// error, so every field name selects exactly one branch. The order of the labels has
			// no effect on which branch runs.
			switch(fieldName)
			{
				// Single-valued relations are not cast here. relatedEntity goes through as the
				// general entity interface, so any type check for these relations happens in the
				// SetupSync method it reaches. Each such field name calls its own method. Adding a
				// new single-valued relation therefore takes both a new label and a call to a
				// method of its own.
				case "CompanyResponsible":
					SetupSyncCompanyResponsible(relatedEntity);
					break;
				// ClassSocietyCompany, CompanySecondClassSociety and the other company labels
				// around it are separate field names, each with its own SetupSync call. An entity
				// set under one of them reaches only that relation. Sending it under a
				// neighbouring company label routes it to that other relation without any error
				// raised here.
				case "ClassSocietyCompany":
					SetupSyncClassSocietyCompany(relatedEntity);
					break;
				case "CompanySecondClassSociety":
					SetupSyncCompanySecondClassSociety(relatedEntity);
					break;
				case "InsuranceCompany":
					SetupSyncInsuranceCompany(relatedEntity);
					break;
				case "OwnerGroupCompany":
					SetupSyncOwnerGroupCompany(relatedEntity);
					break;
				case "RegisterOwnerCompany":
					SetupSyncRegisterOwnerCompany(relatedEntity);
					break;
				case "YardBuiltCompany":
					SetupSyncYardBuiltCompany(relatedEntity);
					break;
				// Like the other single-valued cases, this branch does not inspect relatedEntity.
				// A wrong type or a null value is passed to SetupSyncCountry as it is.
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				// OilGradeType and OilGradeType1 are two labels that call two different methods.
				// The trailing digit is the only difference between them, so the caller must send
				// the exact name of the relation it means. If the two names are swapped, the
				// entity lands in the other relation and nothing here reports it.
				case "OilGradeType1":
					SetupSyncOilGradeType1(relatedEntity);
					break;
				case "PurchasingContact":
					SetupSyncPurchasingContact(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				// Veshulltype, Vesmetype, Vesstatu and Vestype are matched by their literal text.
				// A caller must send these same spellings; a differently cased or corrected
				// spelling reaches default and is ignored.
				case "Veshulltype":
					SetupSyncVeshulltype(relatedEntity);
					break;
				case "Vesmetype":
					SetupSyncVesmetype(relatedEntity);
					break;
				case "VesselOfficeGroup":
					SetupSyncVesselOfficeGroup(relatedEntity);
					break;
				case "VesselTypeDimensionGroup":
					SetupSyncVesselTypeDimensionGroup(relatedEntity);
					break;
				case "Vesstatu":
					SetupSyncVesstatu(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				// From here on, the branches handle collection relations: each casts relatedEntity
				// to the element type and calls Add on the collection property. The explicit cast
				// throws InvalidCastException when relatedEntity is a different entity type. The
				// throw happens before Add, so the collection is left as it was. Example:
				// "BudgetHeaders" with a BudgetHeaderEntity adds it to BudgetHeaders, while the
				// same name with a VessaccompEntity throws at the cast. A null relatedEntity
				// passes the cast as null, so what follows depends on that collection's Add.
				case "BudgetHeaders":
					this.BudgetHeaders.Add((BudgetHeaderEntity)relatedEntity);
					break;
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)relatedEntity);
					break;
				case "Vessaccomps":
					this.Vessaccomps.Add((VessaccompEntity)relatedEntity);
					break;
				case "VesselProductAccounts":
					this.VesselProductAccounts.Add((VesselProductAccountEntity)relatedEntity);
					break;
				case "ApsVesselDatas":
					this.ApsVesselDatas.Add((ApsVesselDataEntity)relatedEntity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				// CatalogueVessels and CatalogVessels, on the next label, are two different
				// collections with two different element types: CatalogueVesselEntity and
				// CatalogVesselEntity. An entity sent under the other name does not quietly land
				// in the wrong list. It fails at the cast, because the two types differ.
				case "CatalogueVessels":
					this.CatalogueVessels.Add((CatalogueVesselEntity)relatedEntity);
					break;
				case "CatalogVessels":
					this.CatalogVessels.Add((CatalogVesselEntity)relatedEntity);
					break;
				// CrewTrainingMatricesHeader reads like a single reference, but this branch calls
				// Add, so it is a collection. The branch body, not the singular or plural form of
				// the name, shows how the entity is stored. The same holds further down for
				// CrewPreviousExperience, CrewTrainingMatricesHeaderTemplateExclusion,
				// CrewVesselList, VesselCertificateAuditLog and VesselManagementDetail.
				case "CrewTrainingMatricesHeader":
					this.CrewTrainingMatricesHeader.Add((CrewTrainingMatrixHeaderEntity)relatedEntity);
					break;
				case "CmoUserVesselFleetEntities":
					this.CmoUserVesselFleetEntities.Add((CmoUserVesselFleetEntityEntity)relatedEntity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewCostCentreVesselMappings":
					this.CrewCostCentreVesselMappings.Add((CrewCostCentreVesselMappingEntity)relatedEntity);
					break;
				case "CrewFormTemplateVesselMappings":
					this.CrewFormTemplateVesselMappings.Add((CrewFormTemplateVesselMappingEntity)relatedEntity);
					break;
				case "CrewHOBReportInvoiceTrackings":
					this.CrewHOBReportInvoiceTrackings.Add((CrewHOBReportInvoiceTrackingEntity)relatedEntity);
					break;
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)relatedEntity);
					break;
				// The label and the cast are spelled differently here: the label follows the
				// property name, CrwhobReportVesCrewSummaries, and the cast follows the entity
				// class, CrewHobreportVesCrewSummaryEntity. Only the label is compared with
				// fieldName. When a case is added or edited, both spellings must be copied
				// exactly, because neither can be derived from the other.
				case "CrwhobReportVesCrewSummaries":
					this.CrwhobReportVesCrewSummaries.Add((CrewHobreportVesCrewSummaryEntity)relatedEntity);
					break;
				case "CrewIncompatibleVessels":
					this.CrewIncompatibleVessels.Add((CrewIncompatibleVesselEntity)relatedEntity);
					break;
				case "CrewInterviewDetails":
					this.CrewInterviewDetails.Add((CrewInterviewDetailEntity)relatedEntity);
					break;
				// CrwLineUps holds CrewLineupEntity objects, so the property and the entity differ
				// in prefix and in casing. The caller must send "CrwLineUps"; "CrewLineups"
				// matches nothing and goes to default.
				case "CrwLineUps":
					this.CrwLineUps.Add((CrewLineupEntity)relatedEntity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)relatedEntity);
					break;
				case "CrewMemos":
					this.CrewMemos.Add((CrewMemoEntity)relatedEntity);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					this.CrewMobCheckListVesselTemplateMappings.Add((CrewMobCheckListVesselTemplateMappingEntity)relatedEntity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				// CrwplanningDatas likewise casts to CrewPlanningDataEntity. The property prefix
				// and casing do not carry over to the entity class name.
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)relatedEntity);
					break;
				case "CrewPreviousExperience":
					this.CrewPreviousExperience.Add((CrewPreviousExperienceEntity)relatedEntity);
					break;
				// CrewProcesseds and CrewProcesseds1 both accept CrewProcessedEntity, so the
				// entity's type cannot tell these two relations apart; fieldName alone decides.
				// Passing a CrewProcessedEntity under the wrong one of the two raises no error,
				// because the cast succeeds either way, and the entity is added to the other
				// collection.
				case "CrewProcesseds":
					this.CrewProcesseds.Add((CrewProcessedEntity)relatedEntity);
					break;
				case "CrewProcesseds1":
					this.CrewProcesseds1.Add((CrewProcessedEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewRestrictedFleetMappings":
					this.CrewRestrictedFleetMappings.Add((CrewRestrictedFleetMappingEntity)relatedEntity);
					break;
				case "CrewRunwayTemplateVesselMappings":
					this.CrewRunwayTemplateVesselMappings.Add((CrewRunwayTemplateVesselMappingEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				// CrewServiceDetails1 pairs with CrewServiceDetails in the same way. Both take
				// CrewServiceDetailEntity but fill different collections, chosen only by the exact
				// label.
				case "CrewServiceDetails1":
					this.CrewServiceDetails1.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					this.CrewTrainingMatricesHeaderTemplateExclusion.Add((CrewTrainingMatrixHeaderTemplateExclusionEntity)relatedEntity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)relatedEntity);
					break;
				case "CrewVesselContractTemplatesMappings":
					this.CrewVesselContractTemplatesMappings.Add((CrewVesselContractTemplatesMappingEntity)relatedEntity);
					break;
				case "CrewVesselList":
					this.CrewVesselList.Add((CrewVesselListEntity)relatedEntity);
					break;
				case "CrewVesselPolicyMappings":
					this.CrewVesselPolicyMappings.Add((CrewVesselPolicyMappingEntity)relatedEntity);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					this.CrwmobilisationCheckListTypeExclusions.Add((CrwmobilisationCheckListTypeExclusionEntity)relatedEntity);
					break;
				case "CrwVesselDefaultStops":
					this.CrwVesselDefaultStops.Add((CrwVesselDefaultStopEntity)relatedEntity);
					break;
				case "PositionListAssumptions":
					this.PositionListAssumptions.Add((PositionListAssumptionEntity)relatedEntity);
					break;
				case "PrlPayScaleVesselMaps":
					this.PrlPayScaleVesselMaps.Add((PrlPayScaleVesselMapEntity)relatedEntity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)relatedEntity);
					break;
				case "VesselOMTemplateMappings":
					this.VesselOMTemplateMappings.Add((VesselOMTemplateMappingEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					this.CrewAppraisalQuestionAnswerLists.Add((CrewAppraisalQuestionAnswerListEntity)relatedEntity);
					break;
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)relatedEntity);
					break;
				// The CRWOB labels are in capitals. Since the match is case-sensitive,
				// "CrwobAppraisals" or "CRWOBappraisals" would match nothing and drop to default
				// without adding the entity.
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)relatedEntity);
					break;
				case "CRWOBTeamBerthAccesses":
					this.CRWOBTeamBerthAccesses.Add((CRWOBTeamBerthAccessEntity)relatedEntity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)relatedEntity);
					break;
				case "CRWOBTeamDetails":
					this.CRWOBTeamDetails.Add((CRWOBTeamDetailEntity)relatedEntity);
					break;
				case "CRWOBTeamHierarchies":
					this.CRWOBTeamHierarchies.Add((CRWOBTeamHierarchyEntity)relatedEntity);
					break;
				case "CRWOBVesselTransactionMappings":
					this.CRWOBVesselTransactionMappings.Add((CRWOBVesselTransactionMappingEntity)relatedEntity);
					break;
				case "DefectAuditLogs":
					this.DefectAuditLogs.Add((DefectAuditLogEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)relatedEntity);
					break;
				case "DefectTaskLists":
					this.DefectTaskLists.Add((DefectTaskListEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DocAttachments":
					this.DocAttachments.Add((DocAttachmentEntity)relatedEntity);
					break;
				case "DocManSubscriptionVessels":
					this.DocManSubscriptionVessels.Add((DocManSubscriptionVesselEntity)relatedEntity);
					break;
				case "DocManCloudFiles":
					this.DocManCloudFiles.Add((DocManCloudFileEntity)relatedEntity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)relatedEntity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)relatedEntity);
					break;
				case "DocManCloudFileTags":
					this.DocManCloudFileTags.Add((DocManCloudFileTagEntity)relatedEntity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)relatedEntity);
					break;
				case "DocManDetails":
					this.DocManDetails.Add((DocManDetailEntity)relatedEntity);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)relatedEntity);
					break;
				case "DocManVesselWhitelists":
					this.DocManVesselWhitelists.Add((DocManVesselWhitelistEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)relatedEntity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)relatedEntity);
					break;
				case "EfmEformTemplateVessels":
					this.EfmEformTemplateVessels.Add((EfmEformTemplateVesselEntity)relatedEntity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)relatedEntity);
					break;
				case "ElbLogBooks":
					this.ElbLogBooks.Add((ElbLogBookEntity)relatedEntity);
					break;
				case "ElbVesselLogBookSetups":
					this.ElbVesselLogBookSetups.Add((ElbVesselLogBookSetupEntity)relatedEntity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)relatedEntity);
					break;
				// RENTEVIAAuditLogs and RenteviaDetails on the next label start with the same
				// letters in different casing. Each must be sent exactly as written in its own
				// label, and the cast type follows that casing too, as in RENTEVIAAuditLogEntity
				// and RenteviaDetailEntity.
				case "RENTEVIAAuditLogs":
					this.RENTEVIAAuditLogs.Add((RENTEVIAAuditLogEntity)relatedEntity);
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)relatedEntity);
					break;
				case "RenteviaEquipmentDetails":
					this.RenteviaEquipmentDetails.Add((RenteviaEquipmentDetailEntity)relatedEntity);
					break;
				case "EnvmanAdditionalDetailResponses":
					this.EnvmanAdditionalDetailResponses.Add((EnvmanAdditionalDetailResponseEntity)relatedEntity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)relatedEntity);
					break;
				case "EnvmanAuditlogs":
					this.EnvmanAuditlogs.Add((EnvmanAuditlogEntity)relatedEntity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)relatedEntity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)relatedEntity);
					break;
				// ENVMANLogbookSignOffDetails and the label after it use capitals where the
				// surrounding Envman labels do not. A caller building these names from a shared
				// prefix would miss these two.
				case "ENVMANLogbookSignOffDetails":
					this.ENVMANLogbookSignOffDetails.Add((ENVMANLogbookSignOffDetailEntity)relatedEntity);
					break;
				case "ENVMANLogbookSignOffStatusDetails":
					this.ENVMANLogbookSignOffStatusDetails.Add((ENVMANLogbookSignOffStatusDetailEntity)relatedEntity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)relatedEntity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)relatedEntity);
					break;
				case "SEEMPHeaders":
					this.SEEMPHeaders.Add((SEEMPHeaderEntity)relatedEntity);
					break;
				case "SEEMPVesselCategories":
					this.SEEMPVesselCategories.Add((SEEMPVesselCategoryEntity)relatedEntity);
					break;
				case "SEEMPVesselParameters":
					this.SEEMPVesselParameters.Add((SEEMPVesselParameterEntity)relatedEntity);
					break;
				case "VesselRightShipDatas":
					this.VesselRightShipDatas.Add((VesselRightShipDataEntity)relatedEntity);
					break;
				case "FormVesselAllocations":
					this.FormVesselAllocations.Add((FormVesselAllocationEntity)relatedEntity);
					break;
				case "CrewSafetyMoments":
					this.CrewSafetyMoments.Add((CrewSafetyMomentEntity)relatedEntity);
					break;
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)relatedEntity);
					break;
				case "HotelDefectAuditLogs":
					this.HotelDefectAuditLogs.Add((HotelDefectAuditLogEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)relatedEntity);
					break;
				case "HotelDefectComponentDefectTypes":
					this.HotelDefectComponentDefectTypes.Add((HotelDefectComponentDefectTypeEntity)relatedEntity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					this.VesInspectionAgreedStandardScaleTemplates.Add((VesInspectionAgreedStandardScaleTemplateEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "VesselTorvalixJobApproverRoleMappings":
					this.VesselTorvalixJobApproverRoleMappings.Add((VesselTorvalixJobApproverRoleMappingEntity)relatedEntity);
					break;
				case "MocDetails":
					this.MocDetails.Add((MocDetailEntity)relatedEntity);
					break;
				case "MOCEscalateDetails":
					this.MOCEscalateDetails.Add((MOCEscalateDetailEntity)relatedEntity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)relatedEntity);
					break;
				case "MocSpecificAttributes":
					this.MocSpecificAttributes.Add((MocSpecificAttributeEntity)relatedEntity);
					break;
				case "MOCTaskActions":
					this.MOCTaskActions.Add((MOCTaskActionEntity)relatedEntity);
					break;
				case "MOCTaskDocumentChecklists":
					this.MOCTaskDocumentChecklists.Add((MOCTaskDocumentChecklistEntity)relatedEntity);
					break;
				case "MOCTaskPermits":
					this.MOCTaskPermits.Add((MOCTaskPermitEntity)relatedEntity);
					break;
				case "CrwOBPeriodHeaders":
					this.CrwOBPeriodHeaders.Add((CrwOBPeriodHeaderEntity)relatedEntity);
					break;
				case "PayAllowanceVessels":
					this.PayAllowanceVessels.Add((PayAllowanceVesselEntity)relatedEntity);
					break;
				case "PRLClientVessels":
					this.PRLClientVessels.Add((PRLClientVesselEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				// PrlCrewArs1 is the second of two collections that both take PrlCrewArEntity. As
				// with the other pairs that differ only by a trailing digit, fieldName alone picks
				// the collection, and a mix-up lands the entity in the sibling list rather than
				// failing.
				case "PrlCrewArs1":
					this.PrlCrewArs1.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PrlExportTemplateTrackings":
					this.PrlExportTemplateTrackings.Add((PrlExportTemplateTrackingEntity)relatedEntity);
					break;
				// PRLLeaves casts to PRLLeavesEntity, whose class name keeps the plural. The cast
				// type is the entity class name as it stands, not the label with a trailing "s"
				// removed. InsuranceClaimsEntity, WorkAndRestRegimeDatesEntity and
				// WorkAndRestTransactionsEntity follow the same pattern.
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)relatedEntity);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					this.PrlPeriodTimesheetPayscaleVesselMaps.Add((PrlPeriodTimesheetPayscaleVesselMapEntity)relatedEntity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)relatedEntity);
					break;
				case "PPMAssociatedJobs":
					this.PPMAssociatedJobs.Add((PPMAssociatedJobEntity)relatedEntity);
					break;
				case "PPMComponentHierarchyCounts":
					this.PPMComponentHierarchyCounts.Add((PPMComponentHierarchyCountEntity)relatedEntity);
					break;
				case "PPMFurtherControlMeasures":
					this.PPMFurtherControlMeasures.Add((PPMFurtherControlMeasureEntity)relatedEntity);
					break;
				case "PPMInventoryAttributeDetails":
					this.PPMInventoryAttributeDetails.Add((PPMInventoryAttributeDetailEntity)relatedEntity);
					break;
				case "PPMInventoryBarcodes":
					this.PPMInventoryBarcodes.Add((PPMInventoryBarcodeEntity)relatedEntity);
					break;
				case "PPMLandingFormBaskets":
					this.PPMLandingFormBaskets.Add((PPMLandingFormBasketEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					this.PPMRescheduleLinkedWorkOrders.Add((PPMRescheduleLinkedWorkOrderEntity)relatedEntity);
					break;
				case "PPMRiskAssessments":
					this.PPMRiskAssessments.Add((PPMRiskAssessmentEntity)relatedEntity);
					break;
				case "PPMRiskHazards":
					this.PPMRiskHazards.Add((PPMRiskHazardEntity)relatedEntity);
					break;
				case "PPMRoundJobHistories":
					this.PPMRoundJobHistories.Add((PPMRoundJobHistoryEntity)relatedEntity);
					break;
				case "PPMRoundJobParameters":
					this.PPMRoundJobParameters.Add((PPMRoundJobParameterEntity)relatedEntity);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PPMRoundJobScheduleTasks.Add((PPMRoundJobScheduleTaskEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberDetails":
					this.PPMSpareSerialNumberDetails.Add((PPMSpareSerialNumberDetailEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)relatedEntity);
					break;
				case "PPMVesPMSRequests":
					this.PPMVesPMSRequests.Add((PPMVesPMSRequestEntity)relatedEntity);
					break;
				case "PPMWorkOrderBlockDetails":
					this.PPMWorkOrderBlockDetails.Add((PPMWorkOrderBlockDetailEntity)relatedEntity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)relatedEntity);
					break;
				case "ScheduleTaskAttributeDetails":
					this.ScheduleTaskAttributeDetails.Add((ScheduleTaskAttributeDetailEntity)relatedEntity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)relatedEntity);
					break;
				case "VesInventoryValues":
					this.VesInventoryValues.Add((VesInventoryValueEntity)relatedEntity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)relatedEntity);
					break;
				case "VesParticularCatalogueMappings":
					this.VesParticularCatalogueMappings.Add((VesParticularCatalogueMappingEntity)relatedEntity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)relatedEntity);
					break;
				case "OrderNoteTypes":
					this.OrderNoteTypes.Add((OrderNoteTypeEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "PURCHSmartSplitApplicableVessels":
					this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)relatedEntity);
					break;
				case "PURCHVesselInsurances":
					this.PURCHVesselInsurances.Add((PURCHVesselInsuranceEntity)relatedEntity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)relatedEntity);
					break;
				case "VesInventoryValueHistories":
					this.VesInventoryValueHistories.Add((VesInventoryValueHistoryEntity)relatedEntity);
					break;
				case "Charters":
					this.Charters.Add((CharterEntity)relatedEntity);
					break;
				case "EUMRVCalculations":
					this.EUMRVCalculations.Add((EUMRVCalculationEntity)relatedEntity);
					break;
				case "EUMRVEmissionSources":
					this.EUMRVEmissionSources.Add((EUMRVEmissionSourceEntity)relatedEntity);
					break;
				case "EUMRVFuelTanks":
					this.EUMRVFuelTanks.Add((EUMRVFuelTankEntity)relatedEntity);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					this.EUMRVFuelTypeEmissionFactors.Add((EUMRVFuelTypeEmissionFactorEntity)relatedEntity);
					break;
				case "EUMRVMeasuringEquipments":
					this.EUMRVMeasuringEquipments.Add((EUMRVMeasuringEquipmentEntity)relatedEntity);
					break;
				case "EUMRVMeasuringEquipmentEntries":
					this.EUMRVMeasuringEquipmentEntries.Add((EUMRVMeasuringEquipmentEntryEntity)relatedEntity);
					break;
				case "EUMRVMonitoringMethods":
					this.EUMRVMonitoringMethods.Add((EUMRVMonitoringMethodEntity)relatedEntity);
					break;
				// EUMRVProcedureAnnices holds EUMRVProcedureAnnexEntity objects. The collection
				// name is not the entity name plus "s", so the cast cannot be produced by editing
				// the label.
				case "EUMRVProcedureAnnices":
					this.EUMRVProcedureAnnices.Add((EUMRVProcedureAnnexEntity)relatedEntity);
					break;
				case "EUMRVVerifierInformations":
					this.EUMRVVerifierInformations.Add((EUMRVVerifierInformationEntity)relatedEntity);
					break;
				case "EUMRVVoyageDetails":
					this.EUMRVVoyageDetails.Add((EUMRVVoyageDetailEntity)relatedEntity);
					break;
				case "EUMRVVoyageHeaders":
					this.EUMRVVoyageHeaders.Add((EUMRVVoyageHeaderEntity)relatedEntity);
					break;
				case "FleetVessels":
					this.FleetVessels.Add((FleetVesselEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimsEntity)relatedEntity);
					break;
				case "MarineVesselMappings":
					this.MarineVesselMappings.Add((MarineVesselMappingEntity)relatedEntity);
					break;
				case "PortPlanningActivityComments":
					this.PortPlanningActivityComments.Add((PortPlanningActivityCommentEntity)relatedEntity);
					break;
				// PosauditLogs casts to PosAuditLogEntity, which differs only in the capital A.
				// The label keeps the lower-case form, and only that form matches.
				case "PosauditLogs":
					this.PosauditLogs.Add((PosAuditLogEntity)relatedEntity);
					break;
				case "POSBunkerTankDetails":
					this.POSBunkerTankDetails.Add((POSBunkerTankDetailEntity)relatedEntity);
					break;
				case "Poslists":
					this.Poslists.Add((PoslistEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				case "VesAccommodations":
					this.VesAccommodations.Add((VesAccommodationEntity)relatedEntity);
					break;
				case "Vescertifs":
					this.Vescertifs.Add((VescertifEntity)relatedEntity);
					break;
				// VesselCertificates holds VescertificateEntity, while Vescertifs just above holds
				// VescertifEntity. These are two collections with two element types. Sending one
				// kind of entity under the other's name fails at the cast, and that collection
				// stays unchanged.
				case "VesselCertificates":
					this.VesselCertificates.Add((VescertificateEntity)relatedEntity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)relatedEntity);
					break;
				case "VesDryDockIwsdetails":
					this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)relatedEntity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)relatedEntity);
					break;
				case "VesITFAgreements":
					this.VesITFAgreements.Add((VesITFAgreementEntity)relatedEntity);
					break;
				case "VESModuleAssociations":
					this.VESModuleAssociations.Add((VESModuleAssociationEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				case "VESRespOfficeServiceHistories":
					this.VESRespOfficeServiceHistories.Add((VESRespOfficeServiceHistoryEntity)relatedEntity);
					break;
				case "VesSafetyInfos":
					this.VesSafetyInfos.Add((VesSafetyInfoEntity)relatedEntity);
					break;
				case "VesselBunkers":
					this.VesselBunkers.Add((VesselBunkerEntity)relatedEntity);
					break;
				case "VesselCargoHolds":
					this.VesselCargoHolds.Add((VesselCargoHoldEntity)relatedEntity);
					break;
				case "VesselCertificateAuditLog":
					this.VesselCertificateAuditLog.Add((VesselCertificateAuditLogEntity)relatedEntity);
					break;
				case "VesselCommunications":
					this.VesselCommunications.Add((VesselCommunicationEntity)relatedEntity);
					break;
				case "VesselComponentCounts":
					this.VesselComponentCounts.Add((VesselComponentCountEntity)relatedEntity);
					break;
				case "VesselDocuments":
					this.VesselDocuments.Add((VesselDocumentEntity)relatedEntity);
					break;
				case "VesselHistories":
					this.VesselHistories.Add((VesselHistoryEntity)relatedEntity);
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "VesselPurchases":
					this.VesselPurchases.Add((VesselPurchaseEntity)relatedEntity);
					break;
				case "VesselTankBalls":
					this.VesselTankBalls.Add((VesselTankBallEntity)relatedEntity);
					break;
				case "VesselTankBilges":
					this.VesselTankBilges.Add((VesselTankBilgeEntity)relatedEntity);
					break;
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)relatedEntity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)relatedEntity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)relatedEntity);
					break;
				case "VesselTankSludgeOils":
					this.VesselTankSludgeOils.Add((VesselTankSludgeOilEntity)relatedEntity);
					break;
				case "VesSewageHoldingTanks":
					this.VesSewageHoldingTanks.Add((VesSewageHoldingTankEntity)relatedEntity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)relatedEntity);
					break;
				case "Voyages":
					this.Voyages.Add((VoyageEntity)relatedEntity);
					break;
				case "VESDatabaseAuditLogDetails":
					this.VESDatabaseAuditLogDetails.Add((VESDatabaseAuditLogDetailEntity)relatedEntity);
					break;
				case "VESDatabaseDetails":
					this.VESDatabaseDetails.Add((VESDatabaseDetailEntity)relatedEntity);
					break;
				case "POSCargoDischargeLoadDetails":
					this.POSCargoDischargeLoadDetails.Add((POSCargoDischargeLoadDetailEntity)relatedEntity);
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetups":
					this.POSCorrectionCargoDischargeSetups.Add((POSCorrectionCargoDischargeSetupEntity)relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				case "POSEventFuelCorrectionDatas":
					this.POSEventFuelCorrectionDatas.Add((POSEventFuelCorrectionDataEntity)relatedEntity);
					break;
				case "POSPortSTSVesselDetails":
					this.POSPortSTSVesselDetails.Add((POSPortSTSVesselDetailEntity)relatedEntity);
					break;
				case "POSSeaBreakAttributeDatas":
					this.POSSeaBreakAttributeDatas.Add((POSSeaBreakAttributeDataEntity)relatedEntity);
					break;
				case "POSVesselFuelCorrectionTypeMappings":
					this.POSVesselFuelCorrectionTypeMappings.Add((POSVesselFuelCorrectionTypeMappingEntity)relatedEntity);
					break;
				case "POSVesselPrimaryCharterDetails":
					this.POSVesselPrimaryCharterDetails.Add((POSVesselPrimaryCharterDetailEntity)relatedEntity);
					break;
				case "POSVoyageOrders":
					this.POSVoyageOrders.Add((POSVoyageOrderEntity)relatedEntity);
					break;
				case "POSVoyageOrderConsumptions":
					this.POSVoyageOrderConsumptions.Add((POSVoyageOrderConsumptionEntity)relatedEntity);
					break;
				case "WeeklyMinutes":
					this.WeeklyMinutes.Add((WeeklyMinuteEntity)relatedEntity);
					break;
				case "WeeklyMinuteAuditEventLogs":
					this.WeeklyMinuteAuditEventLogs.Add((WeeklyMinuteAuditEventLogEntity)relatedEntity);
					break;
				case "WkrRankDefaultHours":
					this.WkrRankDefaultHours.Add((WkrRankDefaultHourEntity)relatedEntity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)relatedEntity);
					break;
				// WorkAndRestRegimeDates casts to WorkAndRestRegimeDatesEntity, and
				// WorkAndRestTransactions on the next label casts to
				// WorkAndRestTransactionsEntity. In both cases the entity class name keeps the
				// plural form of the label.
				case "WorkAndRestRegimeDates":
					this.WorkAndRestRegimeDates.Add((WorkAndRestRegimeDatesEntity)relatedEntity);
					break;
				case "WorkAndRestTransactions":
					this.WorkAndRestTransactions.Add((WorkAndRestTransactionsEntity)relatedEntity);
					break;
				// The labels return to single-valued relations here. They sit after the
				// collections but work like those at the top, since label order does not change
				// which branch runs. Ppmjobs is passed to a SetupSync method, not added to a
				// collection, despite its plural form. As with the collection cases, the branch
				// body, not the name, decides how the entity is stored.
				case "Ppmjobs":
					SetupSyncPpmjobs(relatedEntity);
					break;
				case "FindingAction":
					SetupSyncFindingAction(relatedEntity);
					break;
				case "InspectionFinding":
					SetupSyncInspectionFinding(relatedEntity);
					break;
				case "OcimfUploadLog":
					SetupSyncOcimfUploadLog(relatedEntity);
					break;
				// VesselCertificateSummary, VesselCharacteristic and VesselExtraInfo each go to
				// their own SetupSync method without a cast. Whether relatedEntity has the right
				// type is not checked in this method.
				case "VesselCertificateSummary":
					SetupSyncVesselCertificateSummary(relatedEntity);
					break;
				case "VesselCharacteristic":
					SetupSyncVesselCharacteristic(relatedEntity);
					break;
				case "VesselExtraInfo":
					SetupSyncVesselExtraInfo(relatedEntity);
					break;
				// Any field name without a label ends here. The method returns with no change and
				// no exception, so a misspelt, wrongly cased or unlisted relation name is dropped
				// without any sign. relatedEntity is not stored anywhere on this path, and it is
				// not cast or inspected either, so even a null or unrelated entity passes through
				// without effect.
				default:
					break;
			}
		}
	}
}
