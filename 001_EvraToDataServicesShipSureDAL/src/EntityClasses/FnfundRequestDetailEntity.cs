using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnfundRequestDetail'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FnfundRequestDetailEntity : CommonEntityBase
	{
		private EntityCollection<FnfundReqFltVesMappingEntity> _fnfundReqFltVesMappings;
		private EntityCollection<FnfundReqMemoEntity> _fnfundReqMemos;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid = false;//flag indicates the overall validation has been done	
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static FnfundRequestDetailEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null for instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnfundRequestDetailEntity():base("FnfundRequestDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundRequestDetailEntity(IEntityFields2 fields):base("FnfundRequestDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnfundRequestDetailEntity</param>
		public FnfundRequestDetailEntity(IValidator validator):base("FnfundRequestDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="frdId">PK value for FnfundRequestDetail which data should be fetched into this FnfundRequestDetail object</param>
		public FnfundRequestDetailEntity(System.String frdId):base("FnfundRequestDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key does not fetch anything by itself. The entity remains new until an
			// adapter fills it.
			this.FrdId = frdId;
		}

		/// <summary> CTor</summary>
		/// <param name="frdId">PK value for FnfundRequestDetail which data should be fetched into this FnfundRequestDetail object</param>
		/// <param name="validator">The custom validator object for this FnfundRequestDetailEntity</param>
		public FnfundRequestDetailEntity(System.String frdId, IValidator validator):base("FnfundRequestDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.FrdId = frdId;
		}
				
		/// <summary> Private CTor, for (de)serialization</summary>
		/// <param name="info"/>
		/// <param name="context"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundRequestDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This constructor does not run the field initialiser path that other constructors
			// share, so the rule dictionary is created again here to keep ValidateThis from
			// hitting null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimisation the related members are not in the stream, and the
			// collections stay null until first accessed. The keys read here must match the names
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqFltVesMappings = (EntityCollection<FnfundReqFltVesMappingEntity>)info.GetValue("_fnfundReqFltVesMappings", typeof(EntityCollection<FnfundReqFltVesMappingEntity>));
				_fnfundReqMemos = (EntityCollection<FnfundReqMemoEntity>)info.GetValue("_fnfundReqMemos", typeof(EntityCollection<FnfundReqMemoEntity>));
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// Event subscriptions are not carried through serialization, so the AfterSave
					// hook on the lookup has to be attached again by hand.
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs only after all related members are restored, because it works on the
				// full graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has changed. Is called by SetNewFKFieldValue, and will call DesetupSync for the referenced entries this entity
		/// is related to, if those entities need to be desynced because of the change of the field.</summary>
		/// <param name="fieldIndex">Index of the FK field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
		    switch((FnfundRequestDetailFieldIndex)fieldIndex)
			{
				// A change to FnlId means the attached lookup no longer matches. It is detached
				// and told about it (signal true). The FK fields are not reset (false), because
				// the new FnlId value is the one being set.
				case FnfundRequestDetailFieldIndex.FnlId:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Used by prefetch fetching. The lookup replaces any current one, while mappings
				// and memos are appended, so repeated calls add duplicates.
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FnfundReqFltVesMappings":
					this.FnfundReqFltVesMappings.Add((FnfundReqFltVesMappingEntity)entity);
					break;
				case "FnfundReqMemos":
					this.FnfundReqMemos.Add((FnfundReqMemoEntity)entity);
					break;
				default:
					// Unknown names are passed to a partial hook instead of being ignored, unlike
					// SetRelatedEntity.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations to be used by the relation collection returned by GetMemberEntityCollection(string) if no condition or sorting is specified.
		/// By default this method returns the corresponding relation for the field specified, but for certain fields in certain situations different
		/// relations can be used. The fieldname is given so the image of the containing field of this collection is known.</summary>
		/// <param name="fieldName">Fieldname which identifies the fieldname which identifies the field which is mapped onto this collection.</param>
		/// <remarks>Used in MemberEntityCollection, for getting the relations a little bit dynamically.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnfundRequestDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations to be used by the relation collection returned by GetMemberEntityCollection(string) if no condition or sorting is specified.
		/// By default this method returns the corresponding relation for the field specified, but for certain fields in certain situations different
		/// relations can be used. The fieldname is given so the image of the containing field of this collection is known.</summary>
		/// <param name="fieldName">Name of the field name which identifies the field which is mapped onto this collection.</param>
		/// <remarks>Used in MemberEntityCollection, for getting the relations a little bit dynamically.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// Each name maps to exactly one relation; callers index the result at 0. Any
					// other name returns an empty collection.
					toReturn.Add(FnfundRequestDetailEntity.Relations.FNAttributeLookupEntityUsingFnlId);
					break;
				case "FnfundReqFltVesMappings":
					toReturn.Add(FnfundRequestDetailEntity.Relations.FnfundReqFltVesMappingEntityUsingFrdId);
					break;
				case "FnfundReqMemos":
					toReturn.Add(FnfundRequestDetailEntity.Relations.FnfundReqMemoEntityUsingFrdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>don't use, experimental.</summary>
		/// <param name="propertyName">Property of entity for which to walk oneway relations. If null, no direct references will be walked.</param>
		/// <returns>true if recursing further is possible with the given set, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithEntitiesPresent = 0;
			switch(propertyName)
			{
				// No one-way relations exist on this entity, so the counter stays 0 and the base
				// result decides.
				case null:
					return ((numberOfOneWayRelationsWithEntitiesPresent > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks at the actual relations the entities have and sets the entity accordingly.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname in relation to other entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// Goes through the sync setup so FnlId and the lookup's change tracking stay
					// linked.
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FnfundReqFltVesMappings":
					this.FnfundReqFltVesMappings.Add((FnfundReqFltVesMappingEntity)relatedEntity);
					break;
				case "FnfundReqMemos":
					this.FnfundReqMemos.Add((FnfundReqMemoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname in relation to other entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// Unlike the FK-change path, this clears FnlId (reset true) but does not call
					// back into the lookup (signal false), because the lookup side started the
					// unset.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FnfundReqFltVesMappings":
					this.PerformRelatedEntityRemoval(this.FnfundReqFltVesMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnfundReqMemos":
					this.PerformRelatedEntityRemoval(this.FnfundReqMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which should be persisted and are depending on this entity.</summary>
		/// <returns>IList with entities this entity depends</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity as a direct dependent here; the child collections
			// are queued separately.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on, which are related to this entity via a field of this entity.</summary>
		/// <returns>List with all associated entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is the only entity saved before this one, since it supplies FnlId. The
			// depending list above is empty because the mappings and memos are handled through the
			// collections queue.
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollection elements which RelatedData needs to be serialized. </summary>
		/// <returns>List of EntityCollections types to include in the serialization process. May be empty.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(FnfundReqFltVesMappings);
			toReturn.Add(FnfundReqMemos);
			return toReturn;
		}

		/// <summary>Gets called when the object graph is serialized. See the code comments in the base class for more information about this method</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is empty, or when this entity is marked
				// for deletion. After a round trip such a collection is therefore null, not an
				// empty collection.
				info.AddValue("_fnfundReqFltVesMappings", ((_fnfundReqFltVesMappings!=null) && (_fnfundReqFltVesMappings.Count>0) && !this.MarkedForDeletion)?_fnfundReqFltVesMappings:null);
				info.AddValue("_fnfundReqMemos", ((_fnfundReqMemos!=null) && (_fnfundReqMemos.Count>0) && !this.MarkedForDeletion)?_fnfundReqMemos:null);
				// The lookup is dropped from the stream for entities marked for deletion, so the
				// deserialised copy has no lookup reference.
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundRequestDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entities of type 'FnfundReqFltVesMappingEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqFltVesMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When FrdId is still null, as on an unsaved entity, the predicate compares against
			// null, so this bucket matches no mapping rows through a normal equality test.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqFltVesMappingFields.FrdId, null, ComparisonOperator.Equal, this.FrdId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entities of type 'FnfundReqMemoEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqMemoFields.FrdId, null, ComparisonOperator.Equal, this.FrdId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'FNAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When FnlId is null, no lookup row is matched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}

		/// <summary>Returns the datafactory to use for fetch logic related to creating instances of related entities.</summary>
		/// <returns>Requested factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundRequestDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections which require the parent entity to be saved first, to the Queue specified</summary>
		/// <param name="collectionsQueue">queue to add collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Collections are enqueued after the base class, mappings before memos.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// this same order, or the casts there fail or swap the collections.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fnfundReqFltVesMappings);
			collectionsQueue.Enqueue(_fnfundReqMemos);
		}

		/// <summary>Gets the member entity collections which require the parent entity to be saved first, from the Queue specified</summary>
		/// <param name="collectionsQueue">queue to add collections to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the order AddToMemberEntityCollectionsQueue enqueued them; base first,
			// then mappings, then memos.
			_fnfundReqFltVesMappings = (EntityCollection<FnfundReqFltVesMappingEntity>)collectionsQueue.Dequeue();
			_fnfundReqMemos = (EntityCollection<FnfundReqMemoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are member entity collections which require the parent entity to be saved first and were fetched and have entities in them,
		/// and therefore could have been modified.</summary>
		/// <returns>true if there are modified member entity collections which require the parent entity to be saved first, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it is empty, because
			// merely touching the property creates it.
			toReturn |= (this._fnfundReqFltVesMappings != null);
			toReturn |= (this._fnfundReqMemos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue decides whether a fresh collection or null is queued. It
			// must hold one bool per collection in the mappings-then-memos order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnfundReqFltVesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnfundReqMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqMemoEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in related entities. Used by
		/// Clone() to determine graphs to clone for related entities.</summary>
		/// <returns>Key value pair of string and IEntityCore objects. Key is field name which points to directly related entity, value is the directly related entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Clone walks these entries. Null values stand for relations that were never loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FnfundReqFltVesMappings", _fnfundReqFltVesMappings);
			toReturn.Add("FnfundReqMemos", _fnfundReqMemos);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before the completion hook, so the hook can rely on
            // injected members.
            this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so lookups by any of these names succeed and
			// return no properties. A field added to the entity without an entry here would make
			// such a lookup fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FleetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdBdgSplit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdFrreference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdIntervesAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdIntervesAsAtDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdIsNoi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdOwnerAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdOwnerAsAtDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdRecoverable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdReferenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdRequestedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrSentFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", StaticFnfundRequestDetailRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, signalRelatedEntity, "FnfundRequestDetails", resetFKFields, new int[] { (int)FnfundRequestDetailFieldIndex.FnlId } );
			_fNAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old lookup is fully
			// detached with its FK cleared before the new one is attached, so FnlId follows the
			// new entity.
			if(_fNAttributeLookup!=relatedEntity)
			{		
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", StaticFnfundRequestDetailRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler which is raised when a property is changed (PropertyChanged event). It will remove relations for related entities
		/// if the entity's PK field(s) change</summary>
		/// <param name="sender">Sender of the event, the entity</param>
		/// <param name="e">Event arguments of the event, the property which changed and its old and new value.</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs  e) 
		{
			// The switch has no cases, so changes to the lookup's properties are observed but have
			// no effect here.
			switch(e.PropertyName)
			{
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundRequestDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh field set is created. The
			// validator is attached before member init, so injected code can already see it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfundRequestDetailRelations Relations 
		{
			// Each call builds a new relations object; nothing is cached.
			get	{ return new FnfundRequestDetailRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should always be instantiated, also if no custom properties are defined.</remarks>
		public static Dictionary<string, string> CustomProperties 
		{
			get	 { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query
		/// for retrieving related entities efficiently. It will embed this path in a new prefetch path element end ends it with the
		/// prefetch path element for related entity 'FnfundReqFltVesMappingEntity' which should be used for the prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqFltVesMappings 
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name yields an empty collection, and the index would throw.
			get { return new PrefetchPathElement2(new EntityCollection<FnfundReqFltVesMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory))),	(IEntityRelation)GetRelationsForField("FnfundReqFltVesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, 0, null, null, null, null, "FnfundReqFltVesMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query
		/// for retrieving related entities efficiently. It will embed this path in a new prefetch path element end ends it with the
		/// prefetch path element for related entity 'FnfundReqMemoEntity' which should be used for the prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqMemos 
		{
			get { return new PrefetchPathElement2(new EntityCollection<FnfundReqMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqMemoEntityFactory))),	(IEntityRelation)GetRelationsForField("FnfundReqMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoEntity, 0, null, null, null, null, "FnfundReqMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query
		/// for retrieving related entities efficiently. It will embed this path in a new prefetch path element end ends it with the
		/// prefetch path element for related entity 'FNAttributeLookupEntity' which should be used for the prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup 
		{
			// This is the many-to-one side, so the element holds a non-generic collection that
			// receives at most one lookup for this detail.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		
		/// <summary>Override of the property for getting the Dictionary with the custom properties. It will return the static dictionary of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static dictionary; changes to it affect all instances.
			get { return FnfundRequestDetailEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should always be instantiated, also if no custom properties are defined</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Override of the property for getting the Dictionary with the field custom properties. It will return the static dictionary of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfundRequestDetailEntity.FieldsCustomProperties;}
		}




		/// <summary>Gets or sets the AccId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."AccId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.AccId, value); }
		}

		/// <summary>Gets or sets the CurId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."CurId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.CurId, value); }
		}

		/// <summary>Gets or sets the FleetId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FleetId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FleetId
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FleetId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FleetId, value); }
		}

		/// <summary>Gets or sets the FnlId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FnlId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FnlId
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FnlId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FnlId, value); }
		}

		/// <summary>Gets or sets the FnlIdBdgSplit field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FnlIdBdgSplit"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FnlIdBdgSplit
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FnlIdBdgSplit, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FnlIdBdgSplit, value); }
		}

		/// <summary>Gets or sets the FnlIdType field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FnlIdType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FnlIdType
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FnlIdType, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FnlIdType, value); }
		}

		/// <summary>Gets or sets the FrdCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrdCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdCreatedBy, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdCreatedBy, value); }
		}

		/// <summary>Gets or sets the FrdCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FrdCreatedOn
		{
			// Non-nullable; filled by SetAuditFields on insert unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)FnfundRequestDetailFieldIndex.FrdCreatedOn, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdCreatedOn, value); }
		}

		/// <summary>Gets or sets the FrdEndDate field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdEndDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FrdEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundRequestDetailFieldIndex.FrdEndDate, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdEndDate, value); }
		}

		/// <summary>Gets or sets the FrdFrreference field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdFRReference"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FrdFrreference
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdFrreference, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdFrreference, value); }
		}

		/// <summary>Gets or sets the FrdId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FrdId
		{
			// This is the single string PK that OnBeforeEntitySave fills when it is null on
			// insert. The column is NVarChar(255).
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdId, value); }
		}

		/// <summary>Gets or sets the FrdIntervesAccId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdInterVesAccId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FrdIntervesAccId
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdIntervesAccId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdIntervesAccId, value); }
		}

		/// <summary>Gets or sets the FrdIntervesAsAtDate field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdInterVesAsAtDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FrdIntervesAsAtDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundRequestDetailFieldIndex.FrdIntervesAsAtDate, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdIntervesAsAtDate, value); }
		}

		/// <summary>Gets or sets the FrdIsDeleted field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdIsDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> FrdIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnfundRequestDetailFieldIndex.FrdIsDeleted, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdIsDeleted, value); }
		}

		/// <summary>Gets or sets the FrdIsNoi field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdIsNOI"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> FrdIsNoi
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnfundRequestDetailFieldIndex.FrdIsNoi, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdIsNoi, value); }
		}

		/// <summary>Gets or sets the FrdIssueDate field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdIssueDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FrdIssueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundRequestDetailFieldIndex.FrdIssueDate, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdIssueDate, value); }
		}

		/// <summary>Gets or sets the FrdOwnerAccId field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdOwnerAccId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FrdOwnerAccId
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdOwnerAccId, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdOwnerAccId, value); }
		}

		/// <summary>Gets or sets the FrdOwnerAsAtDate field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdOwnerAsAtDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FrdOwnerAsAtDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundRequestDetailFieldIndex.FrdOwnerAsAtDate, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdOwnerAsAtDate, value); }
		}

		/// <summary>Gets or sets the FrdRecoverable field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdRecoverable"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 18, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> FrdRecoverable
		{
			// Numeric(18,3) allows up to 15 digits before the point and 3 after, for example
			// 123456789012345.678.
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnfundRequestDetailFieldIndex.FrdRecoverable, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdRecoverable, value); }
		}

		/// <summary>Gets or sets the FrdReferenceNumber field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdReferenceNumber"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FrdReferenceNumber
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdReferenceNumber, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdReferenceNumber, value); }
		}

		/// <summary>Gets or sets the FrdRequestedOn field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdRequestedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FrdRequestedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundRequestDetailFieldIndex.FrdRequestedOn, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdRequestedOn, value); }
		}

		/// <summary>Gets or sets the FrdStartDate field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdStartDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> FrdStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundRequestDetailFieldIndex.FrdStartDate, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdStartDate, value); }
		}

		/// <summary>Gets or sets the FrdUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrdUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrdUpdatedBy, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdUpdatedBy, value); }
		}

		/// <summary>Gets or sets the FrdUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FrdUpdatedOn
		{
			// Non-nullable; overwritten on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)FnfundRequestDetailFieldIndex.FrdUpdatedOn, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdUpdatedOn, value); }
		}

		/// <summary>Gets or sets the FrdYear field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrdYear"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> FrdYear
		{
			// Stored as a plain nullable int; no range check is made here.
			get { return (System.Nullable<System.Int32>)GetValue((int)FnfundRequestDetailFieldIndex.FrdYear, false); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrdYear, value); }
		}

		/// <summary>Gets or sets the FrSentFrom field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."FrSentFrom"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FrSentFrom
		{
			get { return (System.String)GetValue((int)FnfundRequestDetailFieldIndex.FrSentFrom, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.FrSentFrom, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "FNFundRequestDetail"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable and never set by this class, so the database default or the caller must
			// supply it.
			get { return (System.Guid)GetValue((int)FnfundRequestDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundRequestDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection instance containing all related entities of type 'FnfundReqFltVesMappingEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, the collection returned will be empty. To be able to use this property, make sure the containing entity was fetched with prefetch path 'FnfundReqFltVesMappings'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnfundReqFltVesMappingEntity))]
		public virtual EntityCollection<FnfundReqFltVesMappingEntity> FnfundReqFltVesMappings
		{
			// Returns an empty collection when the mappings were not prefetched; an empty result
			// does not mean the database has no rows.
			get { return GetOrCreateEntityCollection<FnfundReqFltVesMappingEntity, FnfundReqFltVesMappingEntityFactory>("FnfundRequestDetail", true, false, ref _fnfundReqFltVesMappings);	}
		}

		/// <summary>Gets the collection instance containing all related entities of type 'FnfundReqMemoEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, the collection returned will be empty. To be able to use this property, make sure the containing entity was fetched with prefetch path 'FnfundReqMemos'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnfundReqMemoEntity))]
		public virtual EntityCollection<FnfundReqMemoEntity> FnfundReqMemos
		{
			// Empty unless fetched with the FnfundReqMemos prefetch path.
			get { return GetOrCreateEntityCollection<FnfundReqMemoEntity, FnfundReqMemoEntityFactory>("FnfundRequestDetail", true, false, ref _fnfundReqMemos);	}
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get	{ return _fNAttributeLookup; }
			set
			{
				// While deserialising, the sync is wired directly to avoid the navigator path,
				// which would touch the other side of the relation mid-restore.
				if(base.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					// Outside deserialisation the navigator keeps both ends in step: this entity's
					// FnlId and the lookup's FnfundRequestDetails collection.
					SetSingleRelatedEntityNavigator(value, "FnfundRequestDetails", "FNAttributeLookup", _fNAttributeLookup, true); 
				}
			}
		}

		/// <summary>Returns the value of the hierarchy type this instance is in. If this instance is in an inheritance hierarchy, the value returned is of ActualEntityType. Otherwise it's AbstractEntityBase</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this instance is a subtype </summary>
		protected override bool LLBLGenProIsSubType
		{
			get {  return false; }
		}
		
		/// <summary>Returns the ActualEntityType indicating which type this entity instance really represents.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>This event is raised when the validation status of either the entire entity or fields has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the IsValidEntity property. <remarks>Only true when the entity and all its field are valid. </remarks></summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change. Setting the same value twice
				// raises it once, and setting it to its current value raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					//signal any business model bounded to this entity
					if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); }
				}
			}
		}

	    /// <summary>
	    /// Runs all field level business rules
	    /// Run time Validation. Returns true if validation status of the entity and all its fields are valid
	    /// </summary>
	    public bool ValidateThis()
	    {
	        // Rules only ever add errors; a rule returning null or empty does not clear an earlier
	        // error on its field. The rule dictionary starts empty, so with no rules registered
	        // the result depends only on errors already set through SetEntityFieldError.
	        foreach (var validationRule in _validationRules)
	        {
	            var validationMessage = validationRule.Value();
	            if (!string.IsNullOrEmpty(validationMessage))
	            {
	                SetEntityFieldError(validationRule.Key, validationMessage, false);
	                // Raising PropertyChanged lets bound controls re-read the field error that was
	                // just set.
	                OnPropertyChanged(validationRule.Key);
	            }
	        }

	        // A null error dictionary and an empty one both count as valid.
	        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
	    }

	    /// <summary>
	    /// Fields are matched by name suffix, not by index. On FNFundRequestDetail this hits
	    /// FrdCreatedBy, FrdCreatedOn, FrdUpdatedBy and FrdUpdatedOn. Renaming a column so it no
	    /// longer ends in one of these suffixes silently stops it being filled.
	    /// </summary>
	    private void SetAuditFields()
	    {
            //Audit fields ending with CreatedBy, CreatedOn, UpdatedBy and UpdatedOn are auto populated
	        var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
	        foreach (var fieldName in Fields.GetFieldNames())
	        {

	            // Created* fields are written only on insert, so later saves keep the original
	            // creator and time. Updated* fields below are written on every save, including the
	            // first one. On insert, both pairs therefore get the same user and nearly the same
	            // time.
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // When the current user has a null UserId, the existing value is left
	                    // untouched. On a new entity that value may still be null, which breaks
	                    // the non-nullable FrdCreatedBy/FrdUpdatedBy columns at the database.
	                    if (currentUserService.GetCurrentUser().UserId != null)
	                    {
	                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
	                    }
	                }
	                if (fieldName.EndsWith("CreatedOn"))
	                { Fields[fieldName].CurrentValue = DateTime.Now; }
	            }
	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if (currentUserService.GetCurrentUser().UserId != null)
	                {
	                    Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
	                }
	            }
	            if (fieldName.EndsWith("UpdatedOn"))
	            { Fields[fieldName].CurrentValue = DateTime.Now; }
	        }
	    }

        /// <summary>
        /// This will bypass the command setting the Auditing fields automatically.
        /// Added for upsert for when we want to set the create and update fields rather than being automatically set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs in a fixed order. Audit fields are filled first, so the required
        /// CreatedBy/UpdatedBy/On columns hold values when validation reads them. Validation runs
        /// next and throws before any key is generated, so an invalid new entity leaves with a null
        /// FrdId. Key generation runs last, so any validation rule that reads FrdId on a new entity
        /// sees null.
        /// </summary>
        protected override void OnBeforeEntitySave()
	    {
		    base.OnBeforeEntitySave();

            /* set Audit fields. These are automatically set before an insert or update */
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }

		    /* validate the entity and prevent an entity being saved if invalid. */
            if (!this.ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataErrorInfo in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(dataErrorInfo.Value);
                    }
                }
				
                // Throwing here aborts the save, and the message lists every per-field error on
                // its own line. This includes errors recorded before this call, not only those
                // raised by the rules just run.
                throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, sb.ToString()), this);
            }

			/* set the Primary key if it is a EvraTo standard identifier (guid / string data type and a column alias of [entity name]+Id ) and not already populated. */
             if (IsNew)
             {
                if (PrimaryKeyFields.Count == 1)
                {
                    //primary key is of string data type
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        { 
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier pattern. If it does not, the PK stays null and the insert
                            // proceeds with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
             }               
	    }

		/// <summary>
		/// Calls onPropertyChanged to notify all bound controls that a field on this entity to be revalidated where validation rules are included
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error and raises PropertyChanged, so bindings re-validate that field. It
			// does not change IsValidEntity until ValidateThis runs.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Property Hashtable Setup
		#region Class Property Declarations
		/// <summary>Property declarations of all navigators of this entity, which represents a single related entity, so not an entity collection, 
		/// with their property names. Use the string value for those properties to SetNewFieldValue()</summary>
		public static class MemberNames
		{
    		/// <summary>Property name 'FNAttributeLookup'</summary>
    		public static readonly string FNAttributeLookup = "FNAttributeLookup";
    		/// <summary>Property name 'FnfundReqFltVesMappings'</summary>
    		public static readonly string FnfundReqFltVesMappings = "FnfundReqFltVesMappings";
    		/// <summary>Property name 'FnfundReqMemos'</summary>
    		public static readonly string FnfundReqMemos = "FnfundReqMemos";
		}
		#endregion
		#endregion



	}
}
