/*
 * Detaches one named relation of a Vessel entity by choosing the action from the relation's name
 * string. The override receives the related entity, the field name of the relation and a
 * many-to-one signal flag. A switch on the name then does one of two things. For a reference it
 * calls that reference's own DesetupSync method with the fixed arguments false, true. For a
 * collection it hands that collection, the related entity and the flag to the base class's
 * PerformRelatedEntityRemoval. Any name without a case goes to default and leaves the entity
 * unchanged.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.
	/// </summary>
	[global::System.Serializable]
	public partial class VesselEntity : CommonEntityBase
	{
		#region UnsetRelatedEntity
		/// <summary>
		/// Unsets the related entity.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The switch compares fieldName by exact, case-sensitive string equality. "Country"
			// matches its case, but "country" or "Country " falls to default and nothing is unset.
			// A null fieldName also matches no case and reaches default without throwing. Every
			// case ends in break and the compiler forbids duplicate labels, so the order of the
			// cases has no effect on which one runs. Cases can be moved or regrouped without
			// changing behavior.
			switch(fieldName)
			{
				// This leading run of eighteen cases handles references rather than collections.
				// Each one calls its own DesetupSync method and passes none of the method's
				// arguments. Within this method, therefore, the object given as relatedEntity and
				// the value of signalRelatedEntityManyToOne make no difference on these paths.
				case "CompanyResponsible":
					// For example, fieldName "CompanyResponsible" selects this line.
					// DesetupSyncCompanyResponsible(false, true) runs, break leaves the switch,
					// and the method returns without reading relatedEntity or the flag. Every
					// reference case has this same shape and differs only in which DesetupSync
					// method it calls.
					DesetupSyncCompanyResponsible(false, true);
					break;
				// "ClassSocietyCompany" and "CompanySecondClassSociety" are separate labels with
				// separate DesetupSync targets. Unsetting one name reaches only its own method and
				// leaves the other reference to its own case.
				case "ClassSocietyCompany":
					DesetupSyncClassSocietyCompany(false, true);
					break;
				case "CompanySecondClassSociety":
					DesetupSyncCompanySecondClassSociety(false, true);
					break;
				// The company-related labels in this run each map to exactly one DesetupSync
				// method. A caller must pass the precise label, such as "InsuranceCompany", to
				// reach DesetupSyncInsuranceCompany. A shortened form like "Insurance" matches
				// nothing and goes to default.
				case "InsuranceCompany":
					DesetupSyncInsuranceCompany(false, true);
					break;
				case "OwnerGroupCompany":
					DesetupSyncOwnerGroupCompany(false, true);
					break;
				case "RegisterOwnerCompany":
					DesetupSyncRegisterOwnerCompany(false, true);
					break;
				case "YardBuiltCompany":
					DesetupSyncYardBuiltCompany(false, true);
					break;
				// "Country" and "Port" are plain single-word labels, but they follow the same
				// reference pattern as the longer company names. The constant arguments false,
				// true are identical in every reference case, so only the target method varies.
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				// "OilGradeType" and the next label, "OilGradeType1", are two distinct cases. The
				// plain name reaches only DesetupSyncOilGradeType and the numbered name reaches
				// only DesetupSyncOilGradeType1. The numeric suffix is part of the string that
				// must match.
				case "OilGradeType":
					DesetupSyncOilGradeType(false, true);
					break;
				case "OilGradeType1":
					DesetupSyncOilGradeType1(false, true);
					break;
				// "PurchasingContact" is a reference like the companies above. Unsetting it under
				// this name calls only DesetupSyncPurchasingContact and has no effect on any
				// collection member of the entity.
				case "PurchasingContact":
					DesetupSyncPurchasingContact(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				// Labels such as "Veshulltype", "Vesmetype", "Vesstatu" and "Vestype" match only
				// as written, including their lower-case inner letters. Passing "VesHullType", for
				// instance, would reach default and unset nothing.
				case "Veshulltype":
					DesetupSyncVeshulltype(false, true);
					break;
				case "Vesmetype":
					DesetupSyncVesmetype(false, true);
					break;
				// "VesselOfficeGroup" and "VesselTypeDimensionGroup" are each handled on their
				// own. A name that contains another label as a prefix or suffix does not match it,
				// because the comparison is on the whole string.
				case "VesselOfficeGroup":
					DesetupSyncVesselOfficeGroup(false, true);
					break;
				case "VesselTypeDimensionGroup":
					DesetupSyncVesselTypeDimensionGroup(false, true);
					break;
				case "Vesstatu":
					DesetupSyncVesstatu(false, true);
					break;
				// Vestype closes the leading run of references. The cases that follow use the
				// collection pattern, up to a short trailing group of references just before
				// default.
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				// From here each case passes one collection member of this entity to
				// PerformRelatedEntityRemoval, together with relatedEntity and the caller's
				// signalRelatedEntityManyToOne value unchanged. The collection is chosen only by
				// the name string. If the name and the actual type of relatedEntity disagree, this
				// method does not detect it and forwards what it received. The base keyword binds
				// each call to the base class's member, even if this class declares a member with
				// the same name.
				case "BudgetHeaders":
					// For example, fieldName "BudgetHeaders" with entity E and flag true results
					// in PerformRelatedEntityRemoval(this.BudgetHeaders, E, true). With flag false
					// the same call receives false. The property is read at the moment of the
					// call, so the removal acts on whatever collection instance BudgetHeaders
					// returns then.
					base.PerformRelatedEntityRemoval(this.BudgetHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHobBillingInputs":
					base.PerformRelatedEntityRemoval(this.FNHobBillingInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessaccomps":
					base.PerformRelatedEntityRemoval(this.Vessaccomps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselProductAccounts":
					base.PerformRelatedEntityRemoval(this.VesselProductAccounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselDatas":
					base.PerformRelatedEntityRemoval(this.ApsVesselDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueVessels":
					base.PerformRelatedEntityRemoval(this.CatalogueVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogVessels":
					base.PerformRelatedEntityRemoval(this.CatalogVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "CrewTrainingMatricesHeader" looks singular but is passed as a collection to
				// PerformRelatedEntityRemoval. Which path a label takes is fixed by the call
				// written in its case, not by whether the name looks plural.
				case "CrewTrainingMatricesHeader":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesHeader, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CmoUserVesselFleetEntities":
					base.PerformRelatedEntityRemoval(this.CmoUserVesselFleetEntities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisals":
					base.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCostCentreVesselMappings":
					base.PerformRelatedEntityRemoval(this.CrewCostCentreVesselMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewFormTemplateVesselMappings":
					base.PerformRelatedEntityRemoval(this.CrewFormTemplateVesselMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewHOBReportInvoiceTrackings":
					base.PerformRelatedEntityRemoval(this.CrewHOBReportInvoiceTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewHOBReportRules":
					base.PerformRelatedEntityRemoval(this.CrewHOBReportRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwhobReportVesCrewSummaries":
					base.PerformRelatedEntityRemoval(this.CrwhobReportVesCrewSummaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleVessels":
					base.PerformRelatedEntityRemoval(this.CrewIncompatibleVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewInterviewDetails":
					base.PerformRelatedEntityRemoval(this.CrewInterviewDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwLineUps":
					base.PerformRelatedEntityRemoval(this.CrwLineUps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMedicalHistories":
					base.PerformRelatedEntityRemoval(this.CrewMedicalHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMemos":
					base.PerformRelatedEntityRemoval(this.CrewMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					base.PerformRelatedEntityRemoval(this.CrewMobCheckListVesselTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserResponseBerths":
					base.PerformRelatedEntityRemoval(this.CrewOptimiserResponseBerths, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwplanningDatas":
					base.PerformRelatedEntityRemoval(this.CrwplanningDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules":
					base.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPoolVesBerthUserAssignments":
					base.PerformRelatedEntityRemoval(this.CrewPoolVesBerthUserAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "CrewPreviousExperience" is likewise singular in form yet takes the collection
				// path, with relatedEntity and the flag forwarded.
				case "CrewPreviousExperience":
					base.PerformRelatedEntityRemoval(this.CrewPreviousExperience, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewProcesseds":
					base.PerformRelatedEntityRemoval(this.CrewProcesseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "CrewProcesseds" and "CrewProcesseds1" each name their own collection member. An
				// entity unset under the numbered name is removed from CrewProcesseds1 only, never
				// from CrewProcesseds.
				case "CrewProcesseds1":
					base.PerformRelatedEntityRemoval(this.CrewProcesseds1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					base.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRestrictedFleetMappings":
					base.PerformRelatedEntityRemoval(this.CrewRestrictedFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRunwayTemplateVesselMappings":
					base.PerformRelatedEntityRemoval(this.CrewRunwayTemplateVesselMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The same holds for "CrewServiceDetails" and "CrewServiceDetails1": two labels,
				// two collection members, and no shared handling between them.
				case "CrewServiceDetails1":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesHeaderTemplateExclusion, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTravelTrackers":
					base.PerformRelatedEntityRemoval(this.CrewTravelTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselContractTemplatesMappings":
					base.PerformRelatedEntityRemoval(this.CrewVesselContractTemplatesMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "CrewVesselList" reads like a single list object, but it is treated exactly like
				// the plural collections: this.CrewVesselList goes to the base removal routine
				// along with the entity and flag.
				case "CrewVesselList":
					base.PerformRelatedEntityRemoval(this.CrewVesselList, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselPolicyMappings":
					base.PerformRelatedEntityRemoval(this.CrewVesselPolicyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					base.PerformRelatedEntityRemoval(this.CrwmobilisationCheckListTypeExclusions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwVesselDefaultStops":
					base.PerformRelatedEntityRemoval(this.CrwVesselDefaultStops, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PositionListAssumptions":
					base.PerformRelatedEntityRemoval(this.PositionListAssumptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayScaleVesselMaps":
					base.PerformRelatedEntityRemoval(this.PrlPayScaleVesselMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCrewConfigurations":
					base.PerformRelatedEntityRemoval(this.VesselCrewConfigurations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselOMTemplateMappings":
					base.PerformRelatedEntityRemoval(this.VesselOMTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTempDocs":
					base.PerformRelatedEntityRemoval(this.CrewTempDocs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisals":
					base.PerformRelatedEntityRemoval(this.CRWOBAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.CRWOBAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamBerthAccesses":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamBerthAccesses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamCrewDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamCrewDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamHierarchies":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamHierarchies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBVesselTransactionMappings":
					base.PerformRelatedEntityRemoval(this.CRWOBVesselTransactionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Each case must pass the property that matches its own label. If the
				// "DefectTaskLists" case passed this.DefectWorkOrders instead, an entity unset
				// under that name would be removed from the wrong collection, while
				// DefectTaskLists would keep it.
				case "DefectAuditLogs":
					base.PerformRelatedEntityRemoval(this.DefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrderHseassessments":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderHseassessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectTaskLists":
					base.PerformRelatedEntityRemoval(this.DefectTaskLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Labels that share a prefix, such as the "DocMan" group, are grouped only by
				// position in the source. No case falls through to another, so each name still
				// reaches exactly one collection.
				case "DocAttachments":
					base.PerformRelatedEntityRemoval(this.DocAttachments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManSubscriptionVessels":
					base.PerformRelatedEntityRemoval(this.DocManSubscriptionVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFiles":
					base.PerformRelatedEntityRemoval(this.DocManCloudFiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileComments":
					base.PerformRelatedEntityRemoval(this.DocManCloudFileComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileRequestLogs":
					base.PerformRelatedEntityRemoval(this.DocManCloudFileRequestLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileTags":
					base.PerformRelatedEntityRemoval(this.DocManCloudFileTags, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileViewLogs":
					base.PerformRelatedEntityRemoval(this.DocManCloudFileViewLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManDetails":
					base.PerformRelatedEntityRemoval(this.DocManDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManDetailsSubscriptionLogs":
					base.PerformRelatedEntityRemoval(this.DocManDetailsSubscriptionLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManVesselWhitelists":
					base.PerformRelatedEntityRemoval(this.DocManVesselWhitelists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignHistories":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Long labels like "VesDrillCampaignVesTypeFleetMappings" must match character for
				// character. One dropped letter sends the call to default, where the relation is
				// silently left in place.
				case "VesDrillCampaignVesTypeFleetMappings":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignVesTypeFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EfmEformTemplateVessels":
					base.PerformRelatedEntityRemoval(this.EfmEformTemplateVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbComponentTestDetails":
					base.PerformRelatedEntityRemoval(this.ElbComponentTestDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbLogBooks":
					base.PerformRelatedEntityRemoval(this.ElbLogBooks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselLogBookSetups":
					base.PerformRelatedEntityRemoval(this.ElbVesselLogBookSetups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselParameters":
					base.PerformRelatedEntityRemoval(this.ElbVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RENTEVIAAuditLogs":
					base.PerformRelatedEntityRemoval(this.RENTEVIAAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaDetails":
					base.PerformRelatedEntityRemoval(this.RenteviaDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaEquipmentDetails":
					base.PerformRelatedEntityRemoval(this.RenteviaEquipmentDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Cases that share a prefix, as in this "Envman" group, do not share any logic.
				// Each label forwards only its own collection, so removing one entry affects no
				// sibling collection.
				case "EnvmanAdditionalDetailResponses":
					base.PerformRelatedEntityRemoval(this.EnvmanAdditionalDetailResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanAdvnotificationheaders":
					base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanAuditlogs":
					base.PerformRelatedEntityRemoval(this.EnvmanAuditlogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanGarbrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanGarbrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInadportheaders":
					base.PerformRelatedEntityRemoval(this.EnvmanInadportheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Labels in this block mix casing, for example "ENVMANLogbookSignOffDetails" next
				// to "EnvmanAuditlogs". Each label must be used exactly as written, because a
				// casing mismatch lands in default without any error.
				case "ENVMANLogbookSignOffDetails":
					base.PerformRelatedEntityRemoval(this.ENVMANLogbookSignOffDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENVMANLogbookSignOffStatusDetails":
					base.PerformRelatedEntityRemoval(this.ENVMANLogbookSignOffStatusDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilheaders":
					base.PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOzonrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanOzonrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanSewagerecords":
					base.PerformRelatedEntityRemoval(this.EnvmanSewagerecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "SEEMPHeaders" and the next two labels use an upper-case prefix. They are
				// matched as opaque strings like every other label, with no normalization of case.
				case "SEEMPHeaders":
					base.PerformRelatedEntityRemoval(this.SEEMPHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPVesselCategories":
					base.PerformRelatedEntityRemoval(this.SEEMPVesselCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPVesselParameters":
					base.PerformRelatedEntityRemoval(this.SEEMPVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselRightShipDatas":
					base.PerformRelatedEntityRemoval(this.VesselRightShipDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FormVesselAllocations":
					base.PerformRelatedEntityRemoval(this.FormVesselAllocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewSafetyMoments":
					base.PerformRelatedEntityRemoval(this.CrewSafetyMoments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "IncManReports" follows the same collection pattern. When the caller's flag is
				// false, the base routine receives false. The value is passed through, never
				// altered here.
				case "IncManReports":
					base.PerformRelatedEntityRemoval(this.IncManReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAuditLogs":
					base.PerformRelatedEntityRemoval(this.HotelDefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignVessels":
					base.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectComponentDefectTypes":
					base.PerformRelatedEntityRemoval(this.HotelDefectComponentDefectTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectEquipmentServiceLogs":
					base.PerformRelatedEntityRemoval(this.HotelDefectEquipmentServiceLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineQuestionAnswerDetails":
					base.PerformRelatedEntityRemoval(this.MarineQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					base.PerformRelatedEntityRemoval(this.VesInspectionAgreedStandardScaleTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaJobDetails":
					base.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTorvalixJobApproverRoleMappings":
					base.PerformRelatedEntityRemoval(this.VesselTorvalixJobApproverRoleMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "MocDetails" and "MOCEscalateDetails" differ in prefix casing. A caller must use
				// the exact label of the collection it means, or the removal does not happen.
				case "MocDetails":
					base.PerformRelatedEntityRemoval(this.MocDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalateDetails":
					base.PerformRelatedEntityRemoval(this.MOCEscalateDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalationTaskDetails":
					base.PerformRelatedEntityRemoval(this.MOCEscalationTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.MocSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskActions":
					base.PerformRelatedEntityRemoval(this.MOCTaskActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskDocumentChecklists":
					base.PerformRelatedEntityRemoval(this.MOCTaskDocumentChecklists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskPermits":
					base.PerformRelatedEntityRemoval(this.MOCTaskPermits, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwOBPeriodHeaders":
					base.PerformRelatedEntityRemoval(this.CrwOBPeriodHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PayAllowanceVessels":
					base.PerformRelatedEntityRemoval(this.PayAllowanceVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientVessels":
					base.PerformRelatedEntityRemoval(this.PRLClientVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs":
					base.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "PrlCrewArs1" relates to "PrlCrewArs" in the same way as the other numbered
				// names: a separate collection with a separate case.
				case "PrlCrewArs1":
					base.PerformRelatedEntityRemoval(this.PrlCrewArs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlExportTemplateTrackings":
					base.PerformRelatedEntityRemoval(this.PrlExportTemplateTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLLeaves":
					base.PerformRelatedEntityRemoval(this.PRLLeaves, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					base.PerformRelatedEntityRemoval(this.PrlPeriodTimesheetPayscaleVesselMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HierarchyExplorerMappings":
					base.PerformRelatedEntityRemoval(this.HierarchyExplorerMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The "PPM" group is a long run of collection cases that differ only in the
				// property they pass. Adding a member to this group needs both a new label and the
				// matching property in its call.
				case "PPMAssociatedJobs":
					base.PerformRelatedEntityRemoval(this.PPMAssociatedJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMComponentHierarchyCounts":
					base.PerformRelatedEntityRemoval(this.PPMComponentHierarchyCounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMFurtherControlMeasures":
					base.PerformRelatedEntityRemoval(this.PPMFurtherControlMeasures, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMInventoryAttributeDetails":
					base.PerformRelatedEntityRemoval(this.PPMInventoryAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMInventoryBarcodes":
					base.PerformRelatedEntityRemoval(this.PPMInventoryBarcodes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormBaskets":
					base.PerformRelatedEntityRemoval(this.PPMLandingFormBaskets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormDetails":
					base.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormItems":
					base.PerformRelatedEntityRemoval(this.PPMLandingFormItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					base.PerformRelatedEntityRemoval(this.PPMRescheduleLinkedWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRiskAssessments":
					base.PerformRelatedEntityRemoval(this.PPMRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRiskHazards":
					base.PerformRelatedEntityRemoval(this.PPMRiskHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRoundJobHistories":
					base.PerformRelatedEntityRemoval(this.PPMRoundJobHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRoundJobParameters":
					base.PerformRelatedEntityRemoval(this.PPMRoundJobParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRoundJobScheduleTasks":
					base.PerformRelatedEntityRemoval(this.PPMRoundJobScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMSpareSerialNumberDetails":
					base.PerformRelatedEntityRemoval(this.PPMSpareSerialNumberDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMSpareSerialNumberHistories":
					base.PerformRelatedEntityRemoval(this.PPMSpareSerialNumberHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMVesPMSRequests":
					base.PerformRelatedEntityRemoval(this.PPMVesPMSRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMWorkOrderBlockDetails":
					base.PerformRelatedEntityRemoval(this.PPMWorkOrderBlockDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					base.PerformRelatedEntityRemoval(this.PPMWorkOrderBlockedInventoryDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "ScheduleTaskAttributeDetails" sits among the "PPM" names in the source, but
				// position in the switch has no bearing on matching.
				case "ScheduleTaskAttributeDetails":
					base.PerformRelatedEntityRemoval(this.ScheduleTaskAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryExtraInfos":
					base.PerformRelatedEntityRemoval(this.VesInventoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryValues":
					base.PerformRelatedEntityRemoval(this.VesInventoryValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularAttributeDetails":
					base.PerformRelatedEntityRemoval(this.VesParticularAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularCatalogueMappings":
					base.PerformRelatedEntityRemoval(this.VesParticularCatalogueMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPurchaseBaskets":
					base.PerformRelatedEntityRemoval(this.VesselPurchaseBaskets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderNoteTypes":
					base.PerformRelatedEntityRemoval(this.OrderNoteTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "Purchorders" is spelled with a lower-case "o". "PurchOrders" would therefore
				// not reach this case and would fall through to default.
				case "Purchorders":
					base.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHSmartSplitApplicableVessels":
					base.PerformRelatedEntityRemoval(this.PURCHSmartSplitApplicableVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHVesselInsurances":
					base.PerformRelatedEntityRemoval(this.PURCHVesselInsurances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserIdExts":
					base.PerformRelatedEntityRemoval(this.UserIdExts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryValueHistories":
					base.PerformRelatedEntityRemoval(this.VesInventoryValueHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "Charters" uses the same forwarding call as every collection case. Only
				// this.Charters is affected when this label is matched.
				case "Charters":
					base.PerformRelatedEntityRemoval(this.Charters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// In the "EUMRV" run each label maps to its own collection. An entity unset under
				// "EUMRVVoyageDetails" is not removed from EUMRVVoyageHeaders, even though the two
				// names are close.
				case "EUMRVCalculations":
					base.PerformRelatedEntityRemoval(this.EUMRVCalculations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVEmissionSources":
					base.PerformRelatedEntityRemoval(this.EUMRVEmissionSources, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVFuelTanks":
					base.PerformRelatedEntityRemoval(this.EUMRVFuelTanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					base.PerformRelatedEntityRemoval(this.EUMRVFuelTypeEmissionFactors, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVMeasuringEquipments":
					base.PerformRelatedEntityRemoval(this.EUMRVMeasuringEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVMeasuringEquipmentEntries":
					base.PerformRelatedEntityRemoval(this.EUMRVMeasuringEquipmentEntries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVMonitoringMethods":
					base.PerformRelatedEntityRemoval(this.EUMRVMonitoringMethods, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVProcedureAnnices":
					base.PerformRelatedEntityRemoval(this.EUMRVProcedureAnnices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVVerifierInformations":
					base.PerformRelatedEntityRemoval(this.EUMRVVerifierInformations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVVoyageDetails":
					base.PerformRelatedEntityRemoval(this.EUMRVVoyageDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVVoyageHeaders":
					base.PerformRelatedEntityRemoval(this.EUMRVVoyageHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FleetVessels":
					base.PerformRelatedEntityRemoval(this.FleetVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					base.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InsuranceClaims":
					base.PerformRelatedEntityRemoval(this.InsuranceClaims, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineVesselMappings":
					base.PerformRelatedEntityRemoval(this.MarineVesselMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortPlanningActivityComments":
					base.PerformRelatedEntityRemoval(this.PortPlanningActivityComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosauditLogs":
					base.PerformRelatedEntityRemoval(this.PosauditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSBunkerTankDetails":
					base.PerformRelatedEntityRemoval(this.POSBunkerTankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Poslists":
					base.PerformRelatedEntityRemoval(this.Poslists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSPortPlanningActivities":
					base.PerformRelatedEntityRemoval(this.POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					base.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesAccommodations":
					base.PerformRelatedEntityRemoval(this.VesAccommodations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "Vescertifs" and "VesselCertificates" are two distinct collection members with
				// separate cases. An entity unset under one name is not removed from the other by
				// this method.
				case "Vescertifs":
					base.PerformRelatedEntityRemoval(this.Vescertifs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificates":
					base.PerformRelatedEntityRemoval(this.VesselCertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesCrewProfiles":
					base.PerformRelatedEntityRemoval(this.VesCrewProfiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDryDockIwsdetails":
					base.PerformRelatedEntityRemoval(this.VesDryDockIwsdetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventories":
					base.PerformRelatedEntityRemoval(this.VesInventories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesITFAgreements":
					base.PerformRelatedEntityRemoval(this.VesITFAgreements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESModuleAssociations":
					base.PerformRelatedEntityRemoval(this.VESModuleAssociations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					base.PerformRelatedEntityRemoval(this.Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					base.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESRespOfficeServiceHistories":
					base.PerformRelatedEntityRemoval(this.VESRespOfficeServiceHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesSafetyInfos":
					base.PerformRelatedEntityRemoval(this.VesSafetyInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselBunkers":
					base.PerformRelatedEntityRemoval(this.VesselBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCargoHolds":
					base.PerformRelatedEntityRemoval(this.VesselCargoHolds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "VesselCertificateAuditLog" and, further on, "VesselManagementDetail" are
				// singular in form but are both passed as collections to
				// PerformRelatedEntityRemoval.
				case "VesselCertificateAuditLog":
					base.PerformRelatedEntityRemoval(this.VesselCertificateAuditLog, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCommunications":
					base.PerformRelatedEntityRemoval(this.VesselCommunications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselComponentCounts":
					base.PerformRelatedEntityRemoval(this.VesselComponentCounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselDocuments":
					base.PerformRelatedEntityRemoval(this.VesselDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselHistories":
					base.PerformRelatedEntityRemoval(this.VesselHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetail":
					base.PerformRelatedEntityRemoval(this.VesselManagementDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrials, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPurchases":
					base.PerformRelatedEntityRemoval(this.VesselPurchases, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The "VesselTank" labels each name a different collection. "VesselTankCargos" and
				// "VesselTankCargoCranes" share a prefix, but the whole-string comparison keeps
				// them apart.
				case "VesselTankBalls":
					base.PerformRelatedEntityRemoval(this.VesselTankBalls, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankBilges":
					base.PerformRelatedEntityRemoval(this.VesselTankBilges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargos":
					base.PerformRelatedEntityRemoval(this.VesselTankCargos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargoCranes":
					base.PerformRelatedEntityRemoval(this.VesselTankCargoCranes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankLubeOils":
					base.PerformRelatedEntityRemoval(this.VesselTankLubeOils, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankSludgeOils":
					base.PerformRelatedEntityRemoval(this.VesselTankSludgeOils, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesSewageHoldingTanks":
					base.PerformRelatedEntityRemoval(this.VesSewageHoldingTanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.VESSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Voyages":
					base.PerformRelatedEntityRemoval(this.Voyages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESDatabaseAuditLogDetails":
					base.PerformRelatedEntityRemoval(this.VESDatabaseAuditLogDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESDatabaseDetails":
					base.PerformRelatedEntityRemoval(this.VESDatabaseDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The "POS" run that starts here follows the same pattern. Its labels are separate
				// from the earlier "POSBunkerTankDetails" and "POSPortPlanningActivities", which
				// sit in a different part of the switch.
				case "POSCargoDischargeLoadDetails":
					base.PerformRelatedEntityRemoval(this.POSCargoDischargeLoadDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCharterConsumptionHistories":
					base.PerformRelatedEntityRemoval(this.POSCharterConsumptionHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCorrectionCargoDischargeSetups":
					base.PerformRelatedEntityRemoval(this.POSCorrectionCargoDischargeSetups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					base.PerformRelatedEntityRemoval(this.POSCorrectionCargoDischargeSetupAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSDigitalNoonVerificationResponses":
					base.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSEventFuelCorrectionDatas":
					base.PerformRelatedEntityRemoval(this.POSEventFuelCorrectionDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSPortSTSVesselDetails":
					base.PerformRelatedEntityRemoval(this.POSPortSTSVesselDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSSeaBreakAttributeDatas":
					base.PerformRelatedEntityRemoval(this.POSSeaBreakAttributeDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVesselFuelCorrectionTypeMappings":
					base.PerformRelatedEntityRemoval(this.POSVesselFuelCorrectionTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVesselPrimaryCharterDetails":
					base.PerformRelatedEntityRemoval(this.POSVesselPrimaryCharterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVoyageOrders":
					base.PerformRelatedEntityRemoval(this.POSVoyageOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVoyageOrderConsumptions":
					base.PerformRelatedEntityRemoval(this.POSVoyageOrderConsumptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "WeeklyMinutes" and "WeeklyMinuteAuditEventLogs" are separate labels. The
				// shorter one does not catch the longer one, because no prefix matching takes
				// place.
				case "WeeklyMinutes":
					base.PerformRelatedEntityRemoval(this.WeeklyMinutes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WeeklyMinuteAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.WeeklyMinuteAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WkrRankDefaultHours":
					base.PerformRelatedEntityRemoval(this.WkrRankDefaultHours, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestMasterLists":
					base.PerformRelatedEntityRemoval(this.WorkAndRestMasterLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestRegimeDates":
					base.PerformRelatedEntityRemoval(this.WorkAndRestRegimeDates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "WorkAndRestTransactions" is the last collection case. After it, the switch
				// returns to the reference pattern.
				case "WorkAndRestTransactions":
					base.PerformRelatedEntityRemoval(this.WorkAndRestTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// "Ppmjobs" looks plural but is handled by DesetupSyncPpmjobs(false, true), like
				// the leading references. Neither relatedEntity nor the flag is forwarded for it.
				// Reading it as a collection from its name alone would misdescribe what this case
				// does.
				case "Ppmjobs":
					DesetupSyncPpmjobs(false, true);
					break;
				// This trailing run of seven reference cases uses the same fixed arguments, false,
				// true, as the leading run. Its position near the end of the switch changes
				// nothing about when it is selected.
				case "FindingAction":
					DesetupSyncFindingAction(false, true);
					break;
				case "InspectionFinding":
					DesetupSyncInspectionFinding(false, true);
					break;
				case "OcimfUploadLog":
					DesetupSyncOcimfUploadLog(false, true);
					break;
				// "VesselCertificateSummary" is a reference, unlike the similarly named
				// "VesselCertificates" collection above. The two names reach different kinds of
				// call.
				case "VesselCertificateSummary":
					DesetupSyncVesselCertificateSummary(false, true);
					break;
				case "VesselCharacteristic":
					DesetupSyncVesselCharacteristic(false, true);
					break;
				// "VesselExtraInfo" is the last recognized label. "VesInventoryExtraInfos",
				// earlier, is a different label on the collection path.
				case "VesselExtraInfo":
					DesetupSyncVesselExtraInfo(false, true);
					break;
				// Unknown names end here with no effect and no exception, so a misspelled or newly
				// introduced relation name fails silently; the only sign is that the relation
				// stays in place. The override never calls base.UnsetRelatedEntity, so such names
				// are not passed on to the base class either. Supporting a new relation therefore
				// needs its own case with a label equal to the name the caller supplies.
				default:
					break;
			}
		}
		#endregion

	}
}
