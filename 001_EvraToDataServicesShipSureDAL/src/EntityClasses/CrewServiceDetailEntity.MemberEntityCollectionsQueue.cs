/*
 * Tracks which related data a CrewServiceDetail entity holds and builds the containers needed to
 * fetch that data. The entity has 39 one-to-many collection fields, and the same 39 appear in the
 * same order in all three overrides. HasPopulatedMemberEntityCollections checks whether any of
 * these collections has been created. CreateMemberEntityCollectionsQueue pairs each collection
 * slot with one flag read from a queue of booleans. GetRelatedData returns the single related
 * references and the collections under string keys. InitClassMembers runs dependency injection and
 * then the initialisation-complete hook.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewServiceDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if at least one member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The result starts false and is built by OR-ing one null test per collection field.
			// Because || short-circuits, the checks after the first non-null field are skipped.
			// That includes the base-class call at the end. A non-null but empty collection still
			// counts as populated, because only null is tested.
			bool toReturn = false;
			// Each line from here to the base call covers one collection field, 39 in all, in the
			// same order used by CreateMemberEntityCollectionsQueue and GetRelatedData. A new
			// collection field needs a matching line here, or an entity holding only that
			// collection would report false.
			toReturn = toReturn || (_fnOcrRecoveries != null);
			toReturn = toReturn || (_cloudEntityScannedForCrews != null);
			toReturn = toReturn || (_crewAppraisals != null);
			toReturn = toReturn || (_crewApprovalMemos != null);
			toReturn = toReturn || (_crewAssignments != null);
			toReturn = toReturn || (_crewAssignmentNotifications != null);
			toReturn = toReturn || (_crewAttributeValues != null);
			toReturn = toReturn || (_crewCentralisedRequests != null);
			toReturn = toReturn || (_crewContractDetails != null);
			toReturn = toReturn || (_crewContractServiceMaps != null);
			toReturn = toReturn || (_crewDebriefings != null);
			toReturn = toReturn || (_crewMedicalHistories != null);
			toReturn = toReturn || (_crewMisconducts != null);
			toReturn = toReturn || (_crewMobilisationCheckListHeaders != null);
			toReturn = toReturn || (_crewOBCrewChangeLogs != null);
			toReturn = toReturn || (_crewOptimiserResponseBerths != null);
			toReturn = toReturn || (_crewPlanningHistories != null);
			toReturn = toReturn || (_crewRequirements != null);
			toReturn = toReturn || (_crewServiceDetailExtensions != null);
			toReturn = toReturn || (_crewServiceEvents != null);
			toReturn = toReturn || (_crewServiceNotes != null);
			toReturn = toReturn || (_crewServiceTrackings != null);
			// _crewServiceTrackings, _crewServiceTrackings1 and _crewServiceTrackings2 are three
			// separate fields. Each gets its own check even though they share one element type, as
			// the queue method shows.
			toReturn = toReturn || (_crewServiceTrackings1 != null);
			toReturn = toReturn || (_crewServiceTrackings2 != null);
			toReturn = toReturn || (_crewTrainingNeeds != null);
			toReturn = toReturn || (_crewTravelMains != null);
			toReturn = toReturn || (_crewTravelTrackers != null);
			toReturn = toReturn || (_crewWorkingLists != null);
			toReturn = toReturn || (_crwntbrreasons != null);
			toReturn = toReturn || (_crwrecruitmentTrackings != null);
			toReturn = toReturn || (_crwRequirementCandidates != null);
			toReturn = toReturn || (_crwwaivers != null);
			toReturn = toReturn || (_cRWOBTeamCrewDetails != null);
			toReturn = toReturn || (_jsaCrewLists != null);
			toReturn = toReturn || (_pRLLeaves != null);
			toReturn = toReturn || (_pRLPeriodCrewAllowanceDetails != null);
			toReturn = toReturn || (_prlPeriodTimeSheets != null);
			toReturn = toReturn || (_pRLPeriodTranHeaders != null);
			toReturn = toReturn || (_userTaskDetails != null);
			// The base class is asked only when none of this class's 39 fields is set. For
			// example, if only _crewAppraisals is non-null, the third check makes toReturn true
			// and base.HasPopulatedMemberEntityCollections is never called. If all 39 fields are
			// null, the result is whatever the base reports.
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			// True when at least one collection field here or in the base is non-null. False only
			// when this class's 39 fields are all null and the base also returns false.
			return toReturn;
		}

		/// <summary>Creates the EntityCollections we will gather data from the database into, as well as the collections required to track member EntityCollections (which are prefetch results).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans which indicate whether the collection in collections queue was required for the entity passed in, or it was created to support fetching of required collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// First create requested collections
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			
			// The base call above has already taken its own flags from requiredQueue, so the first
			// flag left belongs to this line. From here each line dequeues exactly one flag and
			// enqueues exactly one item, keeping the two queues in step. A true flag produces a
			// new, empty typed collection built with the entity factory that EntityFactoryCache2
			// returns for the named factory type. A false flag enqueues null, so the slot still
			// exists and later positions do not shift.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory))) : null));
			// The second flag after the base entries decides this slot. For example, if
			// requiredQueue holds base flags followed by false, true, then the first line enqueued
			// null and this line enqueues an EntityCollection of CloudEntityScannedForCrewEntity.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedForCrewEntityFactory))) : null));
			// The positional pairing means that inserting, removing or reordering any of these
			// lines moves every later collection onto a different flag. The third flag here
			// selects CrewAppraisalEntity, and changing the order would hand it to another type.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewApprovalMemoEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAttributeValueEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractServiceMapEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractServiceMapEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMedicalHistoryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobilisationCheckListHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOBCrewChangeLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOBCrewChangeLogEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceEventEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceNoteEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceNoteEntityFactory))) : null));
			// Three consecutive lines build collections of the same CrewServiceTrackingEntity type
			// with the same factory. Each takes its own flag and fills its own slot, in the order
			// _crewServiceTrackings, _crewServiceTrackings1, _crewServiceTrackings2, matching the
			// field order in the other two methods.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory))) : null));
			// This is the second of the three CrewServiceTrackingEntity slots. It reads the next
			// flag independently, so it can be null while the slots beside it hold collections, or
			// the reverse.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory))) : null));
			// This is the third CrewServiceTrackingEntity slot. Its flag is read in turn like the
			// others, so it can get a collection or null independently of the two before it.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelTrackerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewWorkingListEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementCandidateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwwaiverEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwwaiverEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamCrewDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLLeavesEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimeSheetEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory))) : null));
			// This is the 39th and last dequeue in the method. requiredQueue must therefore hold
			// at least the base's flags plus 39 more. Queue.Dequeue throws
			// InvalidOperationException when the queue is empty, so a shorter queue fails partway
			// through and leaves collectionsQueue partly filled. Any flags beyond these stay in
			// requiredQueue unread.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory))) : null));
		}
		
		/// <summary>Collects all the related data, stored in the foreign key elements and member fields of this instance.</summary>
		/// <returns>A dictionary with as key the member/class member name and as value the related entity/entity collection.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built on every call. The keys are the related member names
			// without the field underscore, for example "Crwntbrreasons" for _crwntbrreasons. Keys
			// match the field names only in spelling, not in casing. Dictionary.Add throws
			// ArgumentException on a duplicate key, so every name added here must be unique.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The first 22 entries, up to Vestype, are single related references rather than
			// collections. A reference that is not set is stored as a null value under its key, so
			// the dictionary always contains all 63 keys whatever has been loaded.
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("Company", _company);
			toReturn.Add("CompanyCrewVesselClient", _companyCrewVesselClient);
			toReturn.Add("CrewContractDetail", _crewContractDetail);
			toReturn.Add("CrewLineupJoiner", _crewLineupJoiner);
			toReturn.Add("CrewLineupLeaver", _crewLineupLeaver);
			toReturn.Add("CrewMovementType", _crewMovementType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPersonalDetailReliever", _crewPersonalDetailReliever);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRankBudgeted", _crewRankBudgeted);
			toReturn.Add("CrewServiceContractType", _crewServiceContractType);
			toReturn.Add("CrewSignOffType", _crewSignOffType);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("CrwsrvCompany", _crwsrvCompany);
			toReturn.Add("PortDisport", _portDisport);
			toReturn.Add("PortLoadPort", _portLoadPort);
			toReturn.Add("Vessel", _vessel);
			// Vessel and Vessel1 are two distinct fields listed under separate keys, in the same
			// way as the three CrewServiceTrackings collections further down.
			toReturn.Add("Vessel1", _vessel1);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			toReturn.Add("VesselManagementOfficeType", _vesselManagementOfficeType);
			toReturn.Add("Vestype", _vestype);
			// The 39 collection entries that follow use the same order as the null checks and the
			// queue slots above. A collection that was never created is stored as null, which
			// matches what HasPopulatedMemberEntityCollections treats as not populated.
			toReturn.Add("FnOcrRecoveries", _fnOcrRecoveries);
			toReturn.Add("CloudEntityScannedForCrews", _cloudEntityScannedForCrews);
			toReturn.Add("CrewAppraisals", _crewAppraisals);
			toReturn.Add("CrewApprovalMemos", _crewApprovalMemos);
			toReturn.Add("CrewAssignments", _crewAssignments);
			toReturn.Add("CrewAssignmentNotifications", _crewAssignmentNotifications);
			toReturn.Add("CrewAttributeValues", _crewAttributeValues);
			toReturn.Add("CrewCentralisedRequests", _crewCentralisedRequests);
			toReturn.Add("CrewContractDetails", _crewContractDetails);
			toReturn.Add("CrewContractServiceMaps", _crewContractServiceMaps);
			toReturn.Add("CrewDebriefings", _crewDebriefings);
			toReturn.Add("CrewMedicalHistories", _crewMedicalHistories);
			toReturn.Add("CrewMisconducts", _crewMisconducts);
			toReturn.Add("CrewMobilisationCheckListHeaders", _crewMobilisationCheckListHeaders);
			toReturn.Add("CrewOBCrewChangeLogs", _crewOBCrewChangeLogs);
			toReturn.Add("CrewOptimiserResponseBerths", _crewOptimiserResponseBerths);
			toReturn.Add("CrewPlanningHistories", _crewPlanningHistories);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewServiceDetailExtensions", _crewServiceDetailExtensions);
			toReturn.Add("CrewServiceEvents", _crewServiceEvents);
			toReturn.Add("CrewServiceNotes", _crewServiceNotes);
			toReturn.Add("CrewServiceTrackings", _crewServiceTrackings);
			toReturn.Add("CrewServiceTrackings1", _crewServiceTrackings1);
			toReturn.Add("CrewServiceTrackings2", _crewServiceTrackings2);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			toReturn.Add("CrewTravelMains", _crewTravelMains);
			toReturn.Add("CrewTravelTrackers", _crewTravelTrackers);
			toReturn.Add("CrewWorkingLists", _crewWorkingLists);
			toReturn.Add("Crwntbrreasons", _crwntbrreasons);
			toReturn.Add("CrwrecruitmentTrackings", _crwrecruitmentTrackings);
			toReturn.Add("CrwRequirementCandidates", _crwRequirementCandidates);
			toReturn.Add("Crwwaivers", _crwwaivers);
			toReturn.Add("CRWOBTeamCrewDetails", _cRWOBTeamCrewDetails);
			toReturn.Add("JsaCrewLists", _jsaCrewLists);
			toReturn.Add("PRLLeaves", _pRLLeaves);
			toReturn.Add("PRLPeriodCrewAllowanceDetails", _pRLPeriodCrewAllowanceDetails);
			toReturn.Add("PrlPeriodTimeSheets", _prlPeriodTimeSheets);
			toReturn.Add("PRLPeriodTranHeaders", _pRLPeriodTranHeaders);
			toReturn.Add("UserTaskDetails", _userTaskDetails);
			// CrewServiceDetail and CrewServiceDetailTransit come after the collections but hold
			// single related references, like the first group. This brings the total to 22 + 39 +
			// 2 = 63 entries.
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewServiceDetailTransit", _crewServiceDetailTransit);
			// Only members declared in this class appear in the result, and no base-class data is
			// added before it is returned.
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs first and OnInitClassMembersComplete second. Any code in
			// that hook therefore runs with injected members already assigned. Swapping the two
			// calls would let the hook see those members before injection.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	}
}
