/*
 * Puts a related entity into the VesselEntity navigation member named by a property-name string.
 * SetRelatedEntityProperty switches on that exact string. For a single reference it casts the
 * entity to that reference's type and assigns it through the property setter. For a collection it
 * casts the entity and appends it with Add. Any name with no case here goes unchanged to
 * OnSetRelatedEntityProperty, so further relations can be handled outside this switch.
 */
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The switch matches propertyName by ordinal, case-sensitive string equality.
			// "country", or "Country" with a trailing space, matches no case and falls through to
			// the default branch instead of setting Country. A null propertyName also reaches the
			// default branch, because a C# string switch does not throw on null. C# rejects
			// duplicate case labels at compile time, so each name has exactly one branch, and the
			// order of the cases never changes which branch runs.
			switch (propertyName)
			{
				// The cases from here down to Vestype are single-valued references. Each
				// assignment replaces the entity the property held before; nothing is added
				// alongside it. Each cast is checked only at run time. An entity of another type
				// throws InvalidCastException before the property is touched. A null entity casts
				// to null and is assigned as null.
				case "CompanyResponsible":
					CompanyResponsible = (CompanyEntity)entity;
					break;
				// ClassSocietyCompany and the five company cases after it take CompanyEntity, as
				// CompanyResponsible does. The entity's type alone cannot tell these seven
				// references apart. Only the property name decides which one receives the entity.
				// For example, passing "InsuranceCompany" with any CompanyEntity sets
				// InsuranceCompany and leaves the other six as they were.
				case "ClassSocietyCompany":
					ClassSocietyCompany = (CompanyEntity)entity;
					break;
				case "CompanySecondClassSociety":
					CompanySecondClassSociety = (CompanyEntity)entity;
					break;
				case "InsuranceCompany":
					InsuranceCompany = (CompanyEntity)entity;
					break;
				case "OwnerGroupCompany":
					OwnerGroupCompany = (CompanyEntity)entity;
					break;
				case "RegisterOwnerCompany":
					RegisterOwnerCompany = (CompanyEntity)entity;
					break;
				case "YardBuiltCompany":
					YardBuiltCompany = (CompanyEntity)entity;
					break;
				// Country is the only case that takes CountryEntity, so a company or port entity
				// passed under this name throws at the cast instead of being stored.
				case "Country":
					Country = (CountryEntity)entity;
					break;
				// OilGradeType and OilGradeType1 are two separate references of the same type,
				// OilGradeTypeEntity. The numeric suffix is part of the property name and must be
				// passed exactly. "OilGradeType" never reaches OilGradeType1, and setting one
				// leaves the other unchanged.
				case "OilGradeType":
					OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "OilGradeType1":
					OilGradeType1 = (OilGradeTypeEntity)entity;
					break;
				// The label is the property name, not the entity class name. Here
				// "PurchasingContact" expects a UserDetailEntity, so a caller that builds the name
				// from the entity's class would miss this case and land in the default branch.
				case "PurchasingContact":
					PurchasingContact = (UserDetailEntity)entity;
					break;
				case "Port":
					Port = (PortEntity)entity;
					break;
				// Veshulltype and Vesmetype are used exactly as spelled. Each takes its own entity
				// type, and each is a single reference replaced on every call.
				case "Veshulltype":
					Veshulltype = (VeshulltypeEntity)entity;
					break;
				case "Vesmetype":
					Vesmetype = (VesmetypeEntity)entity;
					break;
				// VesselOfficeGroup and VesselTypeDimensionGroup are single references too. A
				// second call with either name overwrites the first entity rather than keeping
				// both.
				case "VesselOfficeGroup":
					VesselOfficeGroup = (VesselOfficeGroupEntity)entity;
					break;
				case "VesselTypeDimensionGroup":
					VesselTypeDimensionGroup = (VesselTypeDimensionGroupEntity)entity;
					break;
				// The label "Vesstatu" lacks the trailing s that the class VesstatusEntity has. A
				// caller passing "Vesstatus" matches nothing and goes to the default branch, so
				// Vesstatu is not set.
				case "Vesstatu":
					Vesstatu = (VesstatusEntity)entity;
					break;
				case "Vestype":
					Vestype = (VestypeEntity)entity;
					break;
				// From BudgetHeaders down to WorkAndRestTransactions every case is a collection.
				// The cast entity is appended with Add, not assigned, so earlier members stay in
				// place. The cast runs before Add, so an entity of the wrong type throws and
				// leaves the collection as it was. This method does not check whether the entity
				// is already present; what a repeated Add does is up to the collection.
				case "BudgetHeaders":
					this.BudgetHeaders.Add((BudgetHeaderEntity)entity);
					break;
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)entity);
					break;
				case "Vessaccomps":
					this.Vessaccomps.Add((VessaccompEntity)entity);
					break;
				case "VesselProductAccounts":
					this.VesselProductAccounts.Add((VesselProductAccountEntity)entity);
					break;
				case "ApsVesselDatas":
					this.ApsVesselDatas.Add((ApsVesselDataEntity)entity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "CatalogueVessels":
					this.CatalogueVessels.Add((CatalogueVesselEntity)entity);
					break;
				case "CatalogVessels":
					this.CatalogVessels.Add((CatalogVesselEntity)entity);
					break;
				// CrewTrainingMatricesHeader reads like a single item but is a collection, as the
				// Add shows. The name cannot tell a collection from a single reference; only the
				// body of the case does. The property uses "Matrices" while the cast uses
				// CrewTrainingMatrixHeaderEntity.
				case "CrewTrainingMatricesHeader":
					this.CrewTrainingMatricesHeader.Add((CrewTrainingMatrixHeaderEntity)entity);
					break;
				case "CmoUserVesselFleetEntities":
					this.CmoUserVesselFleetEntities.Add((CmoUserVesselFleetEntityEntity)entity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewCostCentreVesselMappings":
					this.CrewCostCentreVesselMappings.Add((CrewCostCentreVesselMappingEntity)entity);
					break;
				case "CrewFormTemplateVesselMappings":
					this.CrewFormTemplateVesselMappings.Add((CrewFormTemplateVesselMappingEntity)entity);
					break;
				case "CrewHOBReportInvoiceTrackings":
					this.CrewHOBReportInvoiceTrackings.Add((CrewHOBReportInvoiceTrackingEntity)entity);
					break;
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)entity);
					break;
				// The label begins "Crwhob" but the cast is to CrewHobreportVesCrewSummaryEntity.
				// The label prefix and the class prefix differ, so the string must be copied from
				// the label, not derived from the type.
				case "CrwhobReportVesCrewSummaries":
					this.CrwhobReportVesCrewSummaries.Add((CrewHobreportVesCrewSummaryEntity)entity);
					break;
				case "CrewIncompatibleVessels":
					this.CrewIncompatibleVessels.Add((CrewIncompatibleVesselEntity)entity);
					break;
				case "CrewInterviewDetails":
					this.CrewInterviewDetails.Add((CrewInterviewDetailEntity)entity);
					break;
				// "CrwLineUps" maps to CrewLineupEntity. Both the prefix and the casing of "Up"
				// differ from the class name, which again shows that only the label text decides
				// the match.
				case "CrwLineUps":
					this.CrwLineUps.Add((CrewLineupEntity)entity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)entity);
					break;
				case "CrewMemos":
					this.CrewMemos.Add((CrewMemoEntity)entity);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					this.CrewMobCheckListVesselTemplateMappings.Add((CrewMobCheckListVesselTemplateMappingEntity)entity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)entity);
					break;
				// CrewPreviousExperience has a singular-looking name, yet it is a collection.
				// Every call appends another CrewPreviousExperienceEntity.
				case "CrewPreviousExperience":
					this.CrewPreviousExperience.Add((CrewPreviousExperienceEntity)entity);
					break;
				// CrewProcesseds and CrewProcesseds1 both collect CrewProcessedEntity. They are
				// two distinct relations from the vessel to the same entity type, told apart only
				// by the suffix. Adding to one leaves the other unchanged.
				case "CrewProcesseds":
					this.CrewProcesseds.Add((CrewProcessedEntity)entity);
					break;
				case "CrewProcesseds1":
					this.CrewProcesseds1.Add((CrewProcessedEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewRestrictedFleetMappings":
					this.CrewRestrictedFleetMappings.Add((CrewRestrictedFleetMappingEntity)entity);
					break;
				case "CrewRunwayTemplateVesselMappings":
					this.CrewRunwayTemplateVesselMappings.Add((CrewRunwayTemplateVesselMappingEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				// CrewServiceDetails1 pairs with CrewServiceDetails above. Both hold
				// CrewServiceDetailEntity, and the suffix alone picks which collection grows.
				case "CrewServiceDetails1":
					this.CrewServiceDetails1.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					this.CrewTrainingMatricesHeaderTemplateExclusion.Add((CrewTrainingMatrixHeaderTemplateExclusionEntity)entity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)entity);
					break;
				case "CrewVesselContractTemplatesMappings":
					this.CrewVesselContractTemplatesMappings.Add((CrewVesselContractTemplatesMappingEntity)entity);
					break;
				// CrewVesselList is a collection despite the singular "List" ending. The entity is
				// appended to it, not assigned.
				case "CrewVesselList":
					this.CrewVesselList.Add((CrewVesselListEntity)entity);
					break;
				case "CrewVesselPolicyMappings":
					this.CrewVesselPolicyMappings.Add((CrewVesselPolicyMappingEntity)entity);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					this.CrwmobilisationCheckListTypeExclusions.Add((CrwmobilisationCheckListTypeExclusionEntity)entity);
					break;
				case "CrwVesselDefaultStops":
					this.CrwVesselDefaultStops.Add((CrwVesselDefaultStopEntity)entity);
					break;
				case "PositionListAssumptions":
					this.PositionListAssumptions.Add((PositionListAssumptionEntity)entity);
					break;
				case "PrlPayScaleVesselMaps":
					this.PrlPayScaleVesselMaps.Add((PrlPayScaleVesselMapEntity)entity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)entity);
					break;
				case "VesselOMTemplateMappings":
					this.VesselOMTemplateMappings.Add((VesselOMTemplateMappingEntity)entity);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)entity);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					this.CrewAppraisalQuestionAnswerLists.Add((CrewAppraisalQuestionAnswerListEntity)entity);
					break;
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)entity);
					break;
				// The CRWOB labels are upper case. The later "CrwOBPeriodHeaders" uses mixed case.
				// Passing one casing where the label uses the other falls to the default branch,
				// because matching is case-sensitive.
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)entity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)entity);
					break;
				case "CRWOBTeamBerthAccesses":
					this.CRWOBTeamBerthAccesses.Add((CRWOBTeamBerthAccessEntity)entity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)entity);
					break;
				case "CRWOBTeamDetails":
					this.CRWOBTeamDetails.Add((CRWOBTeamDetailEntity)entity);
					break;
				case "CRWOBTeamHierarchies":
					this.CRWOBTeamHierarchies.Add((CRWOBTeamHierarchyEntity)entity);
					break;
				case "CRWOBVesselTransactionMappings":
					this.CRWOBVesselTransactionMappings.Add((CRWOBVesselTransactionMappingEntity)entity);
					break;
				// Several defect and hotel-defect collections take similar names.
				// "DefectWorkOrders" and "HotelDefectWorkOrders" are separate cases with separate
				// entity types, so a DefectWorkOrderEntity passed under the hotel name throws at
				// the cast.
				case "DefectAuditLogs":
					this.DefectAuditLogs.Add((DefectAuditLogEntity)entity);
					break;
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)entity);
					break;
				case "DefectTaskLists":
					this.DefectTaskLists.Add((DefectTaskListEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "DocAttachments":
					this.DocAttachments.Add((DocAttachmentEntity)entity);
					break;
				case "DocManSubscriptionVessels":
					this.DocManSubscriptionVessels.Add((DocManSubscriptionVesselEntity)entity);
					break;
				// The DocManCloudFile cases each hold a different entity type: files, comments,
				// request logs, tags and view logs. Only the exact name chooses which collection
				// receives the entity.
				case "DocManCloudFiles":
					this.DocManCloudFiles.Add((DocManCloudFileEntity)entity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)entity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)entity);
					break;
				case "DocManCloudFileTags":
					this.DocManCloudFileTags.Add((DocManCloudFileTagEntity)entity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)entity);
					break;
				case "DocManDetails":
					this.DocManDetails.Add((DocManDetailEntity)entity);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)entity);
					break;
				case "DocManVesselWhitelists":
					this.DocManVesselWhitelists.Add((DocManVesselWhitelistEntity)entity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)entity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)entity);
					break;
				case "EfmEformTemplateVessels":
					this.EfmEformTemplateVessels.Add((EfmEformTemplateVesselEntity)entity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)entity);
					break;
				case "ElbLogBooks":
					this.ElbLogBooks.Add((ElbLogBookEntity)entity);
					break;
				case "ElbVesselLogBookSetups":
					this.ElbVesselLogBookSetups.Add((ElbVesselLogBookSetupEntity)entity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)entity);
					break;
				// Neighbouring labels use different casing for the same prefix:
				// "RENTEVIAAuditLogs" and then "RenteviaDetails". Each must be passed with its own
				// casing.
				case "RENTEVIAAuditLogs":
					this.RENTEVIAAuditLogs.Add((RENTEVIAAuditLogEntity)entity);
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)entity);
					break;
				case "RenteviaEquipmentDetails":
					this.RenteviaEquipmentDetails.Add((RenteviaEquipmentDetailEntity)entity);
					break;
				case "EnvmanAdditionalDetailResponses":
					this.EnvmanAdditionalDetailResponses.Add((EnvmanAdditionalDetailResponseEntity)entity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanAuditlogs":
					this.EnvmanAuditlogs.Add((EnvmanAuditlogEntity)entity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)entity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)entity);
					break;
				// "ENVMANLogbookSignOffDetails" and "ENVMANLogbookSignOffStatusDetails" are upper
				// case, unlike "EnvmanAuditlogs" and the other Envman labels. Each label matches
				// only its own spelling.
				case "ENVMANLogbookSignOffDetails":
					this.ENVMANLogbookSignOffDetails.Add((ENVMANLogbookSignOffDetailEntity)entity);
					break;
				case "ENVMANLogbookSignOffStatusDetails":
					this.ENVMANLogbookSignOffStatusDetails.Add((ENVMANLogbookSignOffStatusDetailEntity)entity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)entity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)entity);
					break;
				case "SEEMPHeaders":
					this.SEEMPHeaders.Add((SEEMPHeaderEntity)entity);
					break;
				case "SEEMPVesselCategories":
					this.SEEMPVesselCategories.Add((SEEMPVesselCategoryEntity)entity);
					break;
				case "SEEMPVesselParameters":
					this.SEEMPVesselParameters.Add((SEEMPVesselParameterEntity)entity);
					break;
				case "VesselRightShipDatas":
					this.VesselRightShipDatas.Add((VesselRightShipDataEntity)entity);
					break;
				case "FormVesselAllocations":
					this.FormVesselAllocations.Add((FormVesselAllocationEntity)entity);
					break;
				case "CrewSafetyMoments":
					this.CrewSafetyMoments.Add((CrewSafetyMomentEntity)entity);
					break;
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)entity);
					break;
				case "HotelDefectAuditLogs":
					this.HotelDefectAuditLogs.Add((HotelDefectAuditLogEntity)entity);
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)entity);
					break;
				case "HotelDefectComponentDefectTypes":
					this.HotelDefectComponentDefectTypes.Add((HotelDefectComponentDefectTypeEntity)entity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)entity);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					this.VesInspectionAgreedStandardScaleTemplates.Add((VesInspectionAgreedStandardScaleTemplateEntity)entity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				case "VesselTorvalixJobApproverRoleMappings":
					this.VesselTorvalixJobApproverRoleMappings.Add((VesselTorvalixJobApproverRoleMappingEntity)entity);
					break;
				case "MocDetails":
					this.MocDetails.Add((MocDetailEntity)entity);
					break;
				case "MOCEscalateDetails":
					this.MOCEscalateDetails.Add((MOCEscalateDetailEntity)entity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)entity);
					break;
				case "MocSpecificAttributes":
					this.MocSpecificAttributes.Add((MocSpecificAttributeEntity)entity);
					break;
				case "MOCTaskActions":
					this.MOCTaskActions.Add((MOCTaskActionEntity)entity);
					break;
				case "MOCTaskDocumentChecklists":
					this.MOCTaskDocumentChecklists.Add((MOCTaskDocumentChecklistEntity)entity);
					break;
				case "MOCTaskPermits":
					this.MOCTaskPermits.Add((MOCTaskPermitEntity)entity);
					break;
				case "CrwOBPeriodHeaders":
					this.CrwOBPeriodHeaders.Add((CrwOBPeriodHeaderEntity)entity);
					break;
				case "PayAllowanceVessels":
					this.PayAllowanceVessels.Add((PayAllowanceVesselEntity)entity);
					break;
				case "PRLClientVessels":
					this.PRLClientVessels.Add((PRLClientVesselEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				// PrlCrewArs1, like PrlCrewArs, holds PrlCrewArEntity. These are two collections
				// for two relations to one type, and the suffix selects between them.
				case "PrlCrewArs1":
					this.PrlCrewArs1.Add((PrlCrewArEntity)entity);
					break;
				case "PrlExportTemplateTrackings":
					this.PrlExportTemplateTrackings.Add((PrlExportTemplateTrackingEntity)entity);
					break;
				// "PRLLeaves" casts to PRLLeavesEntity, whose class name is itself plural.
				// "PRLLeave" or "PrlLeaves" would not match.
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)entity);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					this.PrlPeriodTimesheetPayscaleVesselMaps.Add((PrlPeriodTimesheetPayscaleVesselMapEntity)entity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)entity);
					break;
				case "PPMAssociatedJobs":
					this.PPMAssociatedJobs.Add((PPMAssociatedJobEntity)entity);
					break;
				case "PPMComponentHierarchyCounts":
					this.PPMComponentHierarchyCounts.Add((PPMComponentHierarchyCountEntity)entity);
					break;
				case "PPMFurtherControlMeasures":
					this.PPMFurtherControlMeasures.Add((PPMFurtherControlMeasureEntity)entity);
					break;
				case "PPMInventoryAttributeDetails":
					this.PPMInventoryAttributeDetails.Add((PPMInventoryAttributeDetailEntity)entity);
					break;
				case "PPMInventoryBarcodes":
					this.PPMInventoryBarcodes.Add((PPMInventoryBarcodeEntity)entity);
					break;
				case "PPMLandingFormBaskets":
					this.PPMLandingFormBaskets.Add((PPMLandingFormBasketEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)entity);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					this.PPMRescheduleLinkedWorkOrders.Add((PPMRescheduleLinkedWorkOrderEntity)entity);
					break;
				case "PPMRiskAssessments":
					this.PPMRiskAssessments.Add((PPMRiskAssessmentEntity)entity);
					break;
				case "PPMRiskHazards":
					this.PPMRiskHazards.Add((PPMRiskHazardEntity)entity);
					break;
				case "PPMRoundJobHistories":
					this.PPMRoundJobHistories.Add((PPMRoundJobHistoryEntity)entity);
					break;
				case "PPMRoundJobParameters":
					this.PPMRoundJobParameters.Add((PPMRoundJobParameterEntity)entity);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PPMRoundJobScheduleTasks.Add((PPMRoundJobScheduleTaskEntity)entity);
					break;
				case "PPMSpareSerialNumberDetails":
					this.PPMSpareSerialNumberDetails.Add((PPMSpareSerialNumberDetailEntity)entity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)entity);
					break;
				case "PPMVesPMSRequests":
					this.PPMVesPMSRequests.Add((PPMVesPMSRequestEntity)entity);
					break;
				case "PPMWorkOrderBlockDetails":
					this.PPMWorkOrderBlockDetails.Add((PPMWorkOrderBlockDetailEntity)entity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)entity);
					break;
				case "ScheduleTaskAttributeDetails":
					this.ScheduleTaskAttributeDetails.Add((ScheduleTaskAttributeDetailEntity)entity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)entity);
					break;
				case "VesInventoryValues":
					this.VesInventoryValues.Add((VesInventoryValueEntity)entity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)entity);
					break;
				case "VesParticularCatalogueMappings":
					this.VesParticularCatalogueMappings.Add((VesParticularCatalogueMappingEntity)entity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)entity);
					break;
				case "OrderNoteTypes":
					this.OrderNoteTypes.Add((OrderNoteTypeEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				case "PURCHSmartSplitApplicableVessels":
					this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)entity);
					break;
				case "PURCHVesselInsurances":
					this.PURCHVesselInsurances.Add((PURCHVesselInsuranceEntity)entity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)entity);
					break;
				case "VesInventoryValueHistories":
					this.VesInventoryValueHistories.Add((VesInventoryValueHistoryEntity)entity);
					break;
				case "Charters":
					this.Charters.Add((CharterEntity)entity);
					break;
				case "EUMRVCalculations":
					this.EUMRVCalculations.Add((EUMRVCalculationEntity)entity);
					break;
				case "EUMRVEmissionSources":
					this.EUMRVEmissionSources.Add((EUMRVEmissionSourceEntity)entity);
					break;
				case "EUMRVFuelTanks":
					this.EUMRVFuelTanks.Add((EUMRVFuelTankEntity)entity);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					this.EUMRVFuelTypeEmissionFactors.Add((EUMRVFuelTypeEmissionFactorEntity)entity);
					break;
				case "EUMRVMeasuringEquipments":
					this.EUMRVMeasuringEquipments.Add((EUMRVMeasuringEquipmentEntity)entity);
					break;
				case "EUMRVMeasuringEquipmentEntries":
					this.EUMRVMeasuringEquipmentEntries.Add((EUMRVMeasuringEquipmentEntryEntity)entity);
					break;
				case "EUMRVMonitoringMethods":
					this.EUMRVMonitoringMethods.Add((EUMRVMonitoringMethodEntity)entity);
					break;
				// The property "EUMRVProcedureAnnices" holds EUMRVProcedureAnnexEntity. The plural
				// form in the label differs from the class name, so callers must use the label as
				// written.
				case "EUMRVProcedureAnnices":
					this.EUMRVProcedureAnnices.Add((EUMRVProcedureAnnexEntity)entity);
					break;
				case "EUMRVVerifierInformations":
					this.EUMRVVerifierInformations.Add((EUMRVVerifierInformationEntity)entity);
					break;
				case "EUMRVVoyageDetails":
					this.EUMRVVoyageDetails.Add((EUMRVVoyageDetailEntity)entity);
					break;
				case "EUMRVVoyageHeaders":
					this.EUMRVVoyageHeaders.Add((EUMRVVoyageHeaderEntity)entity);
					break;
				case "FleetVessels":
					this.FleetVessels.Add((FleetVesselEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimsEntity)entity);
					break;
				case "MarineVesselMappings":
					this.MarineVesselMappings.Add((MarineVesselMappingEntity)entity);
					break;
				case "PortPlanningActivityComments":
					this.PortPlanningActivityComments.Add((PortPlanningActivityCommentEntity)entity);
					break;
				// "PosauditLogs" casts to PosAuditLogEntity. The casing in the label differs from
				// the class, while "POSBunkerTankDetails" just below uses an upper-case prefix.
				case "PosauditLogs":
					this.PosauditLogs.Add((PosAuditLogEntity)entity);
					break;
				case "POSBunkerTankDetails":
					this.POSBunkerTankDetails.Add((POSBunkerTankDetailEntity)entity);
					break;
				case "Poslists":
					this.Poslists.Add((PoslistEntity)entity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				case "VesAccommodations":
					this.VesAccommodations.Add((VesAccommodationEntity)entity);
					break;
				// Vescertifs holds VescertifEntity, while VesselCertificates below holds
				// VescertificateEntity. These are different collections of different types, so a
				// VescertifEntity passed as "VesselCertificates" throws InvalidCastException.
				case "Vescertifs":
					this.Vescertifs.Add((VescertifEntity)entity);
					break;
				case "VesselCertificates":
					this.VesselCertificates.Add((VescertificateEntity)entity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)entity);
					break;
				case "VesDryDockIwsdetails":
					this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)entity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)entity);
					break;
				case "VesITFAgreements":
					this.VesITFAgreements.Add((VesITFAgreementEntity)entity);
					break;
				case "VESModuleAssociations":
					this.VESModuleAssociations.Add((VESModuleAssociationEntity)entity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				case "VESRespOfficeServiceHistories":
					this.VESRespOfficeServiceHistories.Add((VESRespOfficeServiceHistoryEntity)entity);
					break;
				case "VesSafetyInfos":
					this.VesSafetyInfos.Add((VesSafetyInfoEntity)entity);
					break;
				case "VesselBunkers":
					this.VesselBunkers.Add((VesselBunkerEntity)entity);
					break;
				case "VesselCargoHolds":
					this.VesselCargoHolds.Add((VesselCargoHoldEntity)entity);
					break;
				// VesselCertificateAuditLog and VesselManagementDetail have singular names but are
				// collections. Each call appends another entity.
				case "VesselCertificateAuditLog":
					this.VesselCertificateAuditLog.Add((VesselCertificateAuditLogEntity)entity);
					break;
				case "VesselCommunications":
					this.VesselCommunications.Add((VesselCommunicationEntity)entity);
					break;
				case "VesselComponentCounts":
					this.VesselComponentCounts.Add((VesselComponentCountEntity)entity);
					break;
				case "VesselDocuments":
					this.VesselDocuments.Add((VesselDocumentEntity)entity);
					break;
				case "VesselHistories":
					this.VesselHistories.Add((VesselHistoryEntity)entity);
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail.Add((VesselManagementDetailEntity)entity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)entity);
					break;
				case "VesselPurchases":
					this.VesselPurchases.Add((VesselPurchaseEntity)entity);
					break;
				case "VesselTankBalls":
					this.VesselTankBalls.Add((VesselTankBallEntity)entity);
					break;
				case "VesselTankBilges":
					this.VesselTankBilges.Add((VesselTankBilgeEntity)entity);
					break;
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)entity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)entity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)entity);
					break;
				case "VesselTankSludgeOils":
					this.VesselTankSludgeOils.Add((VesselTankSludgeOilEntity)entity);
					break;
				case "VesSewageHoldingTanks":
					this.VesSewageHoldingTanks.Add((VesSewageHoldingTankEntity)entity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)entity);
					break;
				case "Voyages":
					this.Voyages.Add((VoyageEntity)entity);
					break;
				// The VESDatabase labels use an upper-case prefix, and the POS block that follows
				// does the same. Mixed-case variants of these names reach the default branch.
				case "VESDatabaseAuditLogDetails":
					this.VESDatabaseAuditLogDetails.Add((VESDatabaseAuditLogDetailEntity)entity);
					break;
				case "VESDatabaseDetails":
					this.VESDatabaseDetails.Add((VESDatabaseDetailEntity)entity);
					break;
				case "POSCargoDischargeLoadDetails":
					this.POSCargoDischargeLoadDetails.Add((POSCargoDischargeLoadDetailEntity)entity);
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)entity);
					break;
				case "POSCorrectionCargoDischargeSetups":
					this.POSCorrectionCargoDischargeSetups.Add((POSCorrectionCargoDischargeSetupEntity)entity);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)entity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
					break;
				case "POSEventFuelCorrectionDatas":
					this.POSEventFuelCorrectionDatas.Add((POSEventFuelCorrectionDataEntity)entity);
					break;
				case "POSPortSTSVesselDetails":
					this.POSPortSTSVesselDetails.Add((POSPortSTSVesselDetailEntity)entity);
					break;
				case "POSSeaBreakAttributeDatas":
					this.POSSeaBreakAttributeDatas.Add((POSSeaBreakAttributeDataEntity)entity);
					break;
				case "POSVesselFuelCorrectionTypeMappings":
					this.POSVesselFuelCorrectionTypeMappings.Add((POSVesselFuelCorrectionTypeMappingEntity)entity);
					break;
				case "POSVesselPrimaryCharterDetails":
					this.POSVesselPrimaryCharterDetails.Add((POSVesselPrimaryCharterDetailEntity)entity);
					break;
				case "POSVoyageOrders":
					this.POSVoyageOrders.Add((POSVoyageOrderEntity)entity);
					break;
				case "POSVoyageOrderConsumptions":
					this.POSVoyageOrderConsumptions.Add((POSVoyageOrderConsumptionEntity)entity);
					break;
				case "WeeklyMinutes":
					this.WeeklyMinutes.Add((WeeklyMinuteEntity)entity);
					break;
				case "WeeklyMinuteAuditEventLogs":
					this.WeeklyMinuteAuditEventLogs.Add((WeeklyMinuteAuditEventLogEntity)entity);
					break;
				case "WkrRankDefaultHours":
					this.WkrRankDefaultHours.Add((WkrRankDefaultHourEntity)entity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)entity);
					break;
				// "WorkAndRestRegimeDates" and "WorkAndRestTransactions" cast to entity classes
				// whose names keep the plural. They are the last collection cases before the
				// switch returns to single references.
				case "WorkAndRestRegimeDates":
					this.WorkAndRestRegimeDates.Add((WorkAndRestRegimeDatesEntity)entity);
					break;
				case "WorkAndRestTransactions":
					this.WorkAndRestTransactions.Add((WorkAndRestTransactionsEntity)entity);
					break;
				// The cases from Ppmjobs to VesselExtraInfo are single references again, assigned
				// rather than added. Ppmjobs looks plural but holds one PpmjobEntity, so a second
				// call replaces the first. A null entity clears the reference after the cast.
				case "Ppmjobs":
					this.Ppmjobs = (PpmjobEntity)entity;
					break;
				case "FindingAction":
					this.FindingAction = (FindingActionEntity)entity;
					break;
				// InspectionFinding is a single reference, while Inspections above is a collection
				// of InspectionEntity. The two names reach different members with different entity
				// types.
				case "InspectionFinding":
					this.InspectionFinding = (InspectionFindingEntity)entity;
					break;
				case "OcimfUploadLog":
					this.OcimfUploadLog = (OcimfUploadLogEntity)entity;
					break;
				// VesselCertificateSummary is one reference, separate from the VesselCertificates
				// collection. Passing a summary under the collection name throws at the cast.
				case "VesselCertificateSummary":
					this.VesselCertificateSummary = (VesselCertificateSummaryEntity)entity;
					break;
				// "VesselCharacteristic" is singular, but the cast is to
				// VesselCharacteristicsEntity, whose class name ends in s. The label, not the
				// class name, must be passed.
				case "VesselCharacteristic":
					this.VesselCharacteristic = (VesselCharacteristicsEntity)entity;
					break;
				case "VesselExtraInfo":
					this.VesselExtraInfo = (VesselExtraInfoEntity)entity;
					break;
				// Any name not listed above reaches this branch with both arguments unchanged: a
				// misspelling, wrong casing, an extra suffix, or null. This includes relations
				// that OnSetRelatedEntityProperty handles itself. This method neither casts nor
				// stores the entity in that case, so what happens depends wholly on
				// OnSetRelatedEntityProperty.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	}
}
