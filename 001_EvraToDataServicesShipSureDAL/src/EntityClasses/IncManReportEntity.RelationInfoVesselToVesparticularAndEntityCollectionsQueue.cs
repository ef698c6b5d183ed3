using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManReport'.<br/><br/></summary>
	public partial class IncManReportEntity : CommonEntityBase
	{
		#region Class Member Declarations
		#endregion

		#region Statics

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's current VesId value. If that value is null, the
			// predicate compares against null, so the bucket is only meaningful once the foreign
			// key is set. The same applies to every GetRelationInfo method below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVoyageLeisure()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The voyage is matched on CuiId using this report's ImrCrsId, so the two key names
			// differ even though they link the same record.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VoyageLeisureFields.CuiId, null, ComparisonOperator.Equal, this.ImrCrsId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.ImrCrwIdTp));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempAreaSupervisor()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This method and the other CrewPersonalDetailsTemp variants all filter on CrwIdTp.
			// They differ only in which foreign key of this report they read: ImrCrwIdTp,
			// ImrAreaSupervisorCrwIdTp, ImrObsRaisedByCrwIdTp or ImrReportedToCrwIdTp.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.ImrAreaSupervisorCrwIdTp));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempObsraisedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.ImrObsRaisedByCrwIdTp));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempReportedTo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.ImrReportedToCrwIdTp));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:n related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMedicalHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This is a 1:n relation, so the bucket matches every CrewMedicalHistory row whose
			// ImrId equals this report's primary key, not just one row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewMedicalHistoryFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManClassification()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.IncManClassificationFields.ImcId, null, ComparisonOperator.Equal, this.ImcId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetAccReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Although the summary describes a 1:1 relation, the filter runs from the child side.
			// It matches rows whose ImrId equals this report's ImrId, the same pattern as the 1:n
			// medical histories.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.IncManDetAccReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetIncReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.IncManDetIncReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetPassAccReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.IncManDetPassAccReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.IncManReportTypeFields.ImdId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.IncManStatusFields.ImsId, null, ComparisonOperator.Equal, this.ImsId));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// UserDetail and UserDetail1 both filter on UsrId. The first uses ImrFleetManager and
			// the second uses ImrMsq, so the suffix decides which of this report's user keys is
			// used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.ImrFleetManager));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.ImrMsq));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains light 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The port is looked up by PrtId using this report's ImrPort value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PortFields.PrtId, null, ComparisonOperator.Equal, this.ImrPort));
			return bucket;
		}

		/// <summary> Gets the related relation predicate bucket, which contains 1:1 related entity information. This information can be used to build prefetch paths and/or predicate expressions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Vesparticular is matched on PtrId using this report's ImrDamage field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.ImrDamage));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is the right factory for this entity.</summary>
		/// <returns>A new, ready to use IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by factory type, so repeated calls for
			// this entity reuse that cached lookup.
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue, which take part in the transaction.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The nine collections are enqueued in a fixed order after the base class's entries.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue consume
			// the queue in this same order. Adding, removing or reordering a collection here
			// without the same change in both of those methods would cast a dequeued collection to
			// the wrong entity type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._incManAuditLogs);
			collectionsQueue.Enqueue(this._incManDetConditions);
			collectionsQueue.Enqueue(this._incManDetIncReportInjuredParties);
			collectionsQueue.Enqueue(this._incManDetIncReportWitnesses);
			collectionsQueue.Enqueue(this._incManEvaluations);
			collectionsQueue.Enqueue(this._incManHazoccAttributeDetails);
			collectionsQueue.Enqueue(this._incManReportRules);
			collectionsQueue.Enqueue(this._incManReportVisits);
			collectionsQueue.Enqueue(this._medManReports);
		}
		/// <summary>Gets the member collections from the collections queue which take part in the transaction. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own entries first, so this entity's nine collections
			// start right after them. The casts here depend on the order used in
			// AddToMemberEntityCollectionsQueue, and a mismatch throws InvalidCastException at run
			// time.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._incManAuditLogs = (EntityCollection<IncManAuditLogEntity>)collectionsQueue.Dequeue();
			this._incManDetConditions = (EntityCollection<IncManDetConditionEntity>)collectionsQueue.Dequeue();
			this._incManDetIncReportInjuredParties = (EntityCollection<IncManDetIncReportInjuredPartyEntity>)collectionsQueue.Dequeue();
			this._incManDetIncReportWitnesses = (EntityCollection<IncManDetIncReportWitnessEntity>)collectionsQueue.Dequeue();
			this._incManEvaluations = (EntityCollection<IncManEvaluationEntity>)collectionsQueue.Dequeue();
			this._incManHazoccAttributeDetails = (EntityCollection<IncManHazoccAttributeDetailEntity>)collectionsQueue.Dequeue();
			this._incManReportRules = (EntityCollection<IncManReportRuleEntity>)collectionsQueue.Dequeue();
			this._incManReportVisits = (EntityCollection<IncManReportVisitEntity>)collectionsQueue.Dequeue();
			this._medManReports = (EntityCollection<MedManReportEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has member collections (1:n related), which are populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it is non-null, even when it holds no
			// entities. A single non-null collection makes the result true without asking the base
			// class.
			bool toReturn = false;
			toReturn |= this._incManAuditLogs != null;
			toReturn |= this._incManDetConditions != null;
			toReturn |= this._incManDetIncReportInjuredParties != null;
			toReturn |= this._incManDetIncReportWitnesses != null;
			toReturn |= this._incManEvaluations != null;
			toReturn |= this._incManHazoccAttributeDetails != null;
			toReturn |= this._incManReportRules != null;
			toReturn |= this._incManReportVisits != null;
			toReturn |= this._medManReports != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue, with entity collections which are empty but have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue of booleans which indicate whether the collections queue element has to be fetched or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each entry in requiredQueue decides whether the collection at the same position gets
			// a fresh empty collection or null. The base call consumes its share of requiredQueue
			// first. This method then takes exactly nine flags, in the same order as
			// AddToMemberEntityCollectionsQueue, and a queue with fewer flags makes Dequeue throw
			// InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManDetConditionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetConditionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManDetIncReportInjuredPartyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetIncReportInjuredPartyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManDetIncReportWitnessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManDetIncReportWitnessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManEvaluationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManEvaluationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManHazoccAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManHazoccAttributeDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManReportVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportVisitEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MedManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManReportEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the relation field names, and a slot that is not loaded is stored as null
			// rather than left out. Dictionary.Add throws on a duplicate key, so each name may
			// appear only once. The set covers more relations than the collection queue does, for
			// example CrewMedicalHistories is listed here but is not enqueued above.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManSeverity", _incManSeverity);
			toReturn.Add("Charter", _charter);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VoyageLeisure", _voyageLeisure);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("CrewPersonalDetailsTempAreaSupervisor", _crewPersonalDetailsTempAreaSupervisor);
			toReturn.Add("CrewPersonalDetailsTempObsraisedBy", _crewPersonalDetailsTempObsraisedBy);
			toReturn.Add("CrewPersonalDetailsTempReportedTo", _crewPersonalDetailsTempReportedTo);
			toReturn.Add("IncManAuditLogs", _incManAuditLogs);
			toReturn.Add("IncManDetConditions", _incManDetConditions);
			toReturn.Add("IncManDetIncReportInjuredParties", _incManDetIncReportInjuredParties);
			toReturn.Add("IncManDetIncReportWitnesses", _incManDetIncReportWitnesses);
			toReturn.Add("IncManEvaluations", _incManEvaluations);
			toReturn.Add("IncManHazoccAttributeDetails", _incManHazoccAttributeDetails);
			toReturn.Add("IncManReportRules", _incManReportRules);
			toReturn.Add("IncManReportVisits", _incManReportVisits);
			toReturn.Add("MedManReports", _medManReports);
			toReturn.Add("CrewMedicalHistories", _crewMedicalHistories);
			toReturn.Add("IncManClassification", _incManClassification);
			toReturn.Add("IncManDetAccReports", _incManDetAccReports);
			toReturn.Add("IncManDetIncReports", _incManDetIncReports);
			toReturn.Add("IncManDetPassAccReports", _incManDetPassAccReports);
			toReturn.Add("IncManReportType", _incManReportType);
			toReturn.Add("IncManStatus", _incManStatus);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetail1", _userDetail1);
			toReturn.Add("Port", _port);
			toReturn.Add("Vesparticular", _vesparticular);
			return toReturn;
		}

		#endregion
		#region Custom Entity code

		
		/// <summary>Initializes class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();

			// This runs after dependency injection, so any handler of OnInitClassMembersComplete
			// already sees the injected members.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode



		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
