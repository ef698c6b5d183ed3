/*
 * Routes relationship callbacks for the CrewRank entity by name or field index to the matching
 * navigator property, using the LLBLGen Pro ORM support types. PerformDesyncSetupFKFieldChange
 * turns a changed foreign-key field index into a call that detaches the single related entity that
 * field points at. SetRelatedEntityProperty takes a navigator name and either assigns a single
 * related entity or appends to a related collection. GetRelationsForFieldOfType forwards a field
 * name to GetRelationsForField. Indexes and names with no case here are passed on to the base
 * class or to OnSetRelatedEntityProperty, so extra relations can be handled outside these
 * switches.
 */
using System;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'CrewRank'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>Desyncs the related entity which is referenced through the FK field which has changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The int index is cast to CrewRankFieldIndex without a range check. Any value without
			// a case, including one outside the enum, falls through to the default branch and goes
			// to the base class.
			switch((CrewRankFieldIndex)fieldIndex)
			{
				// Each foreign-key field has its own Desetup method for the single navigator it
				// feeds. Every case passes the same arguments, true then false, so a new FK case
				// should follow that pattern.
				case CrewRankFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case CrewRankFieldIndex.CrsId:
					DesetupSyncCrewRanksSeagull(true, false);
					break;
				case CrewRankFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				// The two self-referencing keys are paired crosswise by name. RnkIdOneDown
				// detaches CrewRank_, while RnkIdOneUp (below) detaches CrewRank. This pairing has
				// to stay matched with the navigators in SetRelatedEntityProperty when either is
				// edited.
				case CrewRankFieldIndex.RnkIdOneDown:
					DesetupSyncCrewRank_(true, false);
					break;
				case CrewRankFieldIndex.RnkIdOneUp:
					DesetupSyncCrewRank(true, false);
					break;
				// Fields that are not foreign keys of this entity, such as ordinary data columns,
				// reach the base implementation unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, the entity is added to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The switch on a string compares with ordinal, case-sensitive matching. The name must
			// match a case label exactly; "crewrank", for example, misses "CrewRank" and lands in
			// the default branch.
			switch(propertyName)
			{
				// Single-valued navigators are set by assignment, so an earlier reference is
				// replaced. The explicit cast throws InvalidCastException if the entity has
				// another type. A null entity passes the cast and is assigned as null.
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRank_":
					CrewRank_ = (CrewRankEntity)entity;
					break;
				case "CrewRankCategory":
					CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "CrewRanksSeagull":
					CrewRanksSeagull = (CrewRanksSeagullEntity)entity;
					break;
				case "Department":
					Department = (DepartmentEntity)entity;
					break;
				// From here on, most names are collection navigators, and the entity is appended
				// with Add rather than replacing anything. For example, "FNHobBillingInputs" with
				// an FNHobBillingInputEntity adds that instance to FNHobBillingInputs.
				case "FNHobBillingInputs":
					FNHobBillingInputs.Add((FNHobBillingInputEntity)entity);
					break;
				case "FnOcrRecoveries":
					FnOcrRecoveries.Add((FnOcrRecoveryEntity)entity);
					break;
				case "InvSRDetails":
					InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				case "BudgetCrwAssumpComplementDets":
					BudgetCrwAssumpComplementDets.Add((BudgetCrwAssumpComplementDetEntity)entity);
					break;
				case "BudgetCrwAssumpSeniorityDets":
					BudgetCrwAssumpSeniorityDets.Add((BudgetCrwAssumpSeniorityDetEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					BudgetCrwAssumpWageScaleDets.Add((BudgetCrwAssumpWageScaleDetEntity)entity);
					break;
				case "BudgetCrwcomplements":
					BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)entity);
					break;
				case "CrewTrainingMatricesItem":
					CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)entity);
					break;
				case "CrewAppraisals":
					CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewAppraisalTemplates":
					CrewAppraisalTemplates.Add((CrewAppraisalTemplateEntity)entity);
					break;
				case "CrewCombinedExperienceRankMaps":
					CrewCombinedExperienceRankMaps.Add((CrewCombinedExperienceRankMapEntity)entity);
					break;
				case "CrewDocumentMarlins":
					CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				case "CrewExpectedWages":
					CrewExpectedWages.Add((CrewExpectedWageEntity)entity);
					break;
				case "CrewInterviewDetails":
					CrewInterviewDetails.Add((CrewInterviewDetailEntity)entity);
					break;
				case "CrewMisconducts":
					CrewMisconducts.Add((CrewMisconductEntity)entity);
					break;
				// CrewMisconducts and CrewMisconducts1 both hold CrewMisconductEntity. The
				// entity's type cannot tell which relation is meant; only the property name picks
				// the collection.
				case "CrewMisconducts1":
					CrewMisconducts1.Add((CrewMisconductEntity)entity);
					break;
				case "CrewOilMajorMinimumRequirements":
					CrewOilMajorMinimumRequirements.Add((CrewOilMajorMinimumRequirementEntity)entity);
					break;
				case "CrewPersonalDetails":
					CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				// Four collections (CrewPersonalDetails, CrewPersonalDetails1,
				// CrewPersonalDetails2 and CrewPersonalDetails_) share CrewPersonalDetailEntity.
				// Each is reached only through its exact name.
				case "CrewPersonalDetails1":
					CrewPersonalDetails1.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPersonalDetails2":
					CrewPersonalDetails2.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPersonalDetails_":
					CrewPersonalDetails_.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrwplanningDatas":
					CrwplanningDatas.Add((CrewPlanningDataEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
					CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewPreviousExperiences":
					CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)entity);
					break;
				// CrewRanks and CrewRanks_ hold other CrewRankEntity instances. They are the
				// collection sides of the two self-references that CrewRank and CrewRank_ model as
				// single entities.
				case "CrewRanks":
					CrewRanks.Add((CrewRankEntity)entity);
					break;
				case "CrewRanks_":
					CrewRanks_.Add((CrewRankEntity)entity);
					break;
				case "CrewRankGroupRanks":
					CrewRankGroupRanks.Add((CrewRankGroupRankEntity)entity);
					break;
				case "CrewReliefRules":
					CrewReliefRules.Add((CrewReliefRuleEntity)entity);
					break;
				case "CrewReliefRules1":
					CrewReliefRules1.Add((CrewReliefRuleEntity)entity);
					break;
				case "CrewRequirements":
					CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewServiceDetails":
					CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				// CrewServiceDetailsBudgeted uses the same element type as CrewServiceDetails but
				// is a separate collection chosen by name.
				case "CrewServiceDetailsBudgeted":
					CrewServiceDetailsBudgeted.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewServiceEvent":
					CrewServiceEvent.Add((CrewServiceEventEntity)entity);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					CrewTrainingMatricesExcludeRankMapping.Add((CrewTrainingMatrixExcludeRankMappingEntity)entity);
					break;
				case "CrewVesselList":
					CrewVesselList.Add((CrewVesselListEntity)entity);
					break;
				case "CrwPromotionHeaders":
					CrwPromotionHeaders.Add((CrwPromotionHeaderEntity)entity);
					break;
				case "CrwPromotionHeaders_":
					CrwPromotionHeaders_.Add((CrwPromotionHeaderEntity)entity);
					break;
				case "CrwrankIndustryTypesMappings":
					CrwrankIndustryTypesMappings.Add((CrwrankIndustryTypesMappingEntity)entity);
					break;
				case "CrewAppraisalAttributeLookups":
					CrewAppraisalAttributeLookups.Add((CrewAppraisalAttributeLookupEntity)entity);
					break;
				case "CrewAppraisalItemRanks":
					CrewAppraisalItemRanks.Add((CrewAppraisalItemRankEntity)entity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)entity);
					break;
				case "CRWOBJoiningBriefs":
					CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)entity);
					break;
				case "DefectReportWorkOrderHseassessments":
					DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)entity);
					break;
				case "DefectReportWorkOrderRanks":
					DefectReportWorkOrderRanks.Add((DefectReportWorkOrderRankEntity)entity);
					break;
				case "DefectWorkOrders":
					DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "VesDrillCampaignCrewLists":
					VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)entity);
					break;
				case "VesDrillCampaignDetails":
					VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignHistories":
					VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)entity);
					break;
				case "VesDrillCampaignMaintainers":
					VesDrillCampaignMaintainers.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "ElbComponentTestDetails":
					ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)entity);
					break;
				case "HotelDefectCrewLists":
					HotelDefectCrewLists.Add((HotelDefectCrewListEntity)entity);
					break;
				case "HotelDefectMappedRanks":
					HotelDefectMappedRanks.Add((HotelDefectMappedRankEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectReportWorkOrders_":
					HotelDefectReportWorkOrders_.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectReportWorkOrderRanks":
					HotelDefectReportWorkOrderRanks.Add((HotelDefectReportWorkOrderRankEntity)entity);
					break;
				case "HotelDefectTaskBreakDowns":
					HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)entity);
					break;
				// Three HotelDefectWorkOrder collections differ only by trailing underscores. The
				// suffix in the passed name decides which one receives the entity.
				case "HotelDefectWorkOrders_":
					HotelDefectWorkOrders_.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders__":
					HotelDefectWorkOrders__.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "JsaCrewLists":
					JsaCrewLists.Add((JsaCrewListEntity)entity);
					break;
				case "JsaJobDetails":
					JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				// JsaJobDetailsWorkAuthority and JsaJobDetails both collect JsaJobDetailEntity
				// under different names.
				case "JsaJobDetailsWorkAuthority":
					JsaJobDetailsWorkAuthority.Add((JsaJobDetailEntity)entity);
					break;
				case "JsaTaskBreakDowns":
					JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)entity);
					break;
				case "MocCrewLists":
					MocCrewLists.Add((MocCrewListEntity)entity);
					break;
				case "MocTaskBreakDowns":
					MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "PayAllowanceDetails":
					PayAllowanceDetails.Add((PayAllowanceDetailEntity)entity);
					break;
				case "PayAllowanceVesRankMaps":
					PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)entity);
					break;
				case "PrlPayscaleEquivalents":
					PrlPayscaleEquivalents.Add((PrlPayscaleEquivalentEntity)entity);
					break;
				case "PrlPayscaleEquivalents1":
					PrlPayscaleEquivalents1.Add((PrlPayscaleEquivalentEntity)entity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)entity);
					break;
				case "PrlSeniorityRates":
					PrlSeniorityRates.Add((PrlSeniorityRateEntity)entity);
					break;
				case "MastRanks":
					MastRanks.Add((MastRankEntity)entity);
					break;
				case "PpmHseVesTaskRisks":
					PpmHseVesTaskRisks.Add((PpmHseVesTaskRiskEntity)entity);
					break;
				case "PPMLandingFormDetails":
					PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "PpmTaskMappedRanks":
					PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)entity);
					break;
				case "PpmVesDepartments":
					PpmVesDepartments.Add((PpmVesDepartmentEntity)entity);
					break;
				case "PpmWorkOrderHistoryRanks":
					PpmWorkOrderHistoryRanks.Add((PpmWorkOrderHistoryRankEntity)entity);
					break;
				// Approver and responsible collections for ScheduleTaskEntity, WorkOrderEntity and
				// PMSLibraryScheduleTaskEntity are separate. Passing the wrong name files the
				// entity under the other role without any error.
				case "ScheduleTasksApprover":
					ScheduleTasksApprover.Add((ScheduleTaskEntity)entity);
					break;
				case "ScheduleTasksResponsible":
					ScheduleTasksResponsible.Add((ScheduleTaskEntity)entity);
					break;
				case "WorkOrdersApprover":
					WorkOrdersApprover.Add((WorkOrderEntity)entity);
					break;
				case "WorkOrdersResponsibleRank":
					WorkOrdersResponsibleRank.Add((WorkOrderEntity)entity);
					break;
				case "PmslibraryScheduleTasksApproverRank":
					PmslibraryScheduleTasksApproverRank.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PmslibraryScheduleTasksResponsibleRank":
					PmslibraryScheduleTasksResponsibleRank.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					PMSLibraryScheduleTaskMappedRanks.Add((PMSLibraryScheduleTaskMappedRankEntity)entity);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					RiskAssessmentVesselChecklistCrews.Add((RiskAssessmentVesselChecklistCrewEntity)entity);
					break;
				case "SecRoleCrwRankMappings":
					SecRoleCrwRankMappings.Add((SecRoleCrwRankMappingEntity)entity);
					break;
				case "UserIdExts":
					UserIdExts.Add((UserIdExtEntity)entity);
					break;
				case "POSPortPlanningActivities":
					POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)entity);
					break;
				case "POSDigitalNoonVerificationResponses":
					POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
					break;
				case "WkrRankDefaultHours":
					WkrRankDefaultHours.Add((WkrRankDefaultHourEntity)entity);
					break;
				case "WorkAndRestMasterLists":
					WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)entity);
					break;
				case "WorkAndRestTransactionsComments":
					WorkAndRestTransactionsComments.Add((WorkAndRestTransactionsCommentEntity)entity);
					break;
				// IncManDetIncReportWitness is single-valued and is assigned, not added, even
				// though it comes after the collection cases.
				case "IncManDetIncReportWitness":
					IncManDetIncReportWitness = (IncManDetIncReportWitnessEntity)entity;
					break;
				// Names not listed here are not rejected. They are forwarded with the entity to
				// OnSetRelatedEntityProperty, so handling for them lives outside this switch.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field with the name specified.</summary>
		/// <param name="fieldName">The name of the field in the code of the entity class which is mapped onto the database column having an FK constraint</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The field name is passed through unchanged; the relations returned are whatever
			// GetRelationsForField yields for that name.
			return GetRelationsForField(fieldName);
		}
	}
}
