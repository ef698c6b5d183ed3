using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'CrewCentralisedRequest'.<br /><br /></summary>
    [Serializable()]
    public class CrewCentralisedRequestEntity : CommonEntityBase {
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestMemoEntity> _crewCentralisedRequestMemos;
        private CrewCentralisedRequestRequirementEntity _crewCentralisedRequestRequirement;
        private CrewDocumentTypeEntity _crewDocumentType;
        private CrewPersonalDetailEntity _crewPersonalDetail;
        private CrewPoolEntity _crewPool;
        private CrewServiceDetailEntity _crewServiceDetail;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
    
        static CrewCentralisedRequestEntity() {
            SetupCustomPropertyHashtables();
        }
        /// <summary>
        /// Field-name-to-rule map used by ValidateThis. It starts empty here, and each rule returns
        /// a non-empty message when its field is invalid.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestEntity"/> class.</summary>
		public CrewCentralisedRequestEntity()
			: base("CrewCentralisedRequestEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCentralisedRequestEntity(IEntityFields2 fields)
			: base("CrewCentralisedRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewCentralisedRequestEntity</param>
		public CrewCentralisedRequestEntity(IValidator validator)
			: base("CrewCentralisedRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestEntity"/> class.</summary>
		/// <param name="crqId">PK value for CrewCentralisedRequest which data should be fetched into this CrewCentralisedRequest object</param>
		public CrewCentralisedRequestEntity(System.String crqId):base("CrewCentralisedRequestEntity")
		{
			InitClassEmpty(null, null);
			this.CrqId = crqId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestEntity"/> class.</summary>
		/// <param name="crqId">PK value for CrewCentralisedRequest which data should be fetched into this CrewCentralisedRequest object</param>
		/// <param name="validator">The custom validator object for this CrewCentralisedRequestEntity</param>
		public CrewCentralisedRequestEntity(System.String crqId, IValidator validator):base("CrewCentralisedRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.CrqId = crqId;
		}

		/// <summary> The constructor used for deserialization of this object.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">
		///     The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.
		/// </param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewCentralisedRequestEntity(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Readonly field initialisers are not run for the deserialization constructor, so the
			// rule map is created again here to keep it non-null.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// only the slow path reads them back and rewires their events.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCentralisedRequestMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity>)info.GetValue("_crewCentralisedRequestMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity>));
				_crewCentralisedRequestRequirement = (CrewCentralisedRequestRequirementEntity)info.GetValue("_crewCentralisedRequestRequirement", typeof(CrewCentralisedRequestRequirementEntity));
				// The AfterSave hook is re-attached because event subscriptions are not
				// serialized, and without it the FK sync after saving a related entity would be
				// lost.
				if(_crewCentralisedRequestRequirement!=null)
				{
					((EntityCore<IEntityFields2>)_crewCentralisedRequestRequirement).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					((EntityCore<IEntityFields2>)_crewDocumentType).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					((EntityCore<IEntityFields2>)_crewPersonalDetail).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					((EntityCore<IEntityFields2>)_crewPool).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					((EntityCore<IEntityFields2>)_crewServiceDetail).AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity is unset if it's currently set.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related entity object, so a stale navigator
			// never disagrees with the new key value. The FK field itself is not reset.
			switch((CrewCentralisedRequestFieldIndex)fieldIndex)
			{
				case CrewCentralisedRequestFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewCentralisedRequestFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewCentralisedRequestFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewCentralisedRequestFieldIndex.RqrId:
					DesetupSyncCrewCentralisedRequestRequirement(true, false);
					break;
				case CrewCentralisedRequestFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewCentralisedRequestRequirement":
					CrewCentralisedRequestRequirement = (CrewCentralisedRequestRequirementEntity)entity;
					break;
				case "CrewDocumentType":
					CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPool":
					CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewCentralisedRequestMemos":
					// Memos form a collection, so the entity is added to it rather than replacing
					// it.
					this.CrewCentralisedRequestMemos.Add((CrewCentralisedRequestMemoEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection on which fieldname the fieldname specified exists</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection on which fieldname the fieldname specified exists</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewCentralisedRequestRequirement":
					toReturn.Add(Relations.CrewCentralisedRequestRequirementEntityUsingRqrId);
					break;
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewCentralisedRequestMemos":
					toReturn.Add(Relations.CrewCentralisedRequestMemoEntityUsingCrqId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether the relation with the passed in name is a one way relation. If the relation is a one-way relation from
		/// this entity to a contained entity, the relation is an m:1 or 1:1 relation. If this entity is a unique element, the property related to the
		/// relation has to be cleared (set to null) when the entity is serialized, to avoid stack overflows.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it's one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex = -1;
			switch(propertyName)
			{
			}

			// No one-way relations are declared here, so the answer comes entirely from the base
			// class.
			return ((relationIndex >= 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity property to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCentralisedRequestRequirement":
					SetupSyncCrewCentralisedRequestRequirement(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewCentralisedRequestMemos":
					this.CrewCentralisedRequestMemos.Add((CrewCentralisedRequestMemoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection
		/// if the collection was already instantiated</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity property</param>
		/// <param name="fieldName">Name of the related entity property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewCentralisedRequestRequirement":
					// Unsetting from the other side resets this entity's FK field but does not
					// signal back, which avoids ping-ponging between the two entities.
					DesetupSyncCrewCentralisedRequestRequirement(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewCentralisedRequestMemos":
					// Removal from the memo collection is delegated to the base class, which also
					// handles the many-to-one signalling when it is asked to.
					base.PerformRelatedEntityRemoval(this.CrewCentralisedRequestMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be checked for
		/// changes and possibly saved before this entity is saved</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity except memos, and those are handled as a member
			// collection, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be checked for
		/// changes and possibly saved before this entity is saved</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity this request points to must be saved first, so its key exists
			// before this row's FK fields are written. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewCentralisedRequestRequirement!=null)
			{
				toReturn.Add(_crewCentralisedRequestRequirement);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}

			return toReturn;
		}
	

		/// <summary>Gets a collection of related collections that are referenced by this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewCentralisedRequestMemos);
			return toReturn;
		}

		/// <summary>Serializes the related entities and collections of this entity, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to add the values to.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty memo collection is serialized as null to keep the payload small.
				// Entities marked for deletion drop all related data.
				info.AddValue("_crewCentralisedRequestMemos", ((_crewCentralisedRequestMemos!=null) && (_crewCentralisedRequestMemos.Count>0) && !this.MarkedForDeletion)?_crewCentralisedRequestMemos:null);
				info.AddValue("_crewCentralisedRequestRequirement", (!this.MarkedForDeletion?_crewCentralisedRequestRequirement:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCentralisedRequestRelations().GetAllRelations();
		}
	
		/// <summary>Gets all related data objects, NOT related to this entity, but to the entity passed by parameter</summary>
		/// <returns>Dictionary with a key of type string containing the name of the relation, and a value of type IEntityCollection or IEntity with the related entity/entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewCentralisedRequestRequirement", _crewCentralisedRequestRequirement);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewCentralisedRequestMemos", _crewCentralisedRequestMemos);
			return toReturn;
		}
		
		/// <summary>Creates a new relationPredicateBucket instance which contains all predicates to get all entities related to this entity through the relation CrewCentralisedRequestMemos</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequestMemos()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrqId may still be null on a new entity before the save generates a key, and the
			// predicate then compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestMemoFields.CrqId, null, ComparisonOperator.Equal, this.CrqId));
			return bucket;
		}
					
		/// <summary>Creates a new relationPredicateBucket instance which contains all predicates to get all entities related to this entity through the relation CrewCentralisedRequestRequirement</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequestRequirement()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestRequirementFields.RqrId, null, ComparisonOperator.Equal, this.RqrId));
			return bucket;
		}
			
		/// <summary>Creates a new relationPredicateBucket instance which contains all predicates to get all entities related to this entity through the relation CrewDocumentType</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}
			
		/// <summary>Creates a new relationPredicateBucket instance which contains all predicates to get all entities related to this entity through the relation CrewPersonalDetail</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
			
		/// <summary>Creates a new relationPredicateBucket instance which contains all predicates to get all entities related to this entity through the relation CrewPool</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}
			
		/// <summary>Creates a new relationPredicateBucket instance which contains all predicates to get all entities related to this entity through the relation CrewServiceDetail</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}
		
		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory));
		}
		
		/// <summary>
		/// Adds the member collections queue for this Entity. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order, base first and then memos, or
			// collections get swapped during fast serialization.
			collectionsQueue.Enqueue(_crewCentralisedRequestMemos);
		}
		
		/// <summary>
		/// Gets from member collections queue for this Entity. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same position AddToMemberEntityCollectionsQueue enqueued it.
			_crewCentralisedRequestMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this Entity has populated member collections. 
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _crewCentralisedRequestMemos != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member collections queue for this Entity. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">bitqueue which contains information whether a queue element is required (true) or can be optionally omitted (false) while serializing.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the enqueue. When the flag is
			// false no collection is created and a null is queued in its place.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestMemoEntityFactory))) : null);
		}
		
		/// <summary>
		/// Performs dependency injection for the Entity.
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table. The static constructor builds these once
			// per application domain.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqAssignedToUsrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqDeliveryDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqDueDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqIsUrgent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqRequestedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqRequestedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqStatusId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrqUrgentReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}
		

		/// <summary>Removes the sync logic for member _crewCentralisedRequestRequirement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewCentralisedRequestRequirement(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewCentralisedRequestRequirement, new PropertyChangedEventHandler( OnCrewCentralisedRequestRequirementPropertyChanged ), "CrewCentralisedRequestRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewCentralisedRequestRequirementEntityUsingRqrIdStatic, true, signalRelatedEntity, "CrewCentralisedRequests", resetFKFields, new int[] { (int)CrewCentralisedRequestFieldIndex.RqrId } );
			_crewCentralisedRequestRequirement = null;
		}
		
		/// <summary>setups the sync logic for member _crewCentralisedRequestRequirement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCentralisedRequestRequirement(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old entity is detached
			// first, so its events and back-reference are removed before the new one is wired.
			if(_crewCentralisedRequestRequirement!=relatedEntity)
			{
				DesetupSyncCrewCentralisedRequestRequirement(true, true);
				_crewCentralisedRequestRequirement = (CrewCentralisedRequestRequirementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewCentralisedRequestRequirement, new PropertyChangedEventHandler( OnCrewCentralisedRequestRequirementPropertyChanged ), "CrewCentralisedRequestRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewCentralisedRequestRequirementEntityUsingRqrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by directly related entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewCentralisedRequestRequirementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewCentralisedRequests", resetFKFields, new int[] { (int)CrewCentralisedRequestFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by directly related entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewCentralisedRequests", resetFKFields, new int[] { (int)CrewCentralisedRequestFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by directly related entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewCentralisedRequests", resetFKFields, new int[] { (int)CrewCentralisedRequestFieldIndex.CplId } );
			_crewPool = null;
		}
		
		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by directly related entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPoolPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewCentralisedRequests", resetFKFields, new int[] { (int)CrewCentralisedRequestFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by directly related entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCentralisedRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
OnInitializing();
			// Passing fields lets a fetch or factory supply existing field data. When none are
			// passed, a fresh set is created as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCentralisedRequestRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCentralisedRequestRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable for this type. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets an Adapter prefetch path element, which can be used to eager fetch the related entities referenced by this entity, recursively</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequestMemos
		{
			get
			{
				// GetRelationsForField returns exactly one relation for these names, so index 0 is
				// always present.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequestMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestMemoEntity, 0, null, null, null, null, "CrewCentralisedRequestMemos", RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets an Adapter prefetch path element, which can be used to eager fetch the related entities referenced by this entity, recursively</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequestRequirement
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequestRequirement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestRequirementEntity, 0, null, null, null, null, "CrewCentralisedRequestRequirement", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets an Adapter prefetch path element, which can be used to eager fetch the related entities referenced by this entity, recursively</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets an Adapter prefetch path element, which can be used to eager fetch the related entities referenced by this entity, recursively</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets an Adapter prefetch path element, which can be used to eager fetch the related entities referenced by this entity, recursively</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets an Adapter prefetch path element, which can be used to eager fetch the related entities referenced by this entity, recursively</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable for the type of this entity instance. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewCentralisedRequestEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for the fields of the type of this entity instance. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for the fields of the type of this entity instance. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewCentralisedRequestEntity.FieldsCustomProperties;}
		}
		/// <summary>The CplId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CplId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CplId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CplId, value);}
		}

		/// <summary>The CrqAssignedToUsrId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqAssignedToUsrId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqAssignedToUsrId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqAssignedToUsrId, value);}
		}

		/// <summary>The CrqCancelled property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.Boolean CrqCancelled
		{
			get
			{
				return (System.Boolean)GetValue((int)CrewCentralisedRequestFieldIndex.CrqCancelled, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqCancelled, value);}
		}

		/// <summary>The CrqCreatedBy property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqCreatedBy
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqCreatedBy, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqCreatedBy, value);}
		}

		/// <summary>The CrqCreatedOn property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.DateTime CrqCreatedOn
		{
			get
			{
				return (System.DateTime)GetValue((int)CrewCentralisedRequestFieldIndex.CrqCreatedOn, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqCreatedOn, value);}
		}

		/// <summary>The CrqDeliveryDate property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CrqDeliveryDate
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue((int)CrewCentralisedRequestFieldIndex.CrqDeliveryDate, false);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqDeliveryDate, value);}
		}

		/// <summary>The CrqDueDate property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CrqDueDate
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue((int)CrewCentralisedRequestFieldIndex.CrqDueDate, false);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqDueDate, value);}
		}

		/// <summary>The CrqId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqId, value);}
		}

		/// <summary>The CrqIsUrgent property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CrqIsUrgent
		{
			get
			{
				return (System.Nullable<System.Boolean>)GetValue((int)CrewCentralisedRequestFieldIndex.CrqIsUrgent, false);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqIsUrgent, value);}
		}

		/// <summary>The CrqRequestedBy property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqRequestedBy
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqRequestedBy, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqRequestedBy, value);}
		}

		/// <summary>The CrqRequestedOn property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CrqRequestedOn
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue((int)CrewCentralisedRequestFieldIndex.CrqRequestedOn, false);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqRequestedOn, value);}
		}

		/// <summary>The CrqStatusId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqStatusId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqStatusId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqStatusId, value);}
		}

		/// <summary>The CrqTypeId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqTypeId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqTypeId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqTypeId, value);}
		}

		/// <summary>The CrqUpdatedBy property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqUpdatedBy
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqUpdatedBy, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqUpdatedBy, value);}
		}

		/// <summary>The CrqUpdatedOn property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.DateTime CrqUpdatedOn
		{
			get
			{
				return (System.DateTime)GetValue((int)CrewCentralisedRequestFieldIndex.CrqUpdatedOn, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqUpdatedOn, value);}
		}

		/// <summary>The CrqUrgentReason property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrqUrgentReason
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrqUrgentReason, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrqUrgentReason, value);}
		}

		/// <summary>The CrwId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String CrwId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.CrwId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.CrwId, value);}
		}

		/// <summary>The DocId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String DocId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.DocId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.DocId, value);}
		}

		/// <summary>The Rowguid property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get
			{
				return (System.Guid)GetValue((int)CrewCentralisedRequestFieldIndex.Rowguid, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.Rowguid, value);}
		}

		/// <summary>The RqrId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String RqrId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.RqrId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.RqrId, value);}
		}

		/// <summary>The SetId property of the Entity CrewCentralisedRequest<br/><br/></summary>
		public virtual System.String SetId
		{
			get
			{
				return (System.String)GetValue((int)CrewCentralisedRequestFieldIndex.SetId, true);
			}
			set	{ SetValue((int)CrewCentralisedRequestFieldIndex.SetId, value);}
		}

		/// <summary>Gets the collection of related entities of type 'CrewCentralisedRequestMemoEntity' which point to this entity via 'CrqId'.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity> CrewCentralisedRequestMemos
		{
			get
			{
				// The collection is created lazily on first access, so
				// HasPopulatedMemberEntityCollections stays false until something reads this
				// property.
				return GetOrCreateEntityCollection<CrewCentralisedRequestMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestMemoEntityFactory>("CrewCentralisedRequest", true, false, ref _crewCentralisedRequestMemos);
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewCentralisedRequestRequirementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewCentralisedRequestRequirementEntity CrewCentralisedRequestRequirement
		{
			get
			{
				return _crewCentralisedRequestRequirement;
			}
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would otherwise touch the other side of the relation.
				if(base.IsDeserializing)
				{
					SetupSyncCrewCentralisedRequestRequirement(value);
				}
				else
				{
					// The navigator also updates the reverse collection on the related entity and
					// copies its key into the FK field.
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequests", "CrewCentralisedRequestRequirement", _crewCentralisedRequestRequirement, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get
			{
				return _crewDocumentType;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequests", "CrewDocumentType", _crewDocumentType, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequests", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get
			{
				return _crewPool;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequests", "CrewPool", _crewPool, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequests", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the ObjectType, as an enum, of this entity. This is used for type-safe code in many places in the framework and
		/// is a convenient way to switch code based on the entity type we're working with.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity; }
		}
		

		#region Custom Entity code

protected override void OnInitialized()
{
    base.OnInitialized();
}
#region Validation Code
 
        /// <summary>
        /// Fired when the <see cref="IsValidEntity"/> property changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the flag actually flips, so repeated validations with
                // the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when any field carries an error, including errors set elsewhere and not by
        /// these rules.
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field is valid. The
            // dictionary key is the field name the error is attached to.
            foreach (var key in _validationRules)
            {
                string validationResult = key.Value();

                // A passing rule does not clear an error set earlier for its field. Errors only go
                // away by other means, for example when the field is set again.
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(key.Key, validationResult, false);
                    // The change notification lets bound UI pick up the new field error.
                    OnPropertyChanged(key.Key);
                }
            }

            // Do a final validation to see if entity has any errors, assume true if no errors exist
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }
        #endregion
        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn gets audit values. Here that means CrqCreatedBy, CrqCreatedOn,
        /// CrqUpdatedBy and CrqUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the global service locator each time, so a
            // locator must be configured before any save. Otherwise this call throws.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves never
                // overwrite who created the row or when.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By fields keep whatever value they
                        // already had instead of being set to null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }

                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn on a
                        // new row can differ by a few ticks because each is read separately.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing keeps the created and updated values the caller put
            // there, for example when copying rows that must keep their original audit data.
            if (!ByPassAutoAuditing) SetAuditFields();

            // Validation runs after the audit fields are filled, so rules that check the created
            // and updated fields see the values about to be written, not the ones left from the
            // last save.
            if (!ValidateThis())
            {

                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }
                // Throwing here aborts the save. Each field's error message goes on its own line,
                // so the exception text lists every failing field at once.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is only generated for a new entity with a single string primary key that is
            // still null. A caller-supplied key, an empty string key or a composite key is left as
            // it is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code, such as validation of a related entity, attach an error to a field of
        /// this entity and notify bindings the same way ValidateThis does.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        /// <summary>Member names class for property-name-to-string mappings, to avoid the use of .ToString() on the enum values.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewCentralisedRequestRequirement</summary>
            public static readonly string CrewCentralisedRequestRequirement = "CrewCentralisedRequestRequirement";
            /// <summary>Member name CrewDocumentType</summary>
            public static readonly string CrewDocumentType = "CrewDocumentType";
            /// <summary>Member name CrewPersonalDetail</summary>
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
            /// <summary>Member name CrewPool</summary>
            public static readonly string CrewPool = "CrewPool";
            /// <summary>Member name CrewServiceDetail</summary>
            public static readonly string CrewServiceDetail = "CrewServiceDetail";
            /// <summary>Member name CrewCentralisedRequestMemos</summary>
            public static readonly string CrewCentralisedRequestMemos = "CrewCentralisedRequestMemos";
        }
        #endregion
    }
}
