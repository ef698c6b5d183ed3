/*
 * Gathers the member entity collections held by a CrewRank entity into a queue supplied by the
 * caller, so that code given only the queue can reach each of them. The override first lets the
 * base class enqueue its own collections, then appends this entity's collection fields one after
 * another. Nothing is read back or removed: the queue only grows, and its first-in, first-out
 * order follows the call order here.
 */
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">the queue of IEntityCollection2 objects to add the new ones to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Calling the base first puts the base class's collections at the front of the queue,
			// ahead of the 92 added below. For example, if the base adds 3 items, a caller
			// dequeuing sees those 3 first and reaches _fNHobBillingInputs fourth. Moving this
			// call after the enqueues would change that order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Each line adds exactly one reference. Queue<T> accepts null for reference types, so
			// a field holding no collection still takes a slot, and whoever dequeues must expect
			// null entries.
			collectionsQueue.Enqueue(_fNHobBillingInputs);
			collectionsQueue.Enqueue(_fnOcrRecoveries);
			collectionsQueue.Enqueue(_invSRDetails);
			collectionsQueue.Enqueue(_budgetCrwAssumpComplementDets);
			collectionsQueue.Enqueue(_budgetCrwAssumpSeniorityDets);
			collectionsQueue.Enqueue(_budgetCrwAssumpWageScaleDets);
			collectionsQueue.Enqueue(_budgetCrwcomplements);
			collectionsQueue.Enqueue(_crewTrainingMatricesItem);
			collectionsQueue.Enqueue(_crewAppraisals);
			collectionsQueue.Enqueue(_crewAppraisalTemplates);
			collectionsQueue.Enqueue(_crewCombinedExperienceRankMaps);
			collectionsQueue.Enqueue(_crewDocumentMarlins);
			collectionsQueue.Enqueue(_crewExpectedWages);
			collectionsQueue.Enqueue(_crewInterviewDetails);
			collectionsQueue.Enqueue(_crewMisconducts);
			// Fields whose names differ only by a numeric or underscore suffix are separate
			// members, and each gets its own slot. The queue does no duplicate check, so one
			// collection object reachable through two fields would be dequeued twice.
			collectionsQueue.Enqueue(_crewMisconducts1);
			collectionsQueue.Enqueue(_crewOilMajorMinimumRequirements);
			collectionsQueue.Enqueue(_crewPersonalDetails);
			collectionsQueue.Enqueue(_crewPersonalDetails1);
			collectionsQueue.Enqueue(_crewPersonalDetails2);
			collectionsQueue.Enqueue(_crewPersonalDetails_);
			collectionsQueue.Enqueue(_crwplanningDatas);
			collectionsQueue.Enqueue(_crewPlanningPoolVesselRules);
			collectionsQueue.Enqueue(_crewPreviousExperiences);
			collectionsQueue.Enqueue(_crewRanks);
			collectionsQueue.Enqueue(_crewRanks_);
			collectionsQueue.Enqueue(_crewRankGroupRanks);
			collectionsQueue.Enqueue(_crewReliefRules);
			collectionsQueue.Enqueue(_crewReliefRules1);
			collectionsQueue.Enqueue(_crewRequirements);
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_crewServiceDetailsBudgeted);
			collectionsQueue.Enqueue(_crewServiceEvent);
			collectionsQueue.Enqueue(_crewTrainingMatricesExcludeRankMapping);
			collectionsQueue.Enqueue(_crewVesselList);
			collectionsQueue.Enqueue(_crwPromotionHeaders);
			collectionsQueue.Enqueue(_crwPromotionHeaders_);
			collectionsQueue.Enqueue(_crwrankIndustryTypesMappings);
			collectionsQueue.Enqueue(_crewAppraisalAttributeLookups);
			collectionsQueue.Enqueue(_crewAppraisalItemRanks);
			collectionsQueue.Enqueue(_cRWOBAppraisalCommentsDetails);
			collectionsQueue.Enqueue(_cRWOBJoiningBriefs);
			// The order of these statements alone fixes the dequeue order. Inserting a collection
			// mid-list shifts the position of every entry after it.
			collectionsQueue.Enqueue(_defectReportWorkOrderHseassessments);
			collectionsQueue.Enqueue(_defectReportWorkOrderRanks);
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignHistories);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainers);
			collectionsQueue.Enqueue(_elbComponentTestDetails);
			collectionsQueue.Enqueue(_hotelDefectCrewLists);
			collectionsQueue.Enqueue(_hotelDefectMappedRanks);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders_);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrderRanks);
			collectionsQueue.Enqueue(_hotelDefectTaskBreakDowns);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders_);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders__);
			collectionsQueue.Enqueue(_jsaCrewLists);
			collectionsQueue.Enqueue(_jsaJobDetails);
			collectionsQueue.Enqueue(_jsaJobDetailsWorkAuthority);
			collectionsQueue.Enqueue(_jsaTaskBreakDowns);
			collectionsQueue.Enqueue(_mocCrewLists);
			collectionsQueue.Enqueue(_mocTaskBreakDowns);
			collectionsQueue.Enqueue(_payAllowanceDetails);
			collectionsQueue.Enqueue(_payAllowanceVesRankMaps);
			collectionsQueue.Enqueue(_prlPayscaleEquivalents);
			collectionsQueue.Enqueue(_prlPayscaleEquivalents1);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowanceDetails);
			collectionsQueue.Enqueue(_prlSeniorityRates);
			collectionsQueue.Enqueue(_mastRanks);
			collectionsQueue.Enqueue(_ppmHseVesTaskRisks);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_ppmTaskMappedRanks);
			collectionsQueue.Enqueue(_ppmVesDepartments);
			collectionsQueue.Enqueue(_ppmWorkOrderHistoryRanks);
			collectionsQueue.Enqueue(_scheduleTasksApprover);
			collectionsQueue.Enqueue(_scheduleTasksResponsible);
			collectionsQueue.Enqueue(_workOrdersApprover);
			collectionsQueue.Enqueue(_workOrdersResponsibleRank);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksApproverRank);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksResponsibleRank);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTaskMappedRanks);
			collectionsQueue.Enqueue(_riskAssessmentVesselChecklistCrews);
			collectionsQueue.Enqueue(_secRoleCrwRankMappings);
			collectionsQueue.Enqueue(_userIdExts);
			collectionsQueue.Enqueue(_pOSPortPlanningActivities);
			collectionsQueue.Enqueue(_pOSDigitalNoonVerificationResponses);
			collectionsQueue.Enqueue(_wkrRankDefaultHours);
			collectionsQueue.Enqueue(_workAndRestMasterLists);
			// After this last enqueue the queue holds the base class's items plus 92 from this
			// class, with _workAndRestTransactionsComments at the tail. A new collection field on
			// the entity needs its own enqueue here, or it never enters the queue.
			collectionsQueue.Enqueue(_workAndRestTransactionsComments);
		}
	}
}
