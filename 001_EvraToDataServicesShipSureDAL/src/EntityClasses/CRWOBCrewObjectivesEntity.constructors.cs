using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CRWOBCrewObjectivesEntity
	{
		/// <summary>Performs the serialization of this object.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the check in the deserialization constructor so the same named values
			// are written and read.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty or absent collection, or an entity marked for deletion, is written as
				// null to keep the payload small; the reader must allow for null.
				info.AddValue("_cRWOBCrewObjectivesHistories", ((this._cRWOBCrewObjectivesHistories!=null) && (this._cRWOBCrewObjectivesHistories.Count>0) && !this.MarkedForDeletion?this._cRWOBCrewObjectivesHistories:null));
				info.AddValue("_cRWOBJoiningBriefObjectivesMappings", ((this._cRWOBJoiningBriefObjectivesMappings!=null) && (this._cRWOBJoiningBriefObjectivesMappings.Count>0) && !this.MarkedForDeletion?this._cRWOBJoiningBriefObjectivesMappings:null));
				// For an entity marked for deletion the related references are dropped from the
				// serialized data.
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?this._crewAppraisalAttributeLookup:null));
				info.AddValue("_cRWOBAppraisal", (!this.MarkedForDeletion?this._cRWOBAppraisal:null));

			}
			
			// Called last so the base writes fields and state after the related data.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations that exist on this entity (as FK)</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBCrewObjectivesRelations().GetAllRelations();
		}

		#region Custom Entity code

		/// <summary>Gets the relation instances to related entities of type 'CRWOBCrewObjectivesHistoryEntity'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectivesHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters by the current CojId; while the key is still null this compares with null
			// and finds no child rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesHistoryFields.CojId, null, ComparisonOperator.Equal, this.CojId));
			return bucket;
		}

		/// <summary>Gets the relation instances to related entities of type 'CRWOBJoiningBriefObjectivesMappingEntity'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefObjectivesMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefObjectivesMappingFields.CojId, null, ComparisonOperator.Equal, this.CojId));
			return bucket;
		}

		/// <summary>Gets the relation instances to related entities of type 'CrewAppraisalAttributeLookupEntity'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the lookup's AalId against this entity's AalIdStatus, since the column names
			// differ between the two tables.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdStatus));
			return bucket;
		}

		/// <summary>Gets the relation instances to related entities of type 'CRWOBAppraisalEntity'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CahId, null, ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		/// <summary>Creates a new entity factory of the actual factory type needed for the actual entity object, used as the entity requires it.</summary>
		/// <returns>A new factory usable to produce new entity objects of the type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesEntityFactory));
		}

		/// <summary>Retrieves the EntityCollections which are stored as member variable of this instance, and puts them onto the queue specified.
		/// This method is used to optimally save an entity graph, so all related entities as well.</summary>
		/// <param name="collectionsQueue">Ordered list in which the collections have to be added.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, or the collections land in the wrong fields.
			collectionsQueue.Enqueue(_cRWOBCrewObjectivesHistories);
			collectionsQueue.Enqueue(_cRWOBJoiningBriefObjectivesMappings);
		}

		/// <summary>Gets the EntityCollections from the Queue and assigns them to the private member variables.
		/// This method is used to optimally save an entity graph, so all related entities as well. Must be called with an empty or unfilled queue as
		/// the collections are dequeued in the order in which they've been queued.</summary>
		/// <param name="collectionsQueue">Ordered list in which the collections have to found.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its own collections first, the same order in which they were
			// queued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cRWOBCrewObjectivesHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>)collectionsQueue.Dequeue();
			_cRWOBJoiningBriefObjectivesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity holds any member entity collections.
		/// </summary>
		/// <returns>true if at least one member entity collection is present, otherwise the result of the base class.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._cRWOBCrewObjectivesHistories != null;
			toReturn |= this._cRWOBJoiningBriefObjectivesMappings != null;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds a collection of mixed entities to the queue specified. The queue has to be empty or can be passed filled with EntityCollections
		/// of other types as the collections are retrieved in the original order</summary>
		/// <param name="collectionsQueue">An empty queue in which the entity collections are enqueued, optimal for saving purposes in order of insertion</param>
		/// <param name="requiredQueue">An optional queue in which all booleans are put if the actual collection was required to be added or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// One flag is dequeued per collection; a false flag enqueues null so positions in the
			// queue stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefObjectivesMappingEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects of this entity, keyed by the name of the navigator which holds them.</summary>
		/// <returns>Dictionary with the related entities and entity collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			// Null references and uncreated collections are still added under their keys, so the
			// dictionary always has four entries.
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CRWOBAppraisal", _cRWOBAppraisal);
			toReturn.Add("CRWOBCrewObjectivesHistories", _cRWOBCrewObjectivesHistories);
			toReturn.Add("CRWOBJoiningBriefObjectivesMappings", _cRWOBJoiningBriefObjectivesMappings);

			return toReturn;
		}
		#endregion
	}
}
