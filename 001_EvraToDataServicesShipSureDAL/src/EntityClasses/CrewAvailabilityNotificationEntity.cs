using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'CrewAvailabilityNotification'.<br /><br /></summary>
	[Serializable]
	public class CrewAvailabilityNotificationEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity> _crewAvailabilityNotificationHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity> _crewDebriefings;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private UserDetailEntity _userDetails;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func< System.String>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewAvailabilityNotificationEntity()
	    {
			SetupCustomPropertyHashtables();
	    }

		/// <summary> CTor</summary>
		public CrewAvailabilityNotificationEntity() : base("CrewAvailabilityNotificationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be initialized with the fields object.</param>
		public CrewAvailabilityNotificationEntity(IEntityFields2 fields) : base("CrewAvailabilityNotificationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAvailabilityNotificationEntity</param>
		public CrewAvailabilityNotificationEntity(IValidator validator) : base("CrewAvailabilityNotificationEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewAvailabilityNotification which data should be fetched into this CrewAvailabilityNotification object</param>
		public CrewAvailabilityNotificationEntity(System.String id) : this(id, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewAvailabilityNotification which data should be fetched into this CrewAvailabilityNotification object</param>
		/// <param name="validator">The custom validator object for this CrewAvailabilityNotificationEntity</param>
		public CrewAvailabilityNotificationEntity(System.String id, IValidator validator) : base("CrewAvailabilityNotificationEntity")
		{
			InitClassEmpty(validator, null);
			// Only the key value is assigned here. No fetch happens in this constructor, so the
			// entity otherwise stays in its new, empty state.
			this.Id = id;
		}

		/// <summary> Private CTor, for (express) cloning.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAvailabilityNotificationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();

			// These member values are written only when optimization is not Fast, and
			// GetObjectData uses the same condition and the same keys; keep the two in step, or
			// reads will fail or drop related data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAvailabilityNotificationHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>)info.GetValue("_crewAvailabilityNotificationHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>));
				_crewDebriefings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>)info.GetValue("_crewDebriefings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored related entity has to be attached again here.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetails = (UserDetailEntity)info.GetValue("_userDetails", typeof(UserDetailEntity));
				if(_userDetails!=null)
				{
					_userDetails.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after every member has been restored, so the fixup sees the full
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{ 
			// When a foreign key field is changed directly, the related object is detached without
			// resetting the key (resetFKFields false), so the value just assigned is kept. It is
			// also detached without signalling that object.
			switch((CrewAvailabilityNotificationFieldIndex)fieldIndex)
			{
				case CrewAvailabilityNotificationFieldIndex.CrwId:
					// CrwId backs CrewPersonalDetail; changing it makes the loaded crew record
					// stale.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAvailabilityNotificationFieldIndex.UpdatedBy:
					// UpdatedBy backs UserDetails, so the loaded user record no longer matches.
					DesetupSyncUserDetails(true, false);
					break;
					default:
						base.PerformDesyncSetupFKFieldChange(fieldIndex);
						break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "UserDetails":
					this.UserDetails = (UserDetailEntity)entity;
					break;
				case "CrewAvailabilityNotificationHistories":
					this.CrewAvailabilityNotificationHistories.Add((CrewAvailabilityNotificationHistoryEntity)entity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has based on the name of the field specified for that relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has based on the name of the field specified for that relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. Callers that
			// index [0], like the prefetch paths, rely on the names matching.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "UserDetails":
					toReturn.Add(Relations.UserDetailEntityUsingUpdatedBy);
					break;
				case "CrewAvailabilityNotificationHistories":
					toReturn.Add(Relations.CrewAvailabilityNotificationHistoryEntityUsingId);
					break;
				case "CrewDebriefings":
					toReturn.Add(Relations.CrewDebriefingEntityUsingCanId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if any of the fields supporting the related entity have changed, if so it syncs the related entity's fields.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a field in the property of the related entity is changed.</returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			// This entity has no one-way relations of its own, so the counter stays 0 and the
			// result is entirely the base class's.
			int numberOfChangedFields = 0;
			switch(propertyName)
			{
				default:
					return numberOfChangedFields > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "UserDetails":
					SetupSyncUserDetails(relatedEntity);
					break;
				case "CrewAvailabilityNotificationHistories":
					this.CrewAvailabilityNotificationHistories.Add((CrewAvailabilityNotificationHistoryEntity)relatedEntity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unlinking signals the related side (signalRelatedEntity true) but leaves the
					// FK value in place (resetFKFields false).
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "UserDetails":
					DesetupSyncUserDetails(false, true);
					break;
				case "CrewAvailabilityNotificationHistories":
					base.PerformRelatedEntityRemoval(this.CrewAvailabilityNotificationHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDebriefings":
					base.PerformRelatedEntityRemoval(this.CrewDebriefings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which have a dependency on this entity. (FK's in this entity's table)</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities that depend on it through FKs in its own table,
			// so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which this entity depends on. (FK's in other tables)</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The crew record and the user record own the FKs held here. Each is included only if
			// it is loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_userDetails!=null)
			{
				toReturn.Add(_userDetails);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewAvailabilityNotificationHistories);
			toReturn.Add(CrewDebriefings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written as null when they are null or empty, or when the entity
				// is marked for deletion, so a deleted entity never carries its graph across
				// serialization. The constructor reads them back as null in that case.
				info.AddValue("_crewAvailabilityNotificationHistories", ((_crewAvailabilityNotificationHistories!=null) && (_crewAvailabilityNotificationHistories.Count>0) && !this.MarkedForDeletion)?_crewAvailabilityNotificationHistories:null);
				info.AddValue("_crewDebriefings", ((_crewDebriefings!=null) && (_crewDebriefings.Count>0) && !this.MarkedForDeletion)?_crewDebriefings:null);
				// Single related entities are dropped only when the entity is marked for deletion.
				// A null reference is written as null and is read back without an AfterSave hook.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_userDetails", (!this.MarkedForDeletion?_userDetails:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, standard relations and custom.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations() {
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAvailabilityNotificationRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'CrewAvailabilityNotificationHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAvailabilityNotificationHistories() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// History rows are matched on their Id field against this entity's Id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAvailabilityNotificationHistoryFields.Id, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewDebriefingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefings() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Debriefings point back through CanId, which is compared with this entity's Id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDebriefingFields.CanId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type 'm:1'.</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is a many-to-one lookup: the crew record whose CrwId equals this entity's
			// CrwId. A null CrwId makes the predicate compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'UserDetailEntity' which are related to this entity via a relation of type 'm:1'.</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetails() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The user record is found by UsrId equal to UpdatedBy, the same field that
			// SetAuditFields overwrites with the current user.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UpdatedBy));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base class first).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ 
			// The base class enqueues first. GetFromMemberEntityCollectionsQueue must dequeue in
			// exactly this order, histories and then debriefings, or the casts there will receive
			// the wrong collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewAvailabilityNotificationHistories);
			collectionsQueue.Enqueue(_crewDebriefings);
		}

		/// <summary>Gets from the collections queue. (base class first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ 
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue. Changing one without
			// the other hands a collection to the wrong field.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAvailabilityNotificationHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>)collectionsQueue.Dequeue();
			_crewDebriefings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has any collections with initialized entities in memory.</summary>
		/// <returns>True if one or more collections have any entities in memory</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasEntities = false;
			// This tests for a non-null collection, not a non-empty one, so a created but empty
			// collection still counts as populated.
			hasEntities |= (_crewAvailabilityNotificationHistories!=null);
			hasEntities |= (_crewDebriefings!=null);
			return hasEntities || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collection queue, fills the queue with requested member entity collections. Calls the base class to fill the queue with the collections of the base class.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">If true a collection was required to fill, otherwise it wasn't required to fill by a prefetch path</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base consumes its own flags from requiredQueue first. The next two flags belong
			// to histories and then debriefings, in that order.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);

			// A collection is created only when its flag is true; otherwise null is queued to keep
			// the positions aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationHistoryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory))) : null));
		}

		/// <summary>Creates a new data hashtable with all fields of this entity and the entities of the properties specified, to serve as a return value of a specific prefetch path.</summary>
		/// <returns>Hashtable with requested related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			// All four entries are always added, and an entry is null when that member is not
			// loaded.
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("UserDetails", _userDetails);
			toReturn.Add("CrewAvailabilityNotificationHistories", _crewAvailabilityNotificationHistories);
			toReturn.Add("CrewDebriefings", _crewDebriefings);

			return toReturn;
		}
		
		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type from the static constructor. Each field gets its own empty
			// dictionary, and the keys must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanIsEstimated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContractLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContractUnitType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAvailable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreferredOnBoardDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array lists the FK fields to clear when resetFKFields is true; here
			// that is only CrwId.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAvailabilityNotificationRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwavailabilityNotifications", resetFKFields, new int[] { (int)CrewAvailabilityNotificationFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Identity comparison: assigning the same instance again is a no-op, so handlers are
			// not unhooked and re-hooked.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old entity is detached first, with its FK reset and the related side
				// signalled, before the new one is stored. Reversing this order would detach the
				// new entity instead.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAvailabilityNotificationRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are propagated by members of this entity. It will take over property changed notifications of related entities as if they were its own.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetails</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetails(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only UpdatedBy is cleared when the FK fields are reset.
			base.PerformDesetupSyncRelatedEntity( _userDetails, new PropertyChangedEventHandler( OnUserDetailsPropertyChanged ), "UserDetails", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAvailabilityNotificationRelations.UserDetailEntityUsingUpdatedByStatic, true, signalRelatedEntity, "CrewAvailabilityNotification", resetFKFields, new int[] { (int)CrewAvailabilityNotificationFieldIndex.UpdatedBy } );
			_userDetails = null;
		}
		
		/// <summary>setups the sync logic for member _userDetails</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetails(IEntityCore relatedEntity)
		{
			// Same instance means nothing to do; otherwise the old link is torn down before the
			// new one is stored.
			if(_userDetails!=relatedEntity)
			{		
				DesetupSyncUserDetails(true, true);
				_userDetails = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetails, new PropertyChangedEventHandler( OnUserDetailsPropertyChanged ), "UserDetails", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAvailabilityNotificationRelations.UserDetailEntityUsingUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are propagated by members of this entity. It will take over property changed notifications of related entities as if they were its own.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnUserDetailsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAvailabilityNotificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used as they are; otherwise a fresh set is created. Fields must
			// exist before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAvailabilityNotificationRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAvailabilityNotificationRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new prefetch path element which contains all possible relations this entity has, which can be used in a fetch query.</summary>
		/// <returns>A ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAvailabilityNotificationHistories
		{
			// 606 is this entity's type value, as returned by LLBLGenProEntityTypeValue; the
			// second number identifies the related entity type. The relation is taken as element
			// [0] of GetRelationsForField, which returns exactly one relation for this name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAvailabilityNotificationHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationHistoryEntity, 0, null, null, null, null, "CrewAvailabilityNotificationHistories", RelationType.OneToMany); }
		}

		/// <summary> Creates a new prefetch path element which contains all possible relations this entity has, which can be used in a fetch query.</summary>
		/// <returns>A ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefings
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDebriefings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, 0, null, null, null, null, "CrewDebriefings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new prefetch path element which contains all possible relations this entity has, which can be used in a fetch query.</summary>
		/// <returns>A ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// A many-to-one path still uses a non-generic collection as its container.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new prefetch path element which contains all possible relations this entity has, which can be used in a fetch query.</summary>
		/// <returns>A ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetails
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetails", RelationType.ManyToOne); }
		}

	
		/// <summary>The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
	
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with name-value pairs. Will return the property collection located at position fieldName in the return value of this property, or null if it wasn't found.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CanIsEstimated property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CAN_IsEstimated".<br/>Table field type characteristics (type, precision, scale, length): Bit, , , 1.</remarks>
		public virtual System.Nullable<System.Boolean> CanIsEstimated
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAvailabilityNotificationFieldIndex.CanIsEstimated, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.CanIsEstimated, value); }
		}

		/// <summary>The ContractLength property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."ContractLength".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks>
		public virtual System.Nullable<System.Int32> ContractLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewAvailabilityNotificationFieldIndex.ContractLength, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.ContractLength, value); }
		}

		/// <summary>The ContractUnitType property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."ContractUnitType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.</remarks>
		public virtual System.String ContractUnitType
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationFieldIndex.ContractUnitType, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.ContractUnitType, value); }
		}

		/// <summary>The CreatedBy property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.CreatedOn, value); }
		}

		/// <summary>The CrwId property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CRW_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.CrwId, value); }
		}

		/// <summary>The FromDate property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CAN_FromDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.Nullable<System.DateTime> FromDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewAvailabilityNotificationFieldIndex.FromDate, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.FromDate, value); }
		}

		/// <summary>The Id property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CAN_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationFieldIndex.Id, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.Id, value); }
		}

		/// <summary>The IsAvailable property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."CAN_IsAvailable".<br/>Table field type characteristics (type, precision, scale, length): Bit, , , 1.</remarks>
		public virtual System.Boolean IsAvailable
		{
			get { return (System.Boolean)GetValue((int)CrewAvailabilityNotificationFieldIndex.IsAvailable, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.IsAvailable, value); }
		}

		/// <summary>The LastUpdatedDateUtc property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."LastUpdatedDateUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.DateTime LastUpdatedDateUtc
		{
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationFieldIndex.LastUpdatedDateUtc, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.LastUpdatedDateUtc, value); }
		}

		/// <summary>The PreferredOnBoardDate property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."PreferredOnBoardDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.Nullable<System.DateTime> PreferredOnBoardDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewAvailabilityNotificationFieldIndex.PreferredOnBoardDate, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.PreferredOnBoardDate, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAvailabilityNotificationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity CrewAvailabilityNotification<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwAvailabilityNotification"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAvailabilityNotificationHistoryEntity' which has to be re-fetched on every call. Only use this method when you have to (e.g. for databinding) because it impacts performance. 
		/// </summary>
		[TypeContainedAttribute(typeof(CrewAvailabilityNotificationHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity> CrewAvailabilityNotificationHistories
		{
			get { return GetOrCreateEntityCollection<CrewAvailabilityNotificationHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationHistoryEntityFactory>("CrewAvailabilityNotification", true, false, ref _crewAvailabilityNotificationHistories); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDebriefingEntity' which has to be re-fetched on every call. Only use this method when you have to (e.g. for databinding) because it impacts performance. 
		/// </summary>
		[TypeContainedAttribute(typeof(CrewDebriefingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity> CrewDebriefings
		{
			get { return GetOrCreateEntityCollection<CrewDebriefingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory>("CrewAvailabilityNotification", true, false, ref _crewDebriefings); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be re-fetched on every call. Only use this method when you have to (e.g. for databinding) because it impacts performance. </summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				// While deserializing, the link is set up directly without going through the
				// navigator logic, so the related entity is not signalled during graph
				// reconstruction.
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides of the relation
					// consistent through the named reverse member.
					SetSingleRelatedEntityNavigator(value, "CrwavailabilityNotifications", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be re-fetched on every call. Only use this method when you have to (e.g. for databinding) because it impacts performance. </summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetails
		{
			get	{ return _userDetails; }
			set
			{
				// This follows the same deserialization bypass as CrewPersonalDetail.
				if(IsDeserializing)
				{
					SetupSyncUserDetails(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAvailabilityNotification", "UserDetails", _userDetails, true);
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType enum value of the inheritance hierarchy this entity and all of its sub-types belong to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity; }
		}
		/// <summary>Called when initializing.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		#region Custom Code
		
		/// <summary> The IsValidEntity flag tells UI or service client whether the entity has passed all validation checks and is in a saveable state. Instantiating an entity does not update this flag, although it would say true because there are no validation errors yet.</summary> 
		public event System.EventHandler ValidationChanged;

		/// <summary> Sets the IsValidEntity flag, so the UI clients and service clients are aware of the entity's state.</summary> 
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so setting the same value twice raises
				// it once.
				if(_isValid != value)
				{
					_isValid = value;

					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Public method for manual validation outside the save operation. Should be called when UI changes should be validated, e.g. whenever a field changes value.</summary> 
		public bool ValidateThis()
		{
			// Rules can only add errors; a rule that returns null or empty does not clear an
			// earlier error on that field. With no rules registered, the result depends only on
			// errors already recorded.
			foreach(System.Collections.Generic.KeyValuePair<string, System.Func<System.String>> rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The field is named by the rule's key, so that key must be a property name
					// for the error and the change notification to reach bound UI.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged by every recorded field error, including those set through
			// SetRelatedEntityFieldError, not only by errors from the rules.
			IsValidEntity = ( DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 );
			return IsValidEntity;
		}

		/// <summary> Sets the Audit fields for the Entity.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration must exist or this call fails.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends with the audit name
			// is also overwritten.
			foreach(string fieldname in this.Fields.GetFieldNames())
			{
				// Audit fields that need to be set only when the Entity is new
				if(this.IsNew)
				{
					// This will override when CreatedBy is set on UI.
					if(fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// kept instead of being cleared.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					// This will override when CreatedOn is set on UI.
					if(fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is used here, not UTC, and
						// LastUpdatedDateUtc is not touched by this method. Each field reads the
						// clock separately, so CreatedOn and UpdatedOn can differ slightly.
						this.Fields[fieldname].CurrentValue = System.DateTime.Now;
					}
				}

				// This will override when UpdatedBy is set on UI.
				if(fieldname.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// This will override when UpdatedOn is set on UI.
				if(fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields, and any audit values set by the
		/// caller are saved unchanged.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and sets the key value if generated by db.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so rules see the final values.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// validation logic incase there are any.
			if(!ValidateThis())
			{
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

				if(base.DataErrorInfoErrorsPerField != null)
				{
					foreach(System.Collections.Generic.KeyValuePair<string, string> dataErrorInfo in base.DataErrorInfoErrorsPerField)
					{

						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(dataErrorInfo.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}

			// Only to be called when new.
			if(this.IsNew)
			{
				// Generation applies only to a single-field string key that is still null. An
				// empty string counts as set and is kept as it is.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(((IFieldInfo)this.PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if(((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue == null)
						{
							// Get primary key from DB
							var primaryKeyProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as a standard
							// identifier, the key stays null.
							if(primaryKeyProvider.IsEvraToStandardIdentifier(this))
							{
								string pkValue = primaryKeyProvider.GeneratePrimaryKey(this);
								((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary> Sets the Entity field error and notifies handlers of errormessage change.</summary> 
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here are not cleared by ValidateThis, so they keep the entity invalid
			// until they are removed elsewhere.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Member names holder.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail.</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name UserDetails.</summary>
			public static readonly string UserDetails = "UserDetails";
			/// <summary>Member name CrewAvailabilityNotificationHistories.</summary>
			public static readonly string CrewAvailabilityNotificationHistories = "CrewAvailabilityNotificationHistories";
			/// <summary>Member name CrewDebriefings.</summary>
			public static readonly string CrewDebriefings = "CrewDebriefings";

		}
	}
}
