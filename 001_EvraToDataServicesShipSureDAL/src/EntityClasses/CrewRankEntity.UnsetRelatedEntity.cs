/*
 * Removes and reports the relation links of a CrewRank entity for the LLBLGen Pro adapter runtime.
 * UnsetRelatedEntity takes a navigator field name and routes it one of two ways. The six
 * single-reference navigators are cleared through their DesetupSync methods. Every other listed
 * name removes one entity from its collection through PerformRelatedEntityRemoval. The two
 * Get...RelatedEntities methods read the backing fields and report which single references are
 * currently set, on each side of a dependency: five that this entity depends on and one that
 * depends on it. Collection navigators appear in neither list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
    public partial class CrewRankEntity : CommonEntityBase
    {
        /// <summary>Un-sets the related entity reference, or removes the related entity from the related collection, for the field specified.</summary>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // The field name is matched by a case-sensitive ordinal string switch, so each label
            // must equal the navigator name exactly. A null fieldName matches no label and falls
            // to default. Names that differ only by a trailing underscore or digit, such as
            // CrewRank and CrewRank_, are separate relations, so a one-character slip in a label
            // would detach the wrong relation or none at all.
            switch(fieldName)
            {
                // All six single-reference cases pass the same fixed arguments (false, true) to
                // their DesetupSync method. In these branches relatedEntity and
                // signalRelatedEntityManyToOne are not passed on and play no part.
                case "CrewRank":
                    this.DesetupSyncCrewRank(false, true);
                    break;
                // CrewRank_ is a separate relation from CrewRank. Both are cleared the same way,
                // and both backing fields are reported later by GetDependentRelatedEntities.
                case "CrewRank_":
                    this.DesetupSyncCrewRank_(false, true);
                    break;
                // CrewRankCategory and CrewRanksSeagull are single references like CrewRank, with
                // no collection to remove from, which is why they take the DesetupSync route
                // instead of PerformRelatedEntityRemoval.
                case "CrewRankCategory":
                    this.DesetupSyncCrewRankCategory(false, true);
                    break;
                case "CrewRanksSeagull":
                    this.DesetupSyncCrewRanksSeagull(false, true);
                    break;
                // The five cases from CrewRank down to Department cover exactly the backing fields
                // that GetDependentRelatedEntities lists. A new reference of this kind stays
                // consistent only if both places are changed together.
                case "Department":
                    this.DesetupSyncDepartment(false, true);
                    break;
                // From here until the last labelled case, each label names a collection navigator.
                // Only relatedEntity is removed, and only from the collection read through the
                // matching property. signalRelatedEntityManyToOne is passed through unchanged, and
                // the base method acts on it.
                case "FNHobBillingInputs":
                    this.PerformRelatedEntityRemoval(this.FNHobBillingInputs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "FnOcrRecoveries":
                    this.PerformRelatedEntityRemoval(this.FnOcrRecoveries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvSRDetails":
                    this.PerformRelatedEntityRemoval(this.InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrwAssumpComplementDets":
                    this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpComplementDets, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrwAssumpSeniorityDets":
                    this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpSeniorityDets, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrwAssumpWageScaleDets":
                    this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleDets, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrwcomplements":
                    this.PerformRelatedEntityRemoval(this.BudgetCrwcomplements, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewTrainingMatricesItem":
                    this.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItem, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewAppraisals":
                    this.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewAppraisalTemplates":
                    this.PerformRelatedEntityRemoval(this.CrewAppraisalTemplates, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewCombinedExperienceRankMaps":
                    this.PerformRelatedEntityRemoval(this.CrewCombinedExperienceRankMaps, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewDocumentMarlins":
                    this.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewExpectedWages":
                    this.PerformRelatedEntityRemoval(this.CrewExpectedWages, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewInterviewDetails":
                    this.PerformRelatedEntityRemoval(this.CrewInterviewDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewMisconducts":
                    this.PerformRelatedEntityRemoval(this.CrewMisconducts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // CrewMisconducts and CrewMisconducts1 are two separate collections, each tied to
                // its own relation. The digit suffix, like the underscore ones, is part of the
                // navigator name and must match exactly.
                case "CrewMisconducts1":
                    this.PerformRelatedEntityRemoval(this.CrewMisconducts1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewOilMajorMinimumRequirements":
                    this.PerformRelatedEntityRemoval(this.CrewOilMajorMinimumRequirements, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPersonalDetails":
                    this.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // Four CrewPersonalDetails collections (no suffix, 1, 2 and underscore) are told
                // apart only by their suffix. Only the collection named by the matched label is
                // handed to PerformRelatedEntityRemoval, so the other three are not passed in.
                case "CrewPersonalDetails1":
                    this.PerformRelatedEntityRemoval(this.CrewPersonalDetails1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPersonalDetails2":
                    this.PerformRelatedEntityRemoval(this.CrewPersonalDetails2, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPersonalDetails_":
                    this.PerformRelatedEntityRemoval(this.CrewPersonalDetails_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrwplanningDatas":
                    this.PerformRelatedEntityRemoval(this.CrwplanningDatas, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPlanningPoolVesselRules":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPreviousExperiences":
                    this.PerformRelatedEntityRemoval(this.CrewPreviousExperiences, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // CrewRanks and CrewRanks_ are collections, distinct from the single references
                // CrewRank and CrewRank_ at the top of the switch. The plural labels route to
                // collection removal and the singular ones to DesetupSync.
                case "CrewRanks":
                    this.PerformRelatedEntityRemoval(this.CrewRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewRanks_":
                    this.PerformRelatedEntityRemoval(this.CrewRanks_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewRankGroupRanks":
                    this.PerformRelatedEntityRemoval(this.CrewRankGroupRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewReliefRules":
                    this.PerformRelatedEntityRemoval(this.CrewReliefRules, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewReliefRules1":
                    this.PerformRelatedEntityRemoval(this.CrewReliefRules1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewRequirements":
                    this.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewServiceDetails":
                    this.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewServiceDetailsBudgeted":
                    this.PerformRelatedEntityRemoval(this.CrewServiceDetailsBudgeted, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewServiceEvent":
                    this.PerformRelatedEntityRemoval(this.CrewServiceEvent, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewTrainingMatricesExcludeRankMapping":
                    this.PerformRelatedEntityRemoval(this.CrewTrainingMatricesExcludeRankMapping, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewVesselList":
                    this.PerformRelatedEntityRemoval(this.CrewVesselList, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrwPromotionHeaders":
                    this.PerformRelatedEntityRemoval(this.CrwPromotionHeaders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrwPromotionHeaders_":
                    this.PerformRelatedEntityRemoval(this.CrwPromotionHeaders_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrwrankIndustryTypesMappings":
                    this.PerformRelatedEntityRemoval(this.CrwrankIndustryTypesMappings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewAppraisalAttributeLookups":
                    this.PerformRelatedEntityRemoval(this.CrewAppraisalAttributeLookups, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewAppraisalItemRanks":
                    this.PerformRelatedEntityRemoval(this.CrewAppraisalItemRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CRWOBAppraisalCommentsDetails":
                    this.PerformRelatedEntityRemoval(this.CRWOBAppraisalCommentsDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CRWOBJoiningBriefs":
                    this.PerformRelatedEntityRemoval(this.CRWOBJoiningBriefs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "DefectReportWorkOrderHseassessments":
                    this.PerformRelatedEntityRemoval(this.DefectReportWorkOrderHseassessments, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "DefectReportWorkOrderRanks":
                    this.PerformRelatedEntityRemoval(this.DefectReportWorkOrderRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "DefectWorkOrders":
                    this.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignCrewLists":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignDetails":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignHistories":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignHistories, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignMaintainers":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignMaintainers, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ElbComponentTestDetails":
                    this.PerformRelatedEntityRemoval(this.ElbComponentTestDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectCrewLists":
                    this.PerformRelatedEntityRemoval(this.HotelDefectCrewLists, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectMappedRanks":
                    this.PerformRelatedEntityRemoval(this.HotelDefectMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectReportWorkOrders":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectReportWorkOrders_":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectReportWorkOrderRanks":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrderRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectTaskBreakDowns":
                    this.PerformRelatedEntityRemoval(this.HotelDefectTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // Three HotelDefectWorkOrders collections differ by zero, one or two trailing
                // underscores. These cases are not in suffix order, so finding the right one means
                // searching for the exact label rather than reading down the list.
                case "HotelDefectWorkOrders_":
                    this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectWorkOrders":
                    this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectWorkOrders__":
                    this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders__, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "JsaCrewLists":
                    this.PerformRelatedEntityRemoval(this.JsaCrewLists, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "JsaJobDetails":
                    this.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "JsaJobDetailsWorkAuthority":
                    this.PerformRelatedEntityRemoval(this.JsaJobDetailsWorkAuthority, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "JsaTaskBreakDowns":
                    this.PerformRelatedEntityRemoval(this.JsaTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "MocCrewLists":
                    this.PerformRelatedEntityRemoval(this.MocCrewLists, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "MocTaskBreakDowns":
                    this.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PayAllowanceDetails":
                    this.PerformRelatedEntityRemoval(this.PayAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PayAllowanceVesRankMaps":
                    this.PerformRelatedEntityRemoval(this.PayAllowanceVesRankMaps, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PrlPayscaleEquivalents":
                    this.PerformRelatedEntityRemoval(this.PrlPayscaleEquivalents, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PrlPayscaleEquivalents1":
                    this.PerformRelatedEntityRemoval(this.PrlPayscaleEquivalents1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PRLPeriodCrewAllowanceDetails":
                    this.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PrlSeniorityRates":
                    this.PerformRelatedEntityRemoval(this.PrlSeniorityRates, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "MastRanks":
                    this.PerformRelatedEntityRemoval(this.MastRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmHseVesTaskRisks":
                    this.PerformRelatedEntityRemoval(this.PpmHseVesTaskRisks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PPMLandingFormDetails":
                    this.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmTaskMappedRanks":
                    this.PerformRelatedEntityRemoval(this.PpmTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmVesDepartments":
                    this.PerformRelatedEntityRemoval(this.PpmVesDepartments, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmWorkOrderHistoryRanks":
                    this.PerformRelatedEntityRemoval(this.PpmWorkOrderHistoryRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ScheduleTasksApprover":
                    this.PerformRelatedEntityRemoval(this.ScheduleTasksApprover, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ScheduleTasksResponsible":
                    this.PerformRelatedEntityRemoval(this.ScheduleTasksResponsible, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // WorkOrdersApprover and WorkOrdersResponsibleRank are separate collections, and
                // the label alone decides which one changes. The ScheduleTasks and
                // PmslibraryScheduleTasks approver and responsible pairs nearby work the same way.
                case "WorkOrdersApprover":
                    this.PerformRelatedEntityRemoval(this.WorkOrdersApprover, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "WorkOrdersResponsibleRank":
                    this.PerformRelatedEntityRemoval(this.WorkOrdersResponsibleRank, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PmslibraryScheduleTasksApproverRank":
                    this.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksApproverRank, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PmslibraryScheduleTasksResponsibleRank":
                    this.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksResponsibleRank, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PMSLibraryScheduleTaskMappedRanks":
                    this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "RiskAssessmentVesselChecklistCrews":
                    this.PerformRelatedEntityRemoval(this.RiskAssessmentVesselChecklistCrews, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "SecRoleCrwRankMappings":
                    this.PerformRelatedEntityRemoval(this.SecRoleCrwRankMappings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "UserIdExts":
                    this.PerformRelatedEntityRemoval(this.UserIdExts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "POSPortPlanningActivities":
                    this.PerformRelatedEntityRemoval(this.POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "POSDigitalNoonVerificationResponses":
                    this.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "WkrRankDefaultHours":
                    this.PerformRelatedEntityRemoval(this.WkrRankDefaultHours, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // The collection cases run through WorkAndRestTransactionsComments. A collection
                // navigator with no case in this block is never detached by name, because an
                // unmatched name drops silently into default.
                case "WorkAndRestMasterLists":
                    this.PerformRelatedEntityRemoval(this.WorkAndRestMasterLists, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "WorkAndRestTransactionsComments":
                    this.PerformRelatedEntityRemoval(this.WorkAndRestTransactionsComments, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // This is the one single reference that comes after the collections. It is cleared
                // with DesetupSync(false, true) like the five at the top. Its backing field,
                // however, is reported by GetDependingRelatedEntities rather than
                // GetDependentRelatedEntities, which places it on the other side of the
                // dependency.
                case "IncManDetIncReportWitness":
                    this.DesetupSyncIncManDetIncReportWitness(false, true);
                    break;
                // Any other name, including null or a name whose letter case differs, is ignored
                // without error. The caller gets no signal that nothing was unset.
                default:
                    break;
            }
        }

        /// <summary>Gets the related entities which depend on this entity.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // A new list is built on every call, so changing the returned list does not change the
            // entity. The list is empty when no depending reference is set.
            List<IEntity2> toReturn = new List<IEntity2>();
            // Only the witness reference is checked, and collection members are never added. A
            // null field is skipped, so the list never holds a null entry.
            if(this._incManDetIncReportWitness!=null) { toReturn.Add(this._incManDetIncReportWitness); }

            // The returned list is never null and holds zero or one entity. For example, it has
            // Count 1 when _incManDetIncReportWitness is set and Count 0 when it is null.
            return toReturn;
        }

        /// <summary>Gets the related entities which this entity depends on.</summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // Each of the five backing fields is tested on its own and added only when set. The
            // result therefore holds between zero and five entities, never a null, in the order of
            // the checks below.
            var toReturn = new List<IEntity2>();
            // Example: if only _crewRank and _department are set, the list is [_crewRank,
            // _department] with Count 2. The order follows these checks, not the order in which
            // the references were assigned.
            if(this._crewRank!=null) { toReturn.Add(this._crewRank); }
            // _crewRank and _crewRank_ are each checked without comparing them. If both hold the
            // same instance, that instance appears twice in the result.
            if(this._crewRank_!=null) { toReturn.Add(this._crewRank_); }
            if(this._crewRankCategory!=null) { toReturn.Add(this._crewRankCategory); }
            if(this._crewRanksSeagull!=null) { toReturn.Add(this._crewRanksSeagull); }
            // Collection navigators such as FNHobBillingInputs or CrewRanks are not walked here.
            // Only these five single-reference fields are reported, matching the first five cases
            // of UnsetRelatedEntity.
            if(this._department!=null) { toReturn.Add(this._department); }

            // The list is returned even when empty, so callers can iterate it without a null
            // check.
            return toReturn;
        }
    }
}
