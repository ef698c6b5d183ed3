/*
 * Supplies framework hooks for the crew personal detail entity. Three methods each build a
 * predicate bucket that filters a related table by one of this entity's own key values, ready for
 * fetching the related Vessel, CrewDocumentArchived or CrewProcessed rows. The entity factory
 * comes from a shared cache rather than being built here. A queue method first lets the base class
 * add its collections, then appends this entity's own related-entity collection fields in a fixed
 * order. None of the methods keep state between calls, so they can be called in any order; each
 * relation method returns a fresh bucket on every call.
 */
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		#region RelationInfo
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate information necessary to fetch the related entities or entity collections in this IPrefetchPathElement2 instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			// A new bucket is made on every call, so a caller can add more predicates or relations
			// to the returned object without affecting later fetches.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The vessel is matched through CrwNextVesId rather than through any other vessel
			// field. For example, a CrwNextVesId of 42 yields a filter of VesId = 42. The value is
			// read when this method runs, so a later change to CrwNextVesId needs a new bucket.
			// The null argument leaves the field's persistence information to be resolved by the
			// code that runs the fetch.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.CrwNextVesId));
			return toReturn;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate information necessary to fetch the related entities or entity collections in this IPrefetchPathElement2 instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentArchived()
		{
			// Same shape as the vessel bucket, but the filter runs the other way: it matches rows
			// whose own CrwId column points back to this entity.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// With a CrwId of 7, the bucket selects every archived document row whose CrwId is 7.
			// That can be many rows or none, so it suits fetching a collection rather than a
			// single entity.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentArchivedFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return toReturn;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate information necessary to fetch the related entities or entity collections in this IPrefetchPathElement2 instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewProcessed()
		{
			// Built the same way as the archived-document bucket; only the field set on the left
			// of the comparison differs.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Matches processed rows to this crew member by CrwId, so a fetch can return many rows
			// or none.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewProcessedFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return toReturn;
		}

		#endregion

		#region Custom IEntity/IEntity2 Methods
		/// <summary>Creates the entity factory associated with this entity. For framework usage.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Looks the factory up by type in the framework's cache, so repeated calls can share
			// one factory rather than building a new one each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base call runs first, so any collections it adds reach the front of the queue.
			// The collections below follow it in the order written.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Each field is enqueued as it stands, with no check or filtering here. Whatever reads
			// the queue receives these collections in exactly this sequence.
			collectionsQueue.Enqueue(_fnOcrRecoveries);
			collectionsQueue.Enqueue(_apsContributions);
			collectionsQueue.Enqueue(_cloudEntityScannedForCrews);
			collectionsQueue.Enqueue(_crewAbbyyResults);
			collectionsQueue.Enqueue(_crewAbbyySents);
			collectionsQueue.Enqueue(_crewAddresses);
			collectionsQueue.Enqueue(_crewAllotments);
			collectionsQueue.Enqueue(_crewAppraisals);
			// Numbered fields such as _crewAppraisals1 and _crewAppraisals2 are separate fields
			// from _crewAppraisals, and each one is enqueued on its own.
			collectionsQueue.Enqueue(_crewAppraisals1);
			collectionsQueue.Enqueue(_crewAppraisals2);
			collectionsQueue.Enqueue(_crewApprovalMemos);
			collectionsQueue.Enqueue(_crewAssignments);
			collectionsQueue.Enqueue(_crewAssignmentNotifications);
			collectionsQueue.Enqueue(_crewAttributeValues);
			collectionsQueue.Enqueue(_crwavailabilityNotifications);
			collectionsQueue.Enqueue(_crwavailabilityNotificationHistories);
			collectionsQueue.Enqueue(_crewCentralisedRequests);
			collectionsQueue.Enqueue(_crewCompatibilities);
			collectionsQueue.Enqueue(_crewContactDetails);
			collectionsQueue.Enqueue(_crewContactHistories);
			collectionsQueue.Enqueue(_crewContactsScheduleds);
			collectionsQueue.Enqueue(_crewDebriefings);
			collectionsQueue.Enqueue(_crewDetailsChangeLogs);
			collectionsQueue.Enqueue(_crewDocsHistories);
			collectionsQueue.Enqueue(_crewDocuments);
			collectionsQueue.Enqueue(_crewDocumentMarlins);
			collectionsQueue.Enqueue(_crewIncompatibleCompanies);
			collectionsQueue.Enqueue(_crewIncompatibleCrews);
			collectionsQueue.Enqueue(_crewIncompatibleCrews1);
			collectionsQueue.Enqueue(_crewIncompatibleOffices);
			collectionsQueue.Enqueue(_crewIncompatibleVessels);
			collectionsQueue.Enqueue(_crewIncompatibleVesselTypes);
			collectionsQueue.Enqueue(_crewInterviewDetails);
			collectionsQueue.Enqueue(_crewMarketingContactPreferences);
			collectionsQueue.Enqueue(_crewMarketingServicePreferences);
			collectionsQueue.Enqueue(_crewMedicalHistories);
			collectionsQueue.Enqueue(_crewMemos);
			collectionsQueue.Enqueue(_crewMisconducts);
			collectionsQueue.Enqueue(_crewMisconducts1);
			collectionsQueue.Enqueue(_crewMobilisationCheckListHeaders);
			collectionsQueue.Enqueue(_crewPayrollCards);
			collectionsQueue.Enqueue(_crewPersonalDetailsExtentions);
			collectionsQueue.Enqueue(_crewPersonalEducationDetails);
			collectionsQueue.Enqueue(_crewPersonalNotes);
			collectionsQueue.Enqueue(_crwplanningDatas);
			collectionsQueue.Enqueue(_crewPlanningHistories);
			collectionsQueue.Enqueue(_crewPlanRestrictHistories);
			collectionsQueue.Enqueue(_crewPolicyAccessKeys);
			collectionsQueue.Enqueue(_crewPolicyAssignments);
			collectionsQueue.Enqueue(_crewPreviousExperiences);
			collectionsQueue.Enqueue(_crewProcessedExperiences);
			collectionsQueue.Enqueue(_crewRestrictedFleetMappings);
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_crewServiceDetailReliever);
			collectionsQueue.Enqueue(_crewServiceEvents);
			collectionsQueue.Enqueue(_crewServiceTrackings);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
			collectionsQueue.Enqueue(_crewTravelMains);
			collectionsQueue.Enqueue(_crewTravelTrackers);
			collectionsQueue.Enqueue(_crewWorkingLists);
			collectionsQueue.Enqueue(_cRWAirportDetails);
			collectionsQueue.Enqueue(_cRWCadetProgramDetails);
			collectionsQueue.Enqueue(_crwntbrreasons);
			collectionsQueue.Enqueue(_cRWPersonalDetailsForeigns);
			collectionsQueue.Enqueue(_crwPromotionHeaders);
			collectionsQueue.Enqueue(_crwrecruitmentTrackings);
			collectionsQueue.Enqueue(_crwRequirementCandidates);
			collectionsQueue.Enqueue(_cRWSeafarerNotifications);
			collectionsQueue.Enqueue(_crwseagullCmpTests);
			collectionsQueue.Enqueue(_crwwaivers);
			collectionsQueue.Enqueue(_cRWOBAppraisals);
			collectionsQueue.Enqueue(_cRWOBAppraisalCommentsDetails);
			collectionsQueue.Enqueue(_cRWOBCrewMidTermReviews);
			collectionsQueue.Enqueue(_cRWOBCrewObjectivesHistories);
			collectionsQueue.Enqueue(_cRWOBJoiningBriefs);
			collectionsQueue.Enqueue(_cRWOBTeamCrewDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
			collectionsQueue.Enqueue(_envmanAdvnotificationheaders);
			collectionsQueue.Enqueue(_envmanInadportheaders);
			collectionsQueue.Enqueue(_envmanOilheaders);
			collectionsQueue.Enqueue(_crewSafetyMoments);
			collectionsQueue.Enqueue(_hotelDefectCrewLists);
			collectionsQueue.Enqueue(_hotelDefectEquipmentServiceLogs);
			collectionsQueue.Enqueue(_hotelDefectTaskBreakDowns);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_jsaCrewLists);
			collectionsQueue.Enqueue(_jsaJobDetails);
			collectionsQueue.Enqueue(_jsaJobDetailsWorkAuthority);
			collectionsQueue.Enqueue(_jsaTaskBreakDowns);
			collectionsQueue.Enqueue(_mocCrewLists);
			collectionsQueue.Enqueue(_mocTaskBreakDowns);
			collectionsQueue.Enqueue(_prlCrewArs);
			collectionsQueue.Enqueue(_pRLLeaves);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowanceDetails);
			collectionsQueue.Enqueue(_prlPeriodExtraCrewTranHeaders);
			collectionsQueue.Enqueue(_pRLPeriodHeaders);
			collectionsQueue.Enqueue(_pRLPeriodTranHeaders);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_riskAssessmentVesselChecklistCrews);
			collectionsQueue.Enqueue(_userTaskDetails);
			collectionsQueue.Enqueue(_inspections);
			collectionsQueue.Enqueue(_pOSPortPlanningActivities);
			collectionsQueue.Enqueue(_pOSDigitalNoonVerificationResponses);
			// This is the last entry. A new collection field on this entity has to be enqueued in
			// this method as well, or it will be absent from the queue that the framework walks.
			collectionsQueue.Enqueue(_workAndRestMasterLists);
		}
		#endregion

	}
}
