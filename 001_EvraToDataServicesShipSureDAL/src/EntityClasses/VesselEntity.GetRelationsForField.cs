/*
 * Maps a field name on the vessel entity to the relation that joins a vessel to the entity behind
 * that field. The single static method builds a fresh RelationCollection and switches on the name
 * with exact string matching. It copies at most one ready-made relation from the entity's
 * Relations holder into the collection and returns it. No state is kept between calls, so calls
 * may come in any order. The result therefore holds one relation for a known name and none for
 * anything else. Most keys reach a related entity through a VesId-named field, and a handful name
 * other join fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

public partial class VesselEntity : CommonEntityBase
{
	/// <summary>
	/// Returns the relation that joins a vessel to the record set behind the given field name. Each
	/// known name yields a collection holding exactly one relation. An unknown name yields an empty
	/// collection, and so does null, because a null string falls to the default branch. No
	/// exception is thrown either way, so a typo shows up as an empty join, not as an error.
	/// </summary>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		// A new collection is built on every call, so a caller can add to or change the result
		// without affecting any other caller.
		RelationCollection relations = new RelationCollection();
		// Matching is exact and case-sensitive (ordinal string equality). "vestype" or "Vestypes"
		// does not match "Vestype". C# rejects duplicate case labels at compile time, so each name
		// maps to at most one relation.
		switch(fieldName)
		{
			// The first seven keys all reach the company entity, each through a different vessel
			// field, so the key alone decides which company role is joined. For example,
			// "InsuranceCompany" joins through VesPiclub and "YardBuiltCompany" through
			// VesYardBuiltId. For one vessel these can return seven different company rows.
			case "CompanyResponsible":
				// CompanyResponsible joins the company entity through the VesRespOff field.
				relations.Add(Relations.CompanyEntityUsingVesRespOff);
				break;

			case "ClassSocietyCompany":
				// ClassSocietyCompany uses VesClassSociety. CompanySecondClassSociety, just below,
				// uses VesSecondClassSociety, so the two keys can return different companies for
				// the same vessel.
				relations.Add(Relations.CompanyEntityUsingVesClassSociety);
				break;

			case "CompanySecondClassSociety":
				relations.Add(Relations.CompanyEntityUsingVesSecondClassSociety);
				break;

			case "InsuranceCompany":
				// The key and its join field share no wording here (VesPiclub). Searching the
				// switch for the field name will not find the key, so check the relation name when
				// tracing a join back.
				relations.Add(Relations.CompanyEntityUsingVesPiclub);
				break;

			case "OwnerGroupCompany":
				// OwnerGroupCompany joins the company entity through VesOwnerGrp.
				relations.Add(Relations.CompanyEntityUsingVesOwnerGrp);
				break;

			case "RegisterOwnerCompany":
				// RegisterOwnerCompany joins through VesRegowner. This is a separate field from
				// VesOwnerGrp above, so the registered owner and the owner group may be different
				// companies.
				relations.Add(Relations.CompanyEntityUsingVesRegowner);
				break;

			case "YardBuiltCompany":
				// YardBuiltCompany joins through VesYardBuiltId, the last of the seven company
				// roles.
				relations.Add(Relations.CompanyEntityUsingVesYardBuiltId);
				break;

			// The key "Country" joins through the vessel's flag column. The country returned is
			// the flag state.
			case "Country":
				// Only the key "Country" reaches this relation. A lookup with "Flag" matches no
				// case and returns an empty collection.
				relations.Add(Relations.CountryEntityUsingVesFlag);
				break;

			case "OilGradeType":
				// Plain "OilGradeType" joins the oil grade type entity through the VesDgConsump
				// field.
				relations.Add(Relations.OilGradeTypeEntityUsingVesDgConsump);
				break;

			// OilGradeType and OilGradeType1 both reach the oil grade type entity, but through
			// different vessel columns: DgConsump here and MeConsump above. The trailing 1 is the
			// only thing that picks the column. Swapping or renaming these keys silently joins the
			// other consumption grade.
			case "OilGradeType1":
				// The key with the trailing 1 joins through VesMeConsump. The key without it, two
				// cases up, joins through VesDgConsump.
				relations.Add(Relations.OilGradeTypeEntityUsingVesMeConsump);
				break;

			// Joins the user detail entity through the purchasing contact column.
			case "PurchasingContact":
				// The join field is VesContPrch. The target is the user detail entity, not the
				// company entity used by the role keys at the top.
				relations.Add(Relations.UserDetailEntityUsingVesContPrch);
				break;

			// Joins port through the port-of-registry column.
			case "Port":
				// The join field is VesPortRegId. "Port" is the only key here that reaches the
				// port entity.
				relations.Add(Relations.PortEntityUsingVesPortRegId);
				break;

			case "Veshulltype":
				// This lookup and the few after it join through short id fields (VhtId, MetId,
				// VdgId, VssId, VtyId) rather than Ves-prefixed names.
				relations.Add(Relations.VeshulltypeEntityUsingVhtId);
				break;

			case "Vesmetype":
				relations.Add(Relations.VesmetypeEntityUsingMetId);
				break;

			case "VesselOfficeGroup":
				// VesselOfficeGroup joins through the VesGroup field.
				relations.Add(Relations.VesselOfficeGroupEntityUsingVesGroup);
				break;

			case "VesselTypeDimensionGroup":
				// VesselTypeDimensionGroup joins through VdgId.
				relations.Add(Relations.VesselTypeDimensionGroupEntityUsingVdgId);
				break;

			// The key is "Vesstatu" but the relation targets VesstatusEntity. The key must match
			// the field name as written, not the entity name.
			case "Vesstatu":
				relations.Add(Relations.VesstatusEntityUsingVssId);
				break;

			case "Vestype":
				// Matching is case-sensitive, so "VesType" with a capital T returns an empty
				// collection. Only "Vestype" reaches this relation.
				relations.Add(Relations.VestypeEntityUsingVtyId);
				break;

			// From here on, almost every relation is named for a VesId column on the related
			// entity. The exceptions are the keys noted individually.
			case "BudgetHeaders":
				// The key is plural while the entity name is singular. Each key is the field name
				// as written, which may differ from the entity name in number, case or prefix.
				relations.Add(Relations.BudgetHeaderEntityUsingVesId);
				break;

			case "FNHobBillingInputs":
				// FNHobBillingInputs joins its entity through VesId.
				relations.Add(Relations.FNHobBillingInputEntityUsingVesId);
				break;

			case "Vessaccomps":
				// "Vessaccomps" reaches VessaccompEntity. This is a different entity from the one
				// reached by "VesAccommodations" further down, so the two keys are not
				// interchangeable.
				relations.Add(Relations.VessaccompEntityUsingVesId);
				break;

			case "VesselProductAccounts":
				relations.Add(Relations.VesselProductAccountEntityUsingVesId);
				break;

			// The join column here is VesIdVessel, not VesId.
			case "ApsVesselDatas":
				relations.Add(Relations.ApsVesselDataEntityUsingVesIdVessel);
				break;

			case "BudgetBidRequests":
				// BudgetBidRequests and BudgetHeaders reach two separate entities, each through
				// its own VesId field.
				relations.Add(Relations.BudgetBidRequestEntityUsingVesId);
				break;

			case "CatalogueVessels":
				// "CatalogueVessels" and "CatalogVessels" differ only in spelling and reach two
				// different entities. Misspelling one gives the other relation, not an empty
				// collection.
				relations.Add(Relations.CatalogueVesselEntityUsingVesId);
				break;

			case "CatalogVessels":
				relations.Add(Relations.CatalogVesselEntityUsingVesId);
				break;

			// This relation joins on VesselId rather than VesId. The same applies to
			// CrewSafetyMoments.
			case "CrewTrainingMatricesHeader":
				relations.Add(Relations.CrewTrainingMatrixHeaderEntityUsingVesselId);
				break;

			case "CmoUserVesselFleetEntities":
				// The relation name repeats Entity (CmoUserVesselFleetEntityEntity), while the key
				// ends in Entities. Pass the key exactly as written.
				relations.Add(Relations.CmoUserVesselFleetEntityEntityUsingVesId);
				break;

			case "CrewAppraisals":
				relations.Add(Relations.CrewAppraisalEntityUsingVesId);
				break;

			case "CrewCostCentreVesselMappings":
				relations.Add(Relations.CrewCostCentreVesselMappingEntityUsingVesId);
				break;

			case "CrewFormTemplateVesselMappings":
				relations.Add(Relations.CrewFormTemplateVesselMappingEntityUsingVesId);
				break;

			case "CrewHOBReportInvoiceTrackings":
				// The CrewHOB keys use an upper-case HOB. The summary key a few cases down is
				// spelled "CrwhobReportVesCrewSummaries", with a different prefix and case.
				relations.Add(Relations.CrewHOBReportInvoiceTrackingEntityUsingVesId);
				break;

			case "CrewHOBReportRules":
				relations.Add(Relations.CrewHOBReportRuleEntityUsingVesId);
				break;

			// The key is spelled "Crwhob…" while the relation is "CrewHobreport…". Callers must
			// pass the key exactly as written here.
			case "CrwhobReportVesCrewSummaries":
				relations.Add(Relations.CrewHobreportVesCrewSummaryEntityUsingVesId);
				break;

			case "CrewIncompatibleVessels":
				// CrewIncompatibleVessels joins through VesId.
				relations.Add(Relations.CrewIncompatibleVesselEntityUsingVesId);
				break;

			case "CrewInterviewDetails":
				relations.Add(Relations.CrewInterviewDetailEntityUsingVesId);
				break;

			// The key "CrwLineUps" maps to CrewLineupEntity, and the spellings differ in both
			// prefix and case.
			case "CrwLineUps":
				relations.Add(Relations.CrewLineupEntityUsingVesId);
				break;

			case "CrewMedicalHistories":
				// CrewMedicalHistories joins through VesId.
				relations.Add(Relations.CrewMedicalHistoryEntityUsingVesId);
				break;

			case "CrewMemos":
				relations.Add(Relations.CrewMemoEntityUsingVesId);
				break;

			case "CrewMobCheckListVesselTemplateMappings":
				relations.Add(Relations.CrewMobCheckListVesselTemplateMappingEntityUsingVesId);
				break;

			case "CrewOptimiserResponseBerths":
				relations.Add(Relations.CrewOptimiserResponseBerthEntityUsingVesId);
				break;

			// This relation joins on the crew member's next-vessel column, not a current-vessel
			// column. Records found through it are crew planned for this vessel.
			case "CrewPersonalDetails":
				relations.Add(Relations.CrewPersonalDetailEntityUsingCrwNextVesId);
				break;

			case "CrwplanningDatas":
				// "CrwplanningDatas" reaches CrewPlanningDataEntity. Keys with Crw and Crew
				// prefixes sit side by side, so a key's prefix cannot be worked out from its
				// entity name.
				relations.Add(Relations.CrewPlanningDataEntityUsingVesId);
				break;

			case "CrewPlanningPoolVesselRules":
				// CrewPlanningPoolVesselRules joins its entity through VesId.
				relations.Add(Relations.CrewPlanningPoolVesselRuleEntityUsingVesId);
				break;

			case "CrewPoolVesBerthUserAssignments":
				relations.Add(Relations.CrewPoolVesBerthUserAssignmentEntityUsingVesId);
				break;

			case "CrewPreviousExperience":
				// This key is singular, with no trailing s, unlike most of its neighbours.
				// "CrewPreviousExperiences" matches nothing.
				relations.Add(Relations.CrewPreviousExperienceEntityUsingVesId);
				break;

			// CrewProcesseds joins on the current vessel column. CrewProcesseds1 below joins on
			// the last vessel column. The two keys give different rows for the same vessel.
			case "CrewProcesseds":
				relations.Add(Relations.CrewProcessedEntityUsingVesIdCurrent);
				break;

			case "CrewProcesseds1":
				relations.Add(Relations.CrewProcessedEntityUsingVesIdLast);
				break;

			case "CrewRequirements":
				// CrewRequirements joins through VesId.
				relations.Add(Relations.CrewRequirementEntityUsingVesId);
				break;

			case "CrewRestrictedFleetMappings":
				relations.Add(Relations.CrewRestrictedFleetMappingEntityUsingVesId);
				break;

			case "CrewRunwayTemplateVesselMappings":
				relations.Add(Relations.CrewRunwayTemplateVesselMappingEntityUsingVesId);
				break;

			case "CrewServiceDetails":
				// Plain CrewServiceDetails joins on VesId. Its variant with a trailing 1 follows.
				relations.Add(Relations.CrewServiceDetailEntityUsingVesId);
				break;

			// This key uses the invoice vessel column, not the plain VesId used by
			// CrewServiceDetails. A crew service row can therefore match one key and not the
			// other.
			case "CrewServiceDetails1":
				relations.Add(Relations.CrewServiceDetailEntityUsingVesIdInvoice);
				break;

			case "CrewTrainingMatricesHeaderTemplateExclusion":
				// This key joins on VesId, while "CrewTrainingMatricesHeader" joins on VesselId.
				// Names that look alike do not imply the same join field.
				relations.Add(Relations.CrewTrainingMatrixHeaderTemplateExclusionEntityUsingVesId);
				break;

			case "CrewTravelTrackers":
				relations.Add(Relations.CrewTravelTrackerEntityUsingVesId);
				break;

			case "CrewVesselContractTemplatesMappings":
				relations.Add(Relations.CrewVesselContractTemplatesMappingEntityUsingVesId);
				break;

			case "CrewVesselList":
				// CrewVesselList is a singular key for the crew vessel list entity.
				relations.Add(Relations.CrewVesselListEntityUsingVesId);
				break;

			case "CrewVesselPolicyMappings":
				relations.Add(Relations.CrewVesselPolicyMappingEntityUsingVesId);
				break;

			case "CrwmobilisationCheckListTypeExclusions":
				// "Crwmobilisation…" uses the Crw prefix with a lower-case m. The related
				// "CrewMobCheckListVesselTemplateMappings" key, earlier, uses Crew and an
				// abbreviated Mob.
				relations.Add(Relations.CrwmobilisationCheckListTypeExclusionEntityUsingVesId);
				break;

			case "CrwVesselDefaultStops":
				// CrwVesselDefaultStops keeps the Crw prefix in both the key and the entity name.
				relations.Add(Relations.CrwVesselDefaultStopEntityUsingVesId);
				break;

			case "PositionListAssumptions":
				relations.Add(Relations.PositionListAssumptionEntityUsingVesId);
				break;

			case "PrlPayScaleVesselMaps":
				relations.Add(Relations.PrlPayScaleVesselMapEntityUsingVesId);
				break;

			case "VesselCrewConfigurations":
				// VesselCrewConfigurations joins through VesId.
				relations.Add(Relations.VesselCrewConfigurationEntityUsingVesId);
				break;

			case "VesselOMTemplateMappings":
				relations.Add(Relations.VesselOMTemplateMappingEntityUsingVesId);
				break;

			case "CrewAppraisalQuestionAnswerDetails":
				relations.Add(Relations.CrewAppraisalQuestionAnswerDetailEntityUsingVesId);
				break;

			case "CrewAppraisalQuestionAnswerLists":
				relations.Add(Relations.CrewAppraisalQuestionAnswerListEntityUsingVesId);
				break;

			case "CrewTempDocs":
				relations.Add(Relations.CrewTempDocEntityUsingVesId);
				break;

			case "CRWOBAppraisals":
				// The CRWOB keys use an all-capitals prefix. "CrwOBPeriodHeaders", further down,
				// uses mixed case, so a lookup with "CRWOBPeriodHeaders" returns an empty
				// collection.
				relations.Add(Relations.CRWOBAppraisalEntityUsingVesId);
				break;

			case "CRWOBAuditEventLogs":
				relations.Add(Relations.CRWOBAuditEventLogEntityUsingVesId);
				break;

			case "CRWOBTeamBerthAccesses":
				relations.Add(Relations.CRWOBTeamBerthAccessEntityUsingVesId);
				break;

			case "CRWOBTeamCrewDetails":
				relations.Add(Relations.CRWOBTeamCrewDetailEntityUsingVesId);
				break;

			case "CRWOBTeamDetails":
				relations.Add(Relations.CRWOBTeamDetailEntityUsingVesId);
				break;

			case "CRWOBTeamHierarchies":
				relations.Add(Relations.CRWOBTeamHierarchyEntityUsingVesId);
				break;

			case "CRWOBVesselTransactionMappings":
				relations.Add(Relations.CRWOBVesselTransactionMappingEntityUsingVesId);
				break;

			case "DefectAuditLogs":
				// DefectAuditLogs and the later HotelDefectAuditLogs reach two separate entities.
				// Only the prefix tells them apart.
				relations.Add(Relations.DefectAuditLogEntityUsingVesId);
				break;

			case "DefectReportWorkOrderHseassessments":
				relations.Add(Relations.DefectReportWorkOrderHseassessmentEntityUsingVesId);
				break;

			case "DefectTaskLists":
				relations.Add(Relations.DefectTaskListEntityUsingVesId);
				break;

			case "DefectWorkOrders":
				relations.Add(Relations.DefectWorkOrderEntityUsingVesId);
				break;

			case "DocAttachments":
				// DocAttachments joins through VesId.
				relations.Add(Relations.DocAttachmentEntityUsingVesId);
				break;

			case "DocManSubscriptionVessels":
				// The DocMan keys that follow each reach their own entity. No key returns the
				// whole document set in one relation.
				relations.Add(Relations.DocManSubscriptionVesselEntityUsingVesId);
				break;

			case "DocManCloudFiles":
				relations.Add(Relations.DocManCloudFileEntityUsingVesId);
				break;

			case "DocManCloudFileComments":
				relations.Add(Relations.DocManCloudFileCommentEntityUsingVesId);
				break;

			case "DocManCloudFileRequestLogs":
				relations.Add(Relations.DocManCloudFileRequestLogEntityUsingVesId);
				break;

			case "DocManCloudFileTags":
				relations.Add(Relations.DocManCloudFileTagEntityUsingVesId);
				break;

			case "DocManCloudFileViewLogs":
				relations.Add(Relations.DocManCloudFileViewLogEntityUsingVesId);
				break;

			case "DocManDetails":
				relations.Add(Relations.DocManDetailEntityUsingVesId);
				break;

			case "DocManDetailsSubscriptionLogs":
				// The key keeps "Details" plural in the middle, matching
				// DocManDetailsSubscriptionLogEntity. "DocManDetailSubscriptionLogs" matches
				// nothing.
				relations.Add(Relations.DocManDetailsSubscriptionLogEntityUsingVesId);
				break;

			case "DocManVesselWhitelists":
				relations.Add(Relations.DocManVesselWhitelistEntityUsingVesId);
				break;

			case "VesDrillCampaignDetails":
				// The VesDrillCampaign keys reach three separate entities, each through VesId.
				relations.Add(Relations.VesDrillCampaignDetailEntityUsingVesId);
				break;

			case "VesDrillCampaignHistories":
				relations.Add(Relations.VesDrillCampaignHistoryEntityUsingVesId);
				break;

			case "VesDrillCampaignVesTypeFleetMappings":
				relations.Add(Relations.VesDrillCampaignVesTypeFleetMappingEntityUsingVesId);
				break;

			case "EfmEformTemplateVessels":
				// EfmEformTemplateVessels joins through VesId.
				relations.Add(Relations.EfmEformTemplateVesselEntityUsingVesId);
				break;

			case "ElbComponentTestDetails":
				// The Elb keys that follow each join their own entity through VesId.
				relations.Add(Relations.ElbComponentTestDetailEntityUsingVesId);
				break;

			case "ElbLogBooks":
				relations.Add(Relations.ElbLogBookEntityUsingVesId);
				break;

			case "ElbVesselLogBookSetups":
				relations.Add(Relations.ElbVesselLogBookSetupEntityUsingVesId);
				break;

			case "ElbVesselParameters":
				relations.Add(Relations.ElbVesselParameterEntityUsingVesId);
				break;

			case "RENTEVIAAuditLogs":
				// "RENTEVIAAuditLogs" is in capitals while "RenteviaDetails" below is mixed case.
				// Because matching is exact, each key's casing must be copied as written.
				relations.Add(Relations.RENTEVIAAuditLogEntityUsingVesId);
				break;

			case "RenteviaDetails":
				relations.Add(Relations.RenteviaDetailEntityUsingVesId);
				break;

			case "RenteviaEquipmentDetails":
				relations.Add(Relations.RenteviaEquipmentDetailEntityUsingVesId);
				break;

			case "EnvmanAdditionalDetailResponses":
				// The Envman keys mostly use mixed case. The two logbook sign-off keys below use
				// "ENVMAN" in capitals.
				relations.Add(Relations.EnvmanAdditionalDetailResponseEntityUsingVesId);
				break;

			case "EnvmanAdvnotificationheaders":
				relations.Add(Relations.EnvmanAdvnotificationheaderEntityUsingVesId);
				break;

			case "EnvmanAuditlogs":
				relations.Add(Relations.EnvmanAuditlogEntityUsingVesId);
				break;

			case "EnvmanGarbrecords":
				relations.Add(Relations.EnvmanGarbrecordEntityUsingVesId);
				break;

			case "EnvmanInadportheaders":
				relations.Add(Relations.EnvmanInadportheaderEntityUsingVesId);
				break;

			case "ENVMANLogbookSignOffDetails":
				// ENVMANLogbookSignOffDetails and ENVMANLogbookSignOffStatusDetails reach two
				// distinct entities.
				relations.Add(Relations.ENVMANLogbookSignOffDetailEntityUsingVesId);
				break;

			case "ENVMANLogbookSignOffStatusDetails":
				relations.Add(Relations.ENVMANLogbookSignOffStatusDetailEntityUsingVesId);
				break;

			case "EnvmanOilheaders":
				relations.Add(Relations.EnvmanOilheaderEntityUsingVesId);
				break;

			case "EnvmanOzonrecords":
				relations.Add(Relations.EnvmanOzonrecordEntityUsingVesId);
				break;

			case "EnvmanSewagerecords":
				relations.Add(Relations.EnvmanSewagerecordEntityUsingVesId);
				break;

			case "SEEMPHeaders":
				// The SEEMP keys keep the capitals prefix in both the key and the entity name.
				relations.Add(Relations.SEEMPHeaderEntityUsingVesId);
				break;

			case "SEEMPVesselCategories":
				relations.Add(Relations.SEEMPVesselCategoryEntityUsingVesId);
				break;

			case "SEEMPVesselParameters":
				relations.Add(Relations.SEEMPVesselParameterEntityUsingVesId);
				break;

			case "VesselRightShipDatas":
				relations.Add(Relations.VesselRightShipDataEntityUsingVesId);
				break;

			case "FormVesselAllocations":
				// FormVesselAllocations joins through VesId.
				relations.Add(Relations.FormVesselAllocationEntityUsingVesId);
				break;

			// Joins on VesselId, like CrewTrainingMatricesHeader. Most other cases use VesId.
			case "CrewSafetyMoments":
				relations.Add(Relations.CrewSafetyMomentEntityUsingVesselId);
				break;

			case "IncManReports":
				// IncManReports joins through VesId.
				relations.Add(Relations.IncManReportEntityUsingVesId);
				break;

			case "HotelDefectAuditLogs":
				// The Hotel-prefixed defect keys are distinct from the plain Defect keys earlier,
				// even where the suffixes match.
				relations.Add(Relations.HotelDefectAuditLogEntityUsingVesId);
				break;

			case "HotelDefectAutoAssignVessels":
				relations.Add(Relations.HotelDefectAutoAssignVesselEntityUsingVesId);
				break;

			case "HotelDefectComponentDefectTypes":
				relations.Add(Relations.HotelDefectComponentDefectTypeEntityUsingVesId);
				break;

			case "HotelDefectEquipmentServiceLogs":
				relations.Add(Relations.HotelDefectEquipmentServiceLogEntityUsingVesId);
				break;

			case "HotelDefectReportWorkOrders":
				relations.Add(Relations.HotelDefectReportWorkOrderEntityUsingVesId);
				break;

			case "HotelDefectWorkOrders":
				relations.Add(Relations.HotelDefectWorkOrderEntityUsingVesId);
				break;

			case "MarineQuestionAnswerDetails":
				// MarineQuestionAnswerDetails joins through VesId.
				relations.Add(Relations.MarineQuestionAnswerDetailEntityUsingVesId);
				break;

			case "VesInspectionAgreedStandardScaleTemplates":
				// VesInspectionAgreedStandardScaleTemplates joins through VesId.
				relations.Add(Relations.VesInspectionAgreedStandardScaleTemplateEntityUsingVesId);
				break;

			case "JsaJobDetails":
				// JsaJobDetails joins through VesId.
				relations.Add(Relations.JsaJobDetailEntityUsingVesId);
				break;

			case "VesselTorvalixJobApproverRoleMappings":
				relations.Add(Relations.VesselTorvalixJobApproverRoleMappingEntityUsingVesId);
				break;

			case "MocDetails":
				// "MocDetails" and "MocSpecificAttributes" use Moc, while the other keys here use
				// MOC. A lookup must use the exact casing of the key.
				relations.Add(Relations.MocDetailEntityUsingVesId);
				break;

			case "MOCEscalateDetails":
				relations.Add(Relations.MOCEscalateDetailEntityUsingVesId);
				break;

			case "MOCEscalationTaskDetails":
				relations.Add(Relations.MOCEscalationTaskDetailEntityUsingVesId);
				break;

			case "MocSpecificAttributes":
				relations.Add(Relations.MocSpecificAttributeEntityUsingVesId);
				break;

			case "MOCTaskActions":
				relations.Add(Relations.MOCTaskActionEntityUsingVesId);
				break;

			case "MOCTaskDocumentChecklists":
				relations.Add(Relations.MOCTaskDocumentChecklistEntityUsingVesId);
				break;

			case "MOCTaskPermits":
				relations.Add(Relations.MOCTaskPermitEntityUsingVesId);
				break;

			case "CrwOBPeriodHeaders":
				// "CrwOBPeriodHeaders" is mixed case, unlike the CRWOB keys above.
				relations.Add(Relations.CrwOBPeriodHeaderEntityUsingVesId);
				break;

			case "PayAllowanceVessels":
				// PayAllowanceVessels joins through VesId.
				relations.Add(Relations.PayAllowanceVesselEntityUsingVesId);
				break;

			case "PRLClientVessels":
				// PRLClientVessels joins through VesId.
				relations.Add(Relations.PRLClientVesselEntityUsingVesId);
				break;

			case "PrlCrewArs":
				// Plain PrlCrewArs joins PrlCrewArEntity on VesId.
				relations.Add(Relations.PrlCrewArEntityUsingVesId);
				break;

			// This key joins on the recovery vessel column. PrlCrewArs joins on VesId.
			case "PrlCrewArs1":
				relations.Add(Relations.PrlCrewArEntityUsingVesIdRecovery);
				break;

			case "PrlExportTemplateTrackings":
				relations.Add(Relations.PrlExportTemplateTrackingEntityUsingVesId);
				break;

			case "PRLLeaves":
				// The entity name here keeps the plural (PRLLeavesEntity), unlike most entities in
				// this switch.
				relations.Add(Relations.PRLLeavesEntityUsingVesId);
				break;

			case "PrlPeriodTimesheetPayscaleVesselMaps":
				relations.Add(Relations.PrlPeriodTimesheetPayscaleVesselMapEntityUsingVesId);
				break;

			case "HierarchyExplorerMappings":
				// HierarchyExplorerMappings joins through VesId.
				relations.Add(Relations.HierarchyExplorerMappingEntityUsingVesId);
				break;

			case "PPMAssociatedJobs":
				// The PPM keys that follow each reach a separate entity through VesId.
				relations.Add(Relations.PPMAssociatedJobEntityUsingVesId);
				break;

			case "PPMComponentHierarchyCounts":
				relations.Add(Relations.PPMComponentHierarchyCountEntityUsingVesId);
				break;

			case "PPMFurtherControlMeasures":
				relations.Add(Relations.PPMFurtherControlMeasureEntityUsingVesId);
				break;

			case "PPMInventoryAttributeDetails":
				relations.Add(Relations.PPMInventoryAttributeDetailEntityUsingVesId);
				break;

			case "PPMInventoryBarcodes":
				relations.Add(Relations.PPMInventoryBarcodeEntityUsingVesId);
				break;

			case "PPMLandingFormBaskets":
				relations.Add(Relations.PPMLandingFormBasketEntityUsingVesId);
				break;

			case "PPMLandingFormDetails":
				relations.Add(Relations.PPMLandingFormDetailEntityUsingVesId);
				break;

			case "PPMLandingFormItems":
				relations.Add(Relations.PPMLandingFormItemEntityUsingVesId);
				break;

			case "PPMRescheduleLinkedWorkOrders":
				relations.Add(Relations.PPMRescheduleLinkedWorkOrderEntityUsingVesId);
				break;

			case "PPMRiskAssessments":
				relations.Add(Relations.PPMRiskAssessmentEntityUsingVesId);
				break;

			case "PPMRiskHazards":
				relations.Add(Relations.PPMRiskHazardEntityUsingVesId);
				break;

			case "PPMRoundJobHistories":
				relations.Add(Relations.PPMRoundJobHistoryEntityUsingVesId);
				break;

			case "PPMRoundJobParameters":
				relations.Add(Relations.PPMRoundJobParameterEntityUsingVesId);
				break;

			case "PPMRoundJobScheduleTasks":
				relations.Add(Relations.PPMRoundJobScheduleTaskEntityUsingVesId);
				break;

			case "PPMSpareSerialNumberDetails":
				relations.Add(Relations.PPMSpareSerialNumberDetailEntityUsingVesId);
				break;

			case "PPMSpareSerialNumberHistories":
				relations.Add(Relations.PPMSpareSerialNumberHistoryEntityUsingVesId);
				break;

			case "PPMVesPMSRequests":
				relations.Add(Relations.PPMVesPMSRequestEntityUsingVesId);
				break;

			case "PPMWorkOrderBlockDetails":
				relations.Add(Relations.PPMWorkOrderBlockDetailEntityUsingVesId);
				break;

			case "PPMWorkOrderBlockedInventoryDetails":
				relations.Add(Relations.PPMWorkOrderBlockedInventoryDetailEntityUsingVesId);
				break;

			case "ScheduleTaskAttributeDetails":
				// ScheduleTaskAttributeDetails joins through VesId.
				relations.Add(Relations.ScheduleTaskAttributeDetailEntityUsingVesId);
				break;

			case "VesInventoryExtraInfos":
				// VesInventoryExtraInfos and the later VesselExtraInfo reach different entities.
				relations.Add(Relations.VesInventoryExtraInfoEntityUsingVesId);
				break;

			case "VesInventoryValues":
				// VesInventoryValues and VesInventoryValueHistories, further down, are separate
				// entities, each with its own VesId join.
				relations.Add(Relations.VesInventoryValueEntityUsingVesId);
				break;

			case "VesParticularAttributeDetails":
				relations.Add(Relations.VesParticularAttributeDetailEntityUsingVesId);
				break;

			case "VesParticularCatalogueMappings":
				relations.Add(Relations.VesParticularCatalogueMappingEntityUsingVesId);
				break;

			case "VesselPurchaseBaskets":
				// VesselPurchaseBaskets and the later VesselPurchases are separate entities.
				relations.Add(Relations.VesselPurchaseBasketEntityUsingVesId);
				break;

			case "OrderNoteTypes":
				// OrderNoteTypes joins through VesId.
				relations.Add(Relations.OrderNoteTypeEntityUsingVesId);
				break;

			case "Purchorders":
				// Purchorders is written in lower case after the P. The PURCH-prefixed keys below
				// reach other entities.
				relations.Add(Relations.PurchorderEntityUsingVesId);
				break;

			case "PURCHSmartSplitApplicableVessels":
				relations.Add(Relations.PURCHSmartSplitApplicableVesselEntityUsingVesId);
				break;

			case "PURCHVesselInsurances":
				relations.Add(Relations.PURCHVesselInsuranceEntityUsingVesId);
				break;

			case "UserIdExts":
				// UserIdExts joins through VesId.
				relations.Add(Relations.UserIdExtEntityUsingVesId);
				break;

			case "VesInventoryValueHistories":
				relations.Add(Relations.VesInventoryValueHistoryEntityUsingVesId);
				break;

			case "Charters":
				// Charters joins through VesId.
				relations.Add(Relations.CharterEntityUsingVesId);
				break;

			case "EUMRVCalculations":
				// The EUMRV keys keep the capitals prefix in both the key and the entity name, and
				// each joins through VesId.
				relations.Add(Relations.EUMRVCalculationEntityUsingVesId);
				break;

			case "EUMRVEmissionSources":
				relations.Add(Relations.EUMRVEmissionSourceEntityUsingVesId);
				break;

			case "EUMRVFuelTanks":
				relations.Add(Relations.EUMRVFuelTankEntityUsingVesId);
				break;

			case "EUMRVFuelTypeEmissionFactors":
				relations.Add(Relations.EUMRVFuelTypeEmissionFactorEntityUsingVesId);
				break;

			case "EUMRVMeasuringEquipments":
				relations.Add(Relations.EUMRVMeasuringEquipmentEntityUsingVesId);
				break;

			case "EUMRVMeasuringEquipmentEntries":
				relations.Add(Relations.EUMRVMeasuringEquipmentEntryEntityUsingVesId);
				break;

			case "EUMRVMonitoringMethods":
				relations.Add(Relations.EUMRVMonitoringMethodEntityUsingVesId);
				break;

			// The key "EUMRVProcedureAnnices" maps to EUMRVProcedureAnnexEntity, so the key's
			// plural form differs from the entity name.
			case "EUMRVProcedureAnnices":
				relations.Add(Relations.EUMRVProcedureAnnexEntityUsingVesId);
				break;

			case "EUMRVVerifierInformations":
				relations.Add(Relations.EUMRVVerifierInformationEntityUsingVesId);
				break;

			case "EUMRVVoyageDetails":
				relations.Add(Relations.EUMRVVoyageDetailEntityUsingVesId);
				break;

			case "EUMRVVoyageHeaders":
				relations.Add(Relations.EUMRVVoyageHeaderEntityUsingVesId);
				break;

			case "FleetVessels":
				// FleetVessels joins through VesId.
				relations.Add(Relations.FleetVesselEntityUsingVesId);
				break;

			case "Inspections":
				// Inspections and the later InspectionFinding reach separate entities.
				relations.Add(Relations.InspectionEntityUsingVesId);
				break;

			case "InsuranceClaims":
				// This key reaches InsuranceClaimsEntity through VesId. It is unrelated to the
				// "InsuranceCompany" key at the top, which reaches the company entity.
				relations.Add(Relations.InsuranceClaimsEntityUsingVesId);
				break;

			case "MarineVesselMappings":
				// MarineVesselMappings joins through VesId.
				relations.Add(Relations.MarineVesselMappingEntityUsingVesId);
				break;

			case "PortPlanningActivityComments":
				// PortPlanningActivityComments reaches its own entity, not the port entity used by
				// the "Port" key.
				relations.Add(Relations.PortPlanningActivityCommentEntityUsingVesId);
				break;

			case "PosauditLogs":
				// The key is "PosauditLogs" with a lower-case a, while the entity is
				// PosAuditLogEntity. Only the key's spelling matters for matching.
				relations.Add(Relations.PosAuditLogEntityUsingVesId);
				break;

			case "POSBunkerTankDetails":
				relations.Add(Relations.POSBunkerTankDetailEntityUsingVesId);
				break;

			case "Poslists":
				// Poslists, Posseapassages and the POS-prefixed keys use different casings of the
				// same prefix. Each must be passed as written.
				relations.Add(Relations.PoslistEntityUsingVesId);
				break;

			case "POSPortPlanningActivities":
				relations.Add(Relations.POSPortPlanningActivityEntityUsingVesId);
				break;

			case "Posseapassages":
				relations.Add(Relations.PosseapassageEntityUsingVesId);
				break;

			case "VesAccommodations":
				// VesAccommodations joins through VesId.
				relations.Add(Relations.VesAccommodationEntityUsingVesId);
				break;

			case "Vescertifs":
				relations.Add(Relations.VescertifEntityUsingVesId);
				break;

			// The key "VesselCertificates" maps to VescertificateEntity. The separate "Vescertifs"
			// key above targets a different entity.
			case "VesselCertificates":
				relations.Add(Relations.VescertificateEntityUsingVesId);
				break;

			case "VesCrewProfiles":
				// VesCrewProfiles joins through VesId.
				relations.Add(Relations.VesCrewProfileEntityUsingVesId);
				break;

			case "VesDryDockIwsdetails":
				relations.Add(Relations.VesDryDockIwsdetailEntityUsingVesId);
				break;

			case "VesInventories":
				// VesInventories joins through VesId.
				relations.Add(Relations.VesInventoryEntityUsingVesId);
				break;

			case "VesITFAgreements":
				relations.Add(Relations.VesITFAgreementEntityUsingVesId);
				break;

			case "VESModuleAssociations":
				relations.Add(Relations.VESModuleAssociationEntityUsingVesId);
				break;

			case "Vesparticulars":
				// Vesparticulars is all lower case after the first letter. The VesParticular keys
				// earlier reach other entities.
				relations.Add(Relations.VesparticularEntityUsingVesId);
				break;

			case "VesPerformances":
				relations.Add(Relations.VesPerformanceEntityUsingVesId);
				break;

			case "VESRespOfficeServiceHistories":
				relations.Add(Relations.VESRespOfficeServiceHistoryEntityUsingVesId);
				break;

			case "VesSafetyInfos":
				relations.Add(Relations.VesSafetyInfoEntityUsingVesId);
				break;

			case "VesselBunkers":
				// VesselBunkers joins through VesId.
				relations.Add(Relations.VesselBunkerEntityUsingVesId);
				break;

			case "VesselCargoHolds":
				relations.Add(Relations.VesselCargoHoldEntityUsingVesId);
				break;

			case "VesselCertificateAuditLog":
				// VesselCertificateAuditLog and VesselCertificateSummary, near the end, are
				// further separate entities beside the two certificate keys above.
				relations.Add(Relations.VesselCertificateAuditLogEntityUsingVesId);
				break;

			case "VesselCommunications":
				relations.Add(Relations.VesselCommunicationEntityUsingVesId);
				break;

			case "VesselComponentCounts":
				relations.Add(Relations.VesselComponentCountEntityUsingVesId);
				break;

			case "VesselDocuments":
				relations.Add(Relations.VesselDocumentEntityUsingVesId);
				break;

			case "VesselHistories":
				relations.Add(Relations.VesselHistoryEntityUsingVesId);
				break;

			case "VesselManagementDetail":
				// VesselManagementDetail is a singular key.
				relations.Add(Relations.VesselManagementDetailEntityUsingVesId);
				break;

			case "VesselPerformanceTrials":
				relations.Add(Relations.VesselPerformanceTrialEntityUsingVesId);
				break;

			case "VesselPurchases":
				relations.Add(Relations.VesselPurchaseEntityUsingVesId);
				break;

			case "VesselTankBalls":
				// Each VesselTank key reaches a separate tank entity. One call yields one
				// relation, so joining several tank kinds takes one call per key.
				relations.Add(Relations.VesselTankBallEntityUsingVesId);
				break;

			case "VesselTankBilges":
				relations.Add(Relations.VesselTankBilgeEntityUsingVesId);
				break;

			case "VesselTankCargos":
				relations.Add(Relations.VesselTankCargoEntityUsingVesId);
				break;

			case "VesselTankCargoCranes":
				relations.Add(Relations.VesselTankCargoCraneEntityUsingVesId);
				break;

			case "VesselTankLubeOils":
				relations.Add(Relations.VesselTankLubeOilEntityUsingVesId);
				break;

			case "VesselTankSludgeOils":
				relations.Add(Relations.VesselTankSludgeOilEntityUsingVesId);
				break;

			case "VesSewageHoldingTanks":
				// VesSewageHoldingTanks joins through VesId.
				relations.Add(Relations.VesSewageHoldingTankEntityUsingVesId);
				break;

			case "VESSpecificAttributes":
				// VESSpecificAttributes joins through VesId.
				relations.Add(Relations.VESSpecificAttributeEntityUsingVesId);
				break;

			case "Voyages":
				// Voyages, POSVoyageOrders and EUMRVVoyageHeaders are three different entities.
				// Each key joins only its own.
				relations.Add(Relations.VoyageEntityUsingVesId);
				break;

			case "VESDatabaseAuditLogDetails":
				// The VESDatabase keys use a capitals prefix.
				relations.Add(Relations.VESDatabaseAuditLogDetailEntityUsingVesId);
				break;

			case "VESDatabaseDetails":
				relations.Add(Relations.VESDatabaseDetailEntityUsingVesId);
				break;

			case "POSCargoDischargeLoadDetails":
				// The POS keys that follow each join their own entity through VesId.
				relations.Add(Relations.POSCargoDischargeLoadDetailEntityUsingVesId);
				break;

			case "POSCharterConsumptionHistories":
				relations.Add(Relations.POSCharterConsumptionHistoryEntityUsingVesId);
				break;

			case "POSCorrectionCargoDischargeSetups":
				relations.Add(Relations.POSCorrectionCargoDischargeSetupEntityUsingVesId);
				break;

			case "POSCorrectionCargoDischargeSetupAttributes":
				relations.Add(Relations.POSCorrectionCargoDischargeSetupAttributeEntityUsingVesId);
				break;

			case "POSDigitalNoonVerificationResponses":
				relations.Add(Relations.POSDigitalNoonVerificationResponseEntityUsingVesId);
				break;

			case "POSEventFuelCorrectionDatas":
				relations.Add(Relations.POSEventFuelCorrectionDataEntityUsingVesId);
				break;

			case "POSPortSTSVesselDetails":
				relations.Add(Relations.POSPortSTSVesselDetailEntityUsingVesId);
				break;

			case "POSSeaBreakAttributeDatas":
				relations.Add(Relations.POSSeaBreakAttributeDataEntityUsingVesId);
				break;

			case "POSVesselFuelCorrectionTypeMappings":
				relations.Add(Relations.POSVesselFuelCorrectionTypeMappingEntityUsingVesId);
				break;

			case "POSVesselPrimaryCharterDetails":
				relations.Add(Relations.POSVesselPrimaryCharterDetailEntityUsingVesId);
				break;

			case "POSVoyageOrders":
				relations.Add(Relations.POSVoyageOrderEntityUsingVesId);
				break;

			case "POSVoyageOrderConsumptions":
				relations.Add(Relations.POSVoyageOrderConsumptionEntityUsingVesId);
				break;

			case "WeeklyMinutes":
				// WeeklyMinutes and WeeklyMinuteAuditEventLogs reach separate entities.
				relations.Add(Relations.WeeklyMinuteEntityUsingVesId);
				break;

			case "WeeklyMinuteAuditEventLogs":
				relations.Add(Relations.WeeklyMinuteAuditEventLogEntityUsingVesId);
				break;

			case "WkrRankDefaultHours":
				// WkrRankDefaultHours joins through VesId.
				relations.Add(Relations.WkrRankDefaultHourEntityUsingVesId);
				break;

			case "WorkAndRestMasterLists":
				// The WorkAndRest entities differ in number: WorkAndRestRegimeDatesEntity and
				// WorkAndRestTransactionsEntity keep the plural, while WorkAndRestMasterListEntity
				// does not.
				relations.Add(Relations.WorkAndRestMasterListEntityUsingVesId);
				break;

			case "WorkAndRestRegimeDates":
				relations.Add(Relations.WorkAndRestRegimeDatesEntityUsingVesId);
				break;

			case "WorkAndRestTransactions":
				relations.Add(Relations.WorkAndRestTransactionsEntityUsingVesId);
				break;

			case "Ppmjobs":
				// "Ppmjobs" is mixed case. "PPMJobs" matches nothing.
				relations.Add(Relations.PpmjobEntityUsingVesId);
				break;

			case "FindingAction":
				// The remaining keys are singular, unlike most keys above.
				relations.Add(Relations.FindingActionEntityUsingVesId);
				break;

			case "InspectionFinding":
				relations.Add(Relations.InspectionFindingEntityUsingVesId);
				break;

			case "OcimfUploadLog":
				// OcimfUploadLog joins through VesId.
				relations.Add(Relations.OcimfUploadLogEntityUsingVesId);
				break;

			case "VesselCertificateSummary":
				// VesselCertificateSummary joins through VesId.
				relations.Add(Relations.VesselCertificateSummaryEntityUsingVesId);
				break;

			// The key is singular, "VesselCharacteristic", while the entity name is plural,
			// "VesselCharacteristics".
			case "VesselCharacteristic":
				relations.Add(Relations.VesselCharacteristicsEntityUsingVesId);
				break;

			case "VesselExtraInfo":
				// VesselExtraInfo is the last key. Any name not matched by this point reaches the
				// default branch.
				relations.Add(Relations.VesselExtraInfoEntityUsingVesId);
				break;

			// Unknown names fall through and leave the collection empty. A new field must get its
			// own case here, or joins built from this method will drop it without warning.
			default:
				break;
		}
		// The result is never null.
		return relations;
	}
}
