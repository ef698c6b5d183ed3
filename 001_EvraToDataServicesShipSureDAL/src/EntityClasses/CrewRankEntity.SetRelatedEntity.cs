/*
 * Attaches a related entity to a crew rank under the relation name it is given. The single
 * override switches on that name and takes one of two routes. A handful of names hand the entity
 * to a matching SetupSync method. All the others cast it to the collection's element type and
 * append it to the collection property of the same name. A name it does not know is ignored, and
 * nothing is attached.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CrewRank'.<br/><br/>
    /// 
    /// </summary>
    public partial class CrewRankEntity : CommonEntityBase
    {
        /// <summary>
        /// The string in fieldName alone picks the target, so one related type can land in
        /// different places. For example, a CrewPersonalDetailEntity passed with
        /// "CrewPersonalDetails2" goes only into CrewPersonalDetails2, not into
        /// CrewPersonalDetails. Callers must therefore pass the exact relation name as spelled in
        /// the case labels below. relatedEntity is typed as the LLBLGen Pro IEntityCore interface,
        /// so each branch has to cast it before use.
        /// </summary>
        protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
        {
            // A C# switch on a string compares ordinally and is case-sensitive. So "crewrank" or
            // "CrewRank " with a trailing space matches no label and falls to the default branch.
            // Renaming a relation means changing its label here as well, or that relation silently
            // stops being attached.
            switch(fieldName)
            {
                // These five labels, and "IncManDetIncReportWitness" at the end, go to a SetupSync
                // method rather than a collection Add. Whatever work attaches them is done inside
                // those methods, not in this switch.
                case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				// "CrewRank" and "CrewRank_" are two separate relation names with two separate
				// SetupSync methods. The trailing underscore is part of the name and must match
				// exactly.
				case "CrewRank_":
					SetupSyncCrewRank_(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "CrewRanksSeagull":
					SetupSyncCrewRanksSeagull(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				// Every collection branch follows this pattern: cast, then Add. If the runtime
				// type does not match, the cast throws InvalidCastException before Add runs, so
				// the collection is left unchanged. A null reference passes the cast unchanged and
				// reaches Add.
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)relatedEntity);
					break;
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)relatedEntity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpComplementDets":
					this.BudgetCrwAssumpComplementDets.Add((BudgetCrwAssumpComplementDetEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpSeniorityDets":
					this.BudgetCrwAssumpSeniorityDets.Add((BudgetCrwAssumpSeniorityDetEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					this.BudgetCrwAssumpWageScaleDets.Add((BudgetCrwAssumpWageScaleDetEntity)relatedEntity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesItem":
					this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)relatedEntity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewAppraisalTemplates":
					this.CrewAppraisalTemplates.Add((CrewAppraisalTemplateEntity)relatedEntity);
					break;
				case "CrewCombinedExperienceRankMaps":
					this.CrewCombinedExperienceRankMaps.Add((CrewCombinedExperienceRankMapEntity)relatedEntity);
					break;
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				case "CrewExpectedWages":
					this.CrewExpectedWages.Add((CrewExpectedWageEntity)relatedEntity);
					break;
				case "CrewInterviewDetails":
					this.CrewInterviewDetails.Add((CrewInterviewDetailEntity)relatedEntity);
					break;
				case "CrewMisconducts":
					this.CrewMisconducts.Add((CrewMisconductEntity)relatedEntity);
					break;
				// CrewMisconducts and CrewMisconducts1 both hold CrewMisconductEntity. Only the
				// relation name decides which list gets the entity, so mixing up the suffix files
				// it under the other relation without any error.
				case "CrewMisconducts1":
					this.CrewMisconducts1.Add((CrewMisconductEntity)relatedEntity);
					break;
				case "CrewOilMajorMinimumRequirements":
					this.CrewOilMajorMinimumRequirements.Add((CrewOilMajorMinimumRequirementEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails1":
					this.CrewPersonalDetails1.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails2":
					this.CrewPersonalDetails2.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails_":
					this.CrewPersonalDetails_.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)relatedEntity);
					break;
				// CrewRanks and CrewRanks_ hold CrewRankEntity, the same class as this one. The
				// related entity here can therefore be another rank of the same type.
				case "CrewRanks":
					this.CrewRanks.Add((CrewRankEntity)relatedEntity);
					break;
				case "CrewRanks_":
					this.CrewRanks_.Add((CrewRankEntity)relatedEntity);
					break;
				case "CrewRankGroupRanks":
					this.CrewRankGroupRanks.Add((CrewRankGroupRankEntity)relatedEntity);
					break;
				case "CrewReliefRules":
					this.CrewReliefRules.Add((CrewReliefRuleEntity)relatedEntity);
					break;
				case "CrewReliefRules1":
					this.CrewReliefRules1.Add((CrewReliefRuleEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				// This branch and "CrewServiceDetails" both cast to CrewServiceDetailEntity. The
				// name string alone separates the budgeted list from the plain one.
				case "CrewServiceDetailsBudgeted":
					this.CrewServiceDetailsBudgeted.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewServiceEvent":
					this.CrewServiceEvent.Add((CrewServiceEventEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					this.CrewTrainingMatricesExcludeRankMapping.Add((CrewTrainingMatrixExcludeRankMappingEntity)relatedEntity);
					break;
				case "CrewVesselList":
					this.CrewVesselList.Add((CrewVesselListEntity)relatedEntity);
					break;
				case "CrwPromotionHeaders":
					this.CrwPromotionHeaders.Add((CrwPromotionHeaderEntity)relatedEntity);
					break;
				case "CrwPromotionHeaders_":
					this.CrwPromotionHeaders_.Add((CrwPromotionHeaderEntity)relatedEntity);
					break;
				case "CrwrankIndustryTypesMappings":
					this.CrwrankIndustryTypesMappings.Add((CrwrankIndustryTypesMappingEntity)relatedEntity);
					break;
				case "CrewAppraisalAttributeLookups":
					this.CrewAppraisalAttributeLookups.Add((CrewAppraisalAttributeLookupEntity)relatedEntity);
					break;
				case "CrewAppraisalItemRanks":
					this.CrewAppraisalItemRanks.Add((CrewAppraisalItemRankEntity)relatedEntity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)relatedEntity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderRanks":
					this.DefectReportWorkOrderRanks.Add((DefectReportWorkOrderRankEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainers":
					this.VesDrillCampaignMaintainers.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)relatedEntity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)relatedEntity);
					break;
				case "HotelDefectMappedRanks":
					this.HotelDefectMappedRanks.Add((HotelDefectMappedRankEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders_":
					this.HotelDefectReportWorkOrders_.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrderRanks":
					this.HotelDefectReportWorkOrderRanks.Add((HotelDefectReportWorkOrderRankEntity)relatedEntity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)relatedEntity);
					break;
				// Three names differ only by trailing underscores ("HotelDefectWorkOrders_",
				// "HotelDefectWorkOrders", "HotelDefectWorkOrders__"). All cast to
				// HotelDefectWorkOrderEntity, and each appends to its own identically spelled
				// property. The underscore count must match exactly to reach the intended
				// collection.
				case "HotelDefectWorkOrders_":
					this.HotelDefectWorkOrders_.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders__":
					this.HotelDefectWorkOrders__.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				// "JsaJobDetails" and "JsaJobDetailsWorkAuthority" both cast to
				// JsaJobDetailEntity. The name determines which of the two collections receives
				// it.
				case "JsaJobDetailsWorkAuthority":
					this.JsaJobDetailsWorkAuthority.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)relatedEntity);
					break;
				case "MocCrewLists":
					this.MocCrewLists.Add((MocCrewListEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "PayAllowanceDetails":
					this.PayAllowanceDetails.Add((PayAllowanceDetailEntity)relatedEntity);
					break;
				case "PayAllowanceVesRankMaps":
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)relatedEntity);
					break;
				case "PrlPayscaleEquivalents":
					this.PrlPayscaleEquivalents.Add((PrlPayscaleEquivalentEntity)relatedEntity);
					break;
				case "PrlPayscaleEquivalents1":
					this.PrlPayscaleEquivalents1.Add((PrlPayscaleEquivalentEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)relatedEntity);
					break;
				case "PrlSeniorityRates":
					this.PrlSeniorityRates.Add((PrlSeniorityRateEntity)relatedEntity);
					break;
				case "MastRanks":
					this.MastRanks.Add((MastRankEntity)relatedEntity);
					break;
				case "PpmHseVesTaskRisks":
					this.PpmHseVesTaskRisks.Add((PpmHseVesTaskRiskEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)relatedEntity);
					break;
				case "PpmVesDepartments":
					this.PpmVesDepartments.Add((PpmVesDepartmentEntity)relatedEntity);
					break;
				case "PpmWorkOrderHistoryRanks":
					this.PpmWorkOrderHistoryRanks.Add((PpmWorkOrderHistoryRankEntity)relatedEntity);
					break;
				// The Approver and Responsible pairs for ScheduleTaskEntity, WorkOrderEntity and
				// PMSLibraryScheduleTaskEntity each route one entity type into two distinct
				// collections. For example, a WorkOrderEntity sent with "WorkOrdersApprover" is
				// added only to WorkOrdersApprover.
				case "ScheduleTasksApprover":
					this.ScheduleTasksApprover.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "ScheduleTasksResponsible":
					this.ScheduleTasksResponsible.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "WorkOrdersApprover":
					this.WorkOrdersApprover.Add((WorkOrderEntity)relatedEntity);
					break;
				case "WorkOrdersResponsibleRank":
					this.WorkOrdersResponsibleRank.Add((WorkOrderEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksApproverRank":
					this.PmslibraryScheduleTasksApproverRank.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksResponsibleRank":
					this.PmslibraryScheduleTasksResponsibleRank.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					this.PMSLibraryScheduleTaskMappedRanks.Add((PMSLibraryScheduleTaskMappedRankEntity)relatedEntity);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					this.RiskAssessmentVesselChecklistCrews.Add((RiskAssessmentVesselChecklistCrewEntity)relatedEntity);
					break;
				case "SecRoleCrwRankMappings":
					this.SecRoleCrwRankMappings.Add((SecRoleCrwRankMappingEntity)relatedEntity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				case "WkrRankDefaultHours":
					this.WkrRankDefaultHours.Add((WkrRankDefaultHourEntity)relatedEntity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)relatedEntity);
					break;
				case "WorkAndRestTransactionsComments":
					this.WorkAndRestTransactionsComments.Add((WorkAndRestTransactionsCommentEntity)relatedEntity);
					break;
				// This is the last named case. Like the first five, it uses a SetupSync method
				// instead of appending to a collection.
				case "IncManDetIncReportWitness":
					SetupSyncIncManDetIncReportWitness(relatedEntity);
					break;

                // Any unmatched name, including null, ends here without an exception and without
                // attaching anything. A misspelled relation name therefore fails silently instead
                // of being reported.
                default:
                    break;
            }
        }
    }
}
