/*
 * Maps each navigation field name of the CrewRank entity to the LLBLGen Pro relation that joins it
 * to its related entity, and answers whether such relations are one-way. GetRelationsForField
 * switches on the exact name and returns a fresh RelationCollection that holds one relation taken
 * from the static CrewRankEntity.Relations set, or none for an unmatched name. Several names can
 * lead to the same related entity type through different relation objects, that is, through
 * different key fields. CheckOneWayRelations hands every question to the base class. The two
 * methods share no state and need no particular order of calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    
    /// <summary>
    /// Entity class which represents the entity 'CrewRank'.<br/><br/>
    /// 
    /// </summary>
    public partial class CrewRankEntity : CommonEntityBase
    {
        































































































		
		/// <summary>
		/// The "new" modifier hides the base class's static member of the same name, so a call made
		/// through CrewRankEntity gets this mapping. Each listed name yields a collection with a
		/// Count of exactly 1, and any other name yields a Count of 0. For example, "Department"
		/// returns one entry, DepartmentEntityUsingDepId.
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built per call, so callers may change it without affecting other
			// lookups.
			RelationCollection toReturn = new RelationCollection();
			// The match is case-sensitive and exact. Names with digit or underscore suffixes such
			// as "CrewRank_" and "HotelDefectWorkOrders__" are distinct keys.
			switch(fieldName)
			{
				// C# rejects duplicate case labels at compile time, so a name that is added twice
				// fails the build instead of shadowing the earlier entry. The order of the cases
				// has no effect on which one matches.
				case "CrewRank":
					// CrewRank and CrewRanks use different relation objects, RnkIdRnkIdOneUp and
					// RnkIdOneUp. They describe the two directions of one self-reference, so do
					// not merge them.
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdRnkIdOneUp);
					break;
				// The trailing underscore is the only thing that sets this key apart from
				// "CrewRank", and it selects the RnkIdRnkIdOneDown relation instead of
				// RnkIdRnkIdOneUp.
				case "CrewRank_":
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdRnkIdOneDown);
					break;
				// These three singular names map to relations named after CcaId, CrsId and DepId.
				// Most of the plural names below use relations named after RnkId.
				case "CrewRankCategory":
					toReturn.Add(CrewRankEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "CrewRanksSeagull":
					toReturn.Add(CrewRankEntity.Relations.CrewRanksSeagullEntityUsingCrsId);
					break;
				case "Department":
					toReturn.Add(CrewRankEntity.Relations.DepartmentEntityUsingDepId);
					break;
				// Renaming any case string is not caught by the compiler. Lookups that use the old
				// name then fall through to default and receive an empty collection.
				case "FNHobBillingInputs":
					toReturn.Add(CrewRankEntity.Relations.FNHobBillingInputEntityUsingRnkId);
					break;
				case "FnOcrRecoveries":
					toReturn.Add(CrewRankEntity.Relations.FnOcrRecoveryEntityUsingRnkId);
					break;
				case "InvSRDetails":
					toReturn.Add(CrewRankEntity.Relations.InvSRDetailEntityUsingRnkId);
					break;
				case "BudgetCrwAssumpComplementDets":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwAssumpComplementDetEntityUsingRnkId);
					break;
				case "BudgetCrwAssumpSeniorityDets":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwAssumpSeniorityDetEntityUsingRnkId);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwAssumpWageScaleDetEntityUsingRnkId);
					break;
				case "BudgetCrwcomplements":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwcomplementEntityUsingRnkId);
					break;
				// Here the plural-looking name "CrewTrainingMatricesItem" maps to a relation keyed
				// on RankId, not RnkId. The string must match this spelling exactly.
				case "CrewTrainingMatricesItem":
					toReturn.Add(CrewRankEntity.Relations.CrewTrainingMatrixItemEntityUsingRankId);
					break;
				case "CrewAppraisals":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalEntityUsingRnkId);
					break;
				case "CrewAppraisalTemplates":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalTemplateEntityUsingRnkId);
					break;
				case "CrewCombinedExperienceRankMaps":
					toReturn.Add(CrewRankEntity.Relations.CrewCombinedExperienceRankMapEntityUsingRnkId);
					break;
				case "CrewDocumentMarlins":
					toReturn.Add(CrewRankEntity.Relations.CrewDocumentMarlinsEntityUsingRnkId);
					break;
				case "CrewExpectedWages":
					toReturn.Add(CrewRankEntity.Relations.CrewExpectedWageEntityUsingRnkId);
					break;
				case "CrewInterviewDetails":
					toReturn.Add(CrewRankEntity.Relations.CrewInterviewDetailEntityUsingRnkId);
					break;
				// CrewMisconducts and CrewMisconducts1 both reach CrewMisconductEntity. The first
				// goes through CmiRnkId and the second through WitnessRnkId, so the numeric suffix
				// decides which key is used.
				case "CrewMisconducts":
					toReturn.Add(CrewRankEntity.Relations.CrewMisconductEntityUsingCmiRnkId);
					break;
				case "CrewMisconducts1":
					toReturn.Add(CrewRankEntity.Relations.CrewMisconductEntityUsingWitnessRnkId);
					break;
				case "CrewOilMajorMinimumRequirements":
					toReturn.Add(CrewRankEntity.Relations.CrewOilMajorMinimumRequirementEntityUsingRnkId);
					break;
				// Four names reach CrewPersonalDetailEntity through four relations: RnkId,
				// CrwAppraisalRequestedRank, CrwRequestedRank and RnkIdForPromotion. They are told
				// apart by the suffixes "", "1", "2" and "_".
				case "CrewPersonalDetails":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingRnkId);
					break;
				case "CrewPersonalDetails1":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingCrwAppraisalRequestedRank);
					break;
				case "CrewPersonalDetails2":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingCrwRequestedRank);
					break;
				case "CrewPersonalDetails_":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingRnkIdForPromotion);
					break;
				case "CrwplanningDatas":
					toReturn.Add(CrewRankEntity.Relations.CrewPlanningDataEntityUsingRnkId);
					break;
				case "CrewPlanningPoolVesselRules":
					toReturn.Add(CrewRankEntity.Relations.CrewPlanningPoolVesselRuleEntityUsingRnkId);
					break;
				case "CrewPreviousExperiences":
					toReturn.Add(CrewRankEntity.Relations.CrewPreviousExperienceEntityUsingRnkId);
					break;
				// CrewRanks and CrewRanks_ use RnkIdOneUp and RnkIdOneDown. These are distinct
				// from the RnkIdRnkIdOneUp and RnkIdRnkIdOneDown relations returned for CrewRank
				// and CrewRank_.
				case "CrewRanks":
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdOneUp);
					break;
				case "CrewRanks_":
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdOneDown);
					break;
				case "CrewRankGroupRanks":
					toReturn.Add(CrewRankEntity.Relations.CrewRankGroupRankEntityUsingRnkId);
					break;
				// The suffix "1" switches from the RnkIdOne relation to the RnkIdTwo relation on
				// CrewReliefRuleEntity.
				case "CrewReliefRules":
					toReturn.Add(CrewRankEntity.Relations.CrewReliefRuleEntityUsingRnkIdOne);
					break;
				case "CrewReliefRules1":
					toReturn.Add(CrewRankEntity.Relations.CrewReliefRuleEntityUsingRnkIdTwo);
					break;
				case "CrewRequirements":
					toReturn.Add(CrewRankEntity.Relations.CrewRequirementEntityUsingRnkId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(CrewRankEntity.Relations.CrewServiceDetailEntityUsingRnkId);
					break;
				// This case and "CrewServiceDetails" both target CrewServiceDetailEntity. The
				// "Budgeted" suffix selects the RnkIdBudgeted relation rather than RnkId.
				case "CrewServiceDetailsBudgeted":
					toReturn.Add(CrewRankEntity.Relations.CrewServiceDetailEntityUsingRnkIdBudgeted);
					break;
				case "CrewServiceEvent":
					toReturn.Add(CrewRankEntity.Relations.CrewServiceEventEntityUsingRnkId);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					toReturn.Add(CrewRankEntity.Relations.CrewTrainingMatrixExcludeRankMappingEntityUsingRnkId);
					break;
				case "CrewVesselList":
					toReturn.Add(CrewRankEntity.Relations.CrewVesselListEntityUsingRnkId);
					break;
				// Both promotion-header names reach CrwPromotionHeaderEntity. The unsuffixed name
				// joins on CprPromotionRank, and the underscore variant joins on CrwRnkId.
				case "CrwPromotionHeaders":
					toReturn.Add(CrewRankEntity.Relations.CrwPromotionHeaderEntityUsingCprPromotionRank);
					break;
				case "CrwPromotionHeaders_":
					toReturn.Add(CrewRankEntity.Relations.CrwPromotionHeaderEntityUsingCrwRnkId);
					break;
				case "CrwrankIndustryTypesMappings":
					toReturn.Add(CrewRankEntity.Relations.CrwrankIndustryTypesMappingEntityUsingRnkId);
					break;
				case "CrewAppraisalAttributeLookups":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalAttributeLookupEntityUsingRnkId);
					break;
				case "CrewAppraisalItemRanks":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalItemRankEntityUsingRnkId);
					break;
				case "CRWOBAppraisalCommentsDetails":
					toReturn.Add(CrewRankEntity.Relations.CRWOBAppraisalCommentsDetailEntityUsingRnkId);
					break;
				// Only this relation is keyed on RnkIdBriefingBy, so the name does not hint at the
				// key it uses.
				case "CRWOBJoiningBriefs":
					toReturn.Add(CrewRankEntity.Relations.CRWOBJoiningBriefEntityUsingRnkIdBriefingBy);
					break;
				case "DefectReportWorkOrderHseassessments":
					toReturn.Add(CrewRankEntity.Relations.DefectReportWorkOrderHseassessmentEntityUsingRnkId);
					break;
				case "DefectReportWorkOrderRanks":
					toReturn.Add(CrewRankEntity.Relations.DefectReportWorkOrderRankEntityUsingRnkId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(CrewRankEntity.Relations.DefectWorkOrderEntityUsingRnkId);
					break;
				case "VesDrillCampaignCrewLists":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignCrewListEntityUsingRnkId);
					break;
				// These three drill-campaign names and ElbComponentTestDetails join on a
				// RnkIdResponsibility key, not on RnkId.
				case "VesDrillCampaignDetails":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignDetailEntityUsingRnkIdResponsibility);
					break;
				case "VesDrillCampaignHistories":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignHistoryEntityUsingRnkIdResponsibility);
					break;
				case "VesDrillCampaignMaintainers":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignMaintainerEntityUsingRnkIdResponsibility);
					break;
				case "ElbComponentTestDetails":
					toReturn.Add(CrewRankEntity.Relations.ElbComponentTestDetailEntityUsingRnkIdResponsibility);
					break;
				case "HotelDefectCrewLists":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectCrewListEntityUsingRnkId);
					break;
				case "HotelDefectMappedRanks":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectMappedRankEntityUsingRnkId);
					break;
				// HotelDefectReportWorkOrders maps to the approver relation, and its underscore
				// variant maps to the responsible-rank relation.
				case "HotelDefectReportWorkOrders":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectReportWorkOrderEntityUsingRnkIdApprover);
					break;
				case "HotelDefectReportWorkOrders_":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRank);
					break;
				case "HotelDefectReportWorkOrderRanks":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectReportWorkOrderRankEntityUsingRnkId);
					break;
				case "HotelDefectTaskBreakDowns":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectTaskBreakDownEntityUsingRnkId);
					break;
				// HotelDefectWorkOrders has three variants. With no underscore it joins on RnkId,
				// with one it joins on RnkIdApprover, and with two it joins on
				// RnkIdResponsibleRank. The number of underscores, not the position of the case,
				// decides the match.
				case "HotelDefectWorkOrders_":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectWorkOrderEntityUsingRnkIdApprover);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectWorkOrderEntityUsingRnkId);
					break;
				case "HotelDefectWorkOrders__":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectWorkOrderEntityUsingRnkIdResponsibleRank);
					break;
				case "JsaCrewLists":
					toReturn.Add(CrewRankEntity.Relations.JsaCrewListEntityUsingRnkId);
					break;
				case "JsaJobDetails":
					toReturn.Add(CrewRankEntity.Relations.JsaJobDetailEntityUsingRnkId);
					break;
				// This case targets the same entity as "JsaJobDetails" but joins on
				// RnkIdWorkAuthority.
				case "JsaJobDetailsWorkAuthority":
					toReturn.Add(CrewRankEntity.Relations.JsaJobDetailEntityUsingRnkIdWorkAuthority);
					break;
				case "JsaTaskBreakDowns":
					toReturn.Add(CrewRankEntity.Relations.JsaTaskBreakDownEntityUsingRnkId);
					break;
				case "MocCrewLists":
					toReturn.Add(CrewRankEntity.Relations.MocCrewListEntityUsingRnkId);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(CrewRankEntity.Relations.MocTaskBreakDownEntityUsingRnkId);
					break;
				case "PayAllowanceDetails":
					toReturn.Add(CrewRankEntity.Relations.PayAllowanceDetailEntityUsingAdtDefRank);
					break;
				case "PayAllowanceVesRankMaps":
					toReturn.Add(CrewRankEntity.Relations.PayAllowanceVesRankMapEntityUsingRnkId);
					break;
				case "PrlPayscaleEquivalents":
					toReturn.Add(CrewRankEntity.Relations.PrlPayscaleEquivalentEntityUsingRnkIdCore);
					break;
				// The suffix "1" selects the RnkIdEquivalent relation, and the unsuffixed name
				// selects RnkIdCore.
				case "PrlPayscaleEquivalents1":
					toReturn.Add(CrewRankEntity.Relations.PrlPayscaleEquivalentEntityUsingRnkIdEquivalent);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(CrewRankEntity.Relations.PRLPeriodCrewAllowanceDetailEntityUsingRnkId);
					break;
				case "PrlSeniorityRates":
					toReturn.Add(CrewRankEntity.Relations.PrlSeniorityRateEntityUsingRnkId);
					break;
				// MastRanks, PpmHseVesTaskRisks and PpmWorkOrderHistoryRanks use relations keyed
				// on a field ending in "Crew" or "CrewRank", not on the plain RnkId.
				case "MastRanks":
					toReturn.Add(CrewRankEntity.Relations.MastRankEntityUsingRnkIdCrew);
					break;
				case "PpmHseVesTaskRisks":
					toReturn.Add(CrewRankEntity.Relations.PpmHseVesTaskRiskEntityUsingRnkIdCrewRank);
					break;
				case "PPMLandingFormDetails":
					toReturn.Add(CrewRankEntity.Relations.PPMLandingFormDetailEntityUsingRnkId);
					break;
				case "PpmTaskMappedRanks":
					toReturn.Add(CrewRankEntity.Relations.PpmTaskMappedRankEntityUsingRnkId);
					break;
				case "PpmVesDepartments":
					toReturn.Add(CrewRankEntity.Relations.PpmVesDepartmentEntityUsingRnkId);
					break;
				case "PpmWorkOrderHistoryRanks":
					toReturn.Add(CrewRankEntity.Relations.PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRank);
					break;
				// Each approver/responsible pair below reaches one entity type through two
				// relations. The name's suffix picks RnkIdApprover or RnkIdResponsibleRank.
				case "ScheduleTasksApprover":
					toReturn.Add(CrewRankEntity.Relations.ScheduleTaskEntityUsingRnkIdApprover);
					break;
				case "ScheduleTasksResponsible":
					toReturn.Add(CrewRankEntity.Relations.ScheduleTaskEntityUsingRnkIdResponsibleRank);
					break;
				case "WorkOrdersApprover":
					toReturn.Add(CrewRankEntity.Relations.WorkOrderEntityUsingRnkIdApprover);
					break;
				case "WorkOrdersResponsibleRank":
					toReturn.Add(CrewRankEntity.Relations.WorkOrderEntityUsingRnkIdResponsibleRank);
					break;
				// The case strings begin with "Pmslibrary", but the relation members begin with
				// "PMSLibrary". Only the case string is compared with fieldName.
				case "PmslibraryScheduleTasksApproverRank":
					toReturn.Add(CrewRankEntity.Relations.PMSLibraryScheduleTaskEntityUsingRnkIdApprover);
					break;
				case "PmslibraryScheduleTasksResponsibleRank":
					toReturn.Add(CrewRankEntity.Relations.PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRank);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					toReturn.Add(CrewRankEntity.Relations.PMSLibraryScheduleTaskMappedRankEntityUsingRnkId);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					toReturn.Add(CrewRankEntity.Relations.RiskAssessmentVesselChecklistCrewEntityUsingRnkId);
					break;
				case "SecRoleCrwRankMappings":
					toReturn.Add(CrewRankEntity.Relations.SecRoleCrwRankMappingEntityUsingRnkId);
					break;
				// UserIdExts joins on UstManagerRank. A lookup by this name therefore follows the
				// manager-rank key, not a plain rank key.
				case "UserIdExts":
					toReturn.Add(CrewRankEntity.Relations.UserIdExtEntityUsingUstManagerRank);
					break;
				case "POSPortPlanningActivities":
					toReturn.Add(CrewRankEntity.Relations.POSPortPlanningActivityEntityUsingRnkId);
					break;
				// This relation joins on RnkIdVerifiedBy, which is the verifying rank, not on
				// RnkId.
				case "POSDigitalNoonVerificationResponses":
					toReturn.Add(CrewRankEntity.Relations.POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedBy);
					break;
				case "WkrRankDefaultHours":
					toReturn.Add(CrewRankEntity.Relations.WkrRankDefaultHourEntityUsingRnkId);
					break;
				case "WorkAndRestMasterLists":
					toReturn.Add(CrewRankEntity.Relations.WorkAndRestMasterListEntityUsingRnkId);
					break;
				case "WorkAndRestTransactionsComments":
					toReturn.Add(CrewRankEntity.Relations.WorkAndRestTransactionsCommentEntityUsingRnkId);
					break;
				// This is the last mapped name and joins on IcwRank. A new mapping needs its own
				// case with a unique string and a break before default.
				case "IncManDetIncReportWitness":
					toReturn.Add(CrewRankEntity.Relations.IncManDetIncReportWitnessEntityUsingIcwRank);
					break;
				// An unknown name or a null name adds nothing, and the caller receives an empty
				// collection rather than an exception.
				default:
					break;
			}
			// The result is never null. Callers should test Count to detect an unknown name.
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if any of the relations is a one way relation. If the relation is not known/found, this method returns false.</summary>
		/// <param name="propertyName">Name of the property which mapped relation should be examined, or null, if all relations have to be examined.</param>
		/// <returns>true if the passed in propertyname is null and at least one relation is a one way relation, or if the passed in propertyname
		/// is filled and the relation is one way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never increased, so the null case always returns exactly what the
			// base class reports.
			int numberOfOneWayRelations = 0;
			// A C# string switch can take a null case label. This lets the method test "all
			// relations" separately from a named property.
			switch(propertyName)
			{
				case null:
					// Because the counter is zero, the left operand is always false and the ||
					// always goes on to call base.CheckOneWayRelations(null).
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				// A property name from the relation list above is treated here the same as an
				// unknown name. Both go straight to the base class.
				default:
					// For any single property name, the answer comes entirely from the base class;
					// no relation here is flagged one-way locally.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

	}
}
