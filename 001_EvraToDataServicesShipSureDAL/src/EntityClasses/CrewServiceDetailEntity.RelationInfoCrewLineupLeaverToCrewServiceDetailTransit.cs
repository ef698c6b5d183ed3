using System.Collections;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br/><br/></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		/// <summary>Retrieves the related entity(s) of type 'CrewLineupEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewLineupLeaver'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewLineupLeaver()
		{
			// Each call builds a new bucket holding a single equality predicate on the foreign key
			// value read now; nothing is fetched, and a later change to the key does not update a
			// bucket already returned.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter compares CrewLineup.LnpId with LnpIdLeaver, not with any other lineup
			// key, so only the lineup stored as the leaver is matched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewLineupFields.LnpId, null, ComparisonOperator.Equal, this.LnpIdLeaver));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewMovementTypeEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewMovementType'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The movement type is matched through StsId on both sides.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMovementTypeFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewPersonalDetailEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewPersonalDetail'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the crew member by this record's own CrwId; the reliever filter uses
			// SetRelieverId against the same field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewPersonalDetailEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewPersonalDetailReliever'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailReliever()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Both person filters compare CrwId, but this one takes SetRelieverId, so it finds the
			// relieving crew member rather than the one in GetRelationInfoCrewPersonalDetail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.SetRelieverId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewRankEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewRank'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the rank by RnkId; GetRelationInfoCrewRankBudgeted uses RnkIdBudgeted
			// against the same field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewRankEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewRankBudgeted'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankBudgeted()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Compares against RnkIdBudgeted, so the budgeted rank can differ from the rank
			// returned by GetRelationInfoCrewRank.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdBudgeted));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewServiceContractTypeEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewServiceContractType'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceContractType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The contract type key is CcnId, but the value compared is SetContractType from this
			// record.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceContractTypeFields.CcnId, null, ComparisonOperator.Equal, this.SetContractType));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewSignOffTypeEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewSignOffType'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewSignOffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the sign-off type by SgtId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewSignOffTypeFields.SgtId, null, ComparisonOperator.Equal, this.SgtId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewVesselListEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrewVesselList'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the vessel list entry by SvlId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrwsrvCompanyEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'CrwsrvCompany'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrwsrvCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the company by CsyId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwsrvCompanyFields.CsyId, null, ComparisonOperator.Equal, this.CsyId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'PortEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'PortDisport'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPortDisport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Both port filters compare PrtId; this one uses SetDisportId, while
			// GetRelationInfoPortLoadPort uses SetLoadPortId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.SetDisportId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'PortEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'PortLoadPort'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPortLoadPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Uses SetLoadPortId, so the load port and the discharge port can be different rows of
			// the same port table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.SetLoadPortId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'VesselEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'Vessel'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the vessel by VesId; GetRelationInfoVessel1 builds the same kind of filter
			// from VesIdInvoice instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'VesselEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'Vessel'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This uses VesIdInvoice rather than VesId, so it can select a different vessel from
			// GetRelationInfoVessel even though both remarks name the field 'Vessel'.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesIdInvoice));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'VesselManagementDetailEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'VesselManagementDetail'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the management detail by WelnerenId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'VesselManagementOfficeTypeEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'VesselManagementOfficeType'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementOfficeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the management office type by VmoId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementOfficeTypeFields.VmoId, null, ComparisonOperator.Equal, this.VmoId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'VestypeEntity' which are related to this entity by a relation of type 'many-to-one'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type many-to-one. It will be placed in the related field called 'Vestype'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the vessel type by VtyId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewServiceDetailEntity' which are related to this entity by a relation of type 'one-to-many'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type one-to-many. It will be placed in the related field called 'CrewServiceDetail'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This is the one-to-many side of the self relation: it matches other service records
			// whose SetIdTransit points at this record's SetId, so it can match several rows or
			// none.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetIdTransit, null, ComparisonOperator.Equal, this.SetId));
			
			return bucket;
		}
		
		/// <summary>Retrieves the related entity(s) of type 'CrewServiceDetailEntity' which are related to this entity by a relation of type 'one-to-many'.<br/>
		/// If the entity already contains this data, the already fetched information / the current object graph is returned with the requested information.<br/>
		/// This function does not fetch from db. This is for custom queries scenario's where it's impossible to use a standardized relation.<br/>
		/// </summary>
		/// <returns>IRelationPredicateBucket quuery part with related entities</returns>
		/// <remarks>Related Entity of type one-to-many. It will be placed in the related field called 'CrewServiceDetailTransit'.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailTransit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This is the reverse of GetRelationInfoCrewServiceDetail: it matches the record whose
			// SetId equals this record's SetIdTransit, so it compares the opposite pair of fields.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetIdTransit));
			
			return bucket;
		}
		
		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity's related class</summary>
		/// <returns>Fresh IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2, which hands back the factory registered
			// for this type instead of constructing a new one on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collection queue passed in. Used by subclasses to add their own collections</summary>
		/// <param name="collectionsQueue">Queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first, so this order must mirror
			// GetFromMemberEntityCollectionsQueue exactly; the queue carries no names, only
			// position ties each collection to its field.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields are enqueued as they stand, so a collection that was never created goes into
			// the queue as null and comes back as null in the matching field on restore.
			collectionsQueue.Enqueue(_fnOcrRecoveries);
			collectionsQueue.Enqueue(_cloudEntityScannedForCrews);
			collectionsQueue.Enqueue(_crewAppraisals);
			collectionsQueue.Enqueue(_crewApprovalMemos);
			collectionsQueue.Enqueue(_crewAssignments);
			collectionsQueue.Enqueue(_crewAssignmentNotifications);
			collectionsQueue.Enqueue(_crewAttributeValues);
			collectionsQueue.Enqueue(_crewCentralisedRequests);
			collectionsQueue.Enqueue(_crewContractDetails);
			collectionsQueue.Enqueue(_crewContractServiceMaps);
			collectionsQueue.Enqueue(_crewDebriefings);
			collectionsQueue.Enqueue(_crewMedicalHistories);
			collectionsQueue.Enqueue(_crewMisconducts);
			collectionsQueue.Enqueue(_crewMobilisationCheckListHeaders);
			collectionsQueue.Enqueue(_crewOBCrewChangeLogs);
			collectionsQueue.Enqueue(_crewOptimiserResponseBerths);
			collectionsQueue.Enqueue(_crewPlanningHistories);
			collectionsQueue.Enqueue(_crewRequirements);
			collectionsQueue.Enqueue(_crewServiceDetailExtensions);
			collectionsQueue.Enqueue(_crewServiceEvents);
			collectionsQueue.Enqueue(_crewServiceNotes);
			collectionsQueue.Enqueue(_crewServiceTrackings);
			collectionsQueue.Enqueue(_crewServiceTrackings1);
			collectionsQueue.Enqueue(_crewServiceTrackings2);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
			collectionsQueue.Enqueue(_crewTravelMains);
			collectionsQueue.Enqueue(_crewTravelTrackers);
			collectionsQueue.Enqueue(_crewWorkingLists);
			collectionsQueue.Enqueue(_crwntbrreasons);
			collectionsQueue.Enqueue(_crwrecruitmentTrackings);
			collectionsQueue.Enqueue(_crwRequirementCandidates);
			collectionsQueue.Enqueue(_crwwaivers);
			collectionsQueue.Enqueue(_cRWOBTeamCrewDetails);
			collectionsQueue.Enqueue(_jsaCrewLists);
			collectionsQueue.Enqueue(_pRLLeaves);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowanceDetails);
			collectionsQueue.Enqueue(_prlPeriodTimeSheets);
			collectionsQueue.Enqueue(_pRLPeriodTranHeaders);
			collectionsQueue.Enqueue(_userTaskDetails);
		}

		/// <summary> Gets the member collections from the collection queue passed in. Used by subclasses to get their own collections</summary>
		/// <param name="collectionsQueue">Queue to get the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class must dequeue its own collections before this class does, matching the
			// order in which AddToMemberEntityCollectionsQueue enqueued them.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue takes the next collection by position only. Inserting, removing or
			// reordering a line here without the same change in AddToMemberEntityCollectionsQueue
			// assigns collections to the wrong fields, and the cast throws InvalidCastException
			// when the element types differ.
			_fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>) collectionsQueue.Dequeue();
			_cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>) collectionsQueue.Dequeue();
			_crewAppraisals = (EntityCollection<CrewAppraisalEntity>) collectionsQueue.Dequeue();
			_crewApprovalMemos = (EntityCollection<CrewApprovalMemoEntity>) collectionsQueue.Dequeue();
			_crewAssignments = (EntityCollection<CrewAssignmentEntity>) collectionsQueue.Dequeue();
			_crewAssignmentNotifications = (EntityCollection<CrewAssignmentNotificationEntity>) collectionsQueue.Dequeue();
			_crewAttributeValues = (EntityCollection<CrewAttributeValueEntity>) collectionsQueue.Dequeue();
			_crewCentralisedRequests = (EntityCollection<CrewCentralisedRequestEntity>) collectionsQueue.Dequeue();
			_crewContractDetails = (EntityCollection<CrewContractDetailEntity>) collectionsQueue.Dequeue();
			_crewContractServiceMaps = (EntityCollection<CrewContractServiceMapEntity>) collectionsQueue.Dequeue();
			_crewDebriefings = (EntityCollection<CrewDebriefingEntity>) collectionsQueue.Dequeue();
			_crewMedicalHistories = (EntityCollection<CrewMedicalHistoryEntity>) collectionsQueue.Dequeue();
			_crewMisconducts = (EntityCollection<CrewMisconductEntity>) collectionsQueue.Dequeue();
			_crewMobilisationCheckListHeaders = (EntityCollection<CrewMobilisationCheckListHeaderEntity>) collectionsQueue.Dequeue();
			_crewOBCrewChangeLogs = (EntityCollection<CrewOBCrewChangeLogEntity>) collectionsQueue.Dequeue();
			_crewOptimiserResponseBerths = (EntityCollection<CrewOptimiserResponseBerthEntity>) collectionsQueue.Dequeue();
			_crewPlanningHistories = (EntityCollection<CrewPlanningHistoryEntity>) collectionsQueue.Dequeue();
			_crewRequirements = (EntityCollection<CrewRequirementEntity>) collectionsQueue.Dequeue();
			_crewServiceDetailExtensions = (EntityCollection<CrewServiceDetailExtensionEntity>) collectionsQueue.Dequeue();
			_crewServiceEvents = (EntityCollection<CrewServiceEventEntity>) collectionsQueue.Dequeue();
			_crewServiceNotes = (EntityCollection<CrewServiceNoteEntity>) collectionsQueue.Dequeue();
			// The three CrewServiceTrackingEntity collections share one element type, so a swap
			// among these lines would not fail the cast and would silently put each collection in
			// the wrong field.
			_crewServiceTrackings = (EntityCollection<CrewServiceTrackingEntity>) collectionsQueue.Dequeue();
			_crewServiceTrackings1 = (EntityCollection<CrewServiceTrackingEntity>) collectionsQueue.Dequeue();
			_crewServiceTrackings2 = (EntityCollection<CrewServiceTrackingEntity>) collectionsQueue.Dequeue();
			_crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>) collectionsQueue.Dequeue();
			_crewTravelMains = (EntityCollection<CrewTravelMainEntity>) collectionsQueue.Dequeue();
			_crewTravelTrackers = (EntityCollection<CrewTravelTrackerEntity>) collectionsQueue.Dequeue();
			_crewWorkingLists = (EntityCollection<CrewWorkingListEntity>) collectionsQueue.Dequeue();
			_crwntbrreasons = (EntityCollection<CrwNTBRReasonEntity>) collectionsQueue.Dequeue();
			_crwrecruitmentTrackings = (EntityCollection<CrwrecruitmentTrackingEntity>) collectionsQueue.Dequeue();
			_crwRequirementCandidates = (EntityCollection<CrwRequirementCandidateEntity>) collectionsQueue.Dequeue();
			_crwwaivers = (EntityCollection<CrwwaiverEntity>) collectionsQueue.Dequeue();
			_cRWOBTeamCrewDetails = (EntityCollection<CRWOBTeamCrewDetailEntity>) collectionsQueue.Dequeue();
			_jsaCrewLists = (EntityCollection<JsaCrewListEntity>) collectionsQueue.Dequeue();
			_pRLLeaves = (EntityCollection<PRLLeavesEntity>) collectionsQueue.Dequeue();
			_pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>) collectionsQueue.Dequeue();
			_prlPeriodTimeSheets = (EntityCollection<PrlPeriodTimeSheetEntity>) collectionsQueue.Dequeue();
			_pRLPeriodTranHeaders = (EntityCollection<PRLPeriodTranHeaderEntity>) collectionsQueue.Dequeue();
			_userTaskDetails = (EntityCollection<UserTaskDetailEntity>) collectionsQueue.Dequeue();
		}
		
	}
}
