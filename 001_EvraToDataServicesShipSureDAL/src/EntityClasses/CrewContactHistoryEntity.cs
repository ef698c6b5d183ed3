using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContactHistory'.<br/><br/></summary>
	[Serializable]
	public class CrewContactHistoryEntity : CommonEntityBase
	{
		private EntityCollection<CrewContactActionEntity>		_crewContactActions;
		private EntityCollection<CrewContactsScheduledEntity>		_crewContactsScheduleds;
		private EntityCollection<CrewDebriefingEntity>		_crewDebriefings;
		private CrewContactReasonEntity	_crewContactReason;
		private CrewPersonalDetailEntity	_crewPersonalDetail;
		private UserDetailEntity	_userDetail;
		private UserDetailEntity	_userDetailUpdatedBy;
		private UserTaskDetailEntity	_userTaskDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// When true, every field rule returns no error, so ValidateThis adds no errors. Errors
		/// already stored on the entity are still counted.
		/// </summary>
		public bool IsOverrideValidation { get; set; }



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static CrewContactHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// One rule per field name. The key is the field index name, so it matches the name used by
		/// SetEntityFieldError and the data error info.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewContactHistoryEntity():base("CrewContactHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContactHistoryEntity(IEntityFields2 fields):base("CrewContactHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContactHistoryEntity</param>
		public CrewContactHistoryEntity(IValidator validator):base("CrewContactHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="crcId">PK value for CrewContactHistory which data should be fetched into this CrewContactHistory object</param>
		public CrewContactHistoryEntity(System.String crcId):base("CrewContactHistoryEntity")
		{
			InitClassEmpty(null, null);
			CrcId = crcId;
		}

		/// <summary> CTor</summary>
		/// <param name="crcId">PK value for CrewContactHistory which data should be fetched into this CrewContactHistory object</param>
		/// <param name="validator">The custom validator object for this CrewContactHistoryEntity</param>
		public CrewContactHistoryEntity(System.String crcId, IValidator validator):base("CrewContactHistoryEntity")
		{
			InitClassEmpty(validator, null);
			CrcId = crcId;
		}
		

		/// <summary> CTor which is used during deserialization. </summary>
		/// <param name="info">Serialization values</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContactHistoryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The deserialization constructor bypasses InitClassEmpty, so OnInitialized does not
			// run and the rules are created here.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// Under Fast serialization the related entities and collections are not written by
			// GetObjectData, so they are not read back here either. Both sides must use the same
			// optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContactActions = (EntityCollection<CrewContactActionEntity>)info.GetValue("_crewContactActions", typeof(EntityCollection<CrewContactActionEntity>));
				_crewContactsScheduleds = (EntityCollection<CrewContactsScheduledEntity>)info.GetValue("_crewContactsScheduleds", typeof(EntityCollection<CrewContactsScheduledEntity>));
				_crewDebriefings = (EntityCollection<CrewDebriefingEntity>)info.GetValue("_crewDebriefings", typeof(EntityCollection<CrewDebriefingEntity>));
				_crewContactReason = (CrewContactReasonEntity)info.GetValue("_crewContactReason", typeof(CrewContactReasonEntity));
				// Each related entity that came through serialization is re-subscribed to
				// AfterSave, so this entity is notified when that related entity is saved.
				if(_crewContactReason!=null)
				{
					_crewContactReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailUpdatedBy = (UserDetailEntity)info.GetValue("_userDetailUpdatedBy", typeof(UserDetailEntity));
				if(_userDetailUpdatedBy!=null)
				{
					_userDetailUpdatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(_userTaskDetail!=null)
				{
					_userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup must follow the member reads so the base class sees the restored related
				// entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field has changed. This means that the related entity is unset (or set to nothing), because the PK field it's mapped on changed. </summary>
		/// <remarks>Gets called from the framework, not intended for user code use.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching loaded related entity, so a stale
			// navigator cannot disagree with the new key. A field with no navigator goes to the
			// base class.
			switch((CrewContactHistoryFieldIndex)fieldIndex)
			{
				case CrewContactHistoryFieldIndex.CcrId:
					// The arguments are (true, false): the related side is signalled, and the FK
					// field is left as it is because it already holds the new value.
					DesetupSyncCrewContactReason(true, false);
					break;
				case CrewContactHistoryFieldIndex.CrcUpdatedBy:
					DesetupSyncUserDetailUpdatedBy(true, false);
					break;
				case CrewContactHistoryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewContactHistoryFieldIndex.TskId:
					DesetupSyncUserTaskDetail(true, false);
					break;
				case CrewContactHistoryFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a property which represents a related entity, it will set it. If not recognized, it will throw an error.</summary>
		/// <param name="propertyName">Name of the property which represents the related entity.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContactReason":
					this.CrewContactReason = (CrewContactReasonEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetailUpdatedBy":
					this.UserDetailUpdatedBy = (UserDetailEntity)entity;
					break;
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				case "CrewContactActions":
					this.CrewContactActions.Add((CrewContactActionEntity)entity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)entity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations the entity has for the field with the fieldName specified. If not found, returns an empty set. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field with the fieldName specified. If not found, returns an empty set. This method is a public static to allow access to these mappings from outside of an instance of this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "CrewContactReason":
					toReturn.Add(CrewContactHistoryEntity.Relations.CrewContactReasonEntityUsingCcrId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewContactHistoryEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "UserDetail":
					toReturn.Add(CrewContactHistoryEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "UserDetailUpdatedBy":
					toReturn.Add(CrewContactHistoryEntity.Relations.UserDetailEntityUsingCrcUpdatedBy);
					break;
				case "UserTaskDetail":
					toReturn.Add(CrewContactHistoryEntity.Relations.UserTaskDetailEntityUsingTskId);
					break;
				case "CrewContactActions":
					toReturn.Add(CrewContactHistoryEntity.Relations.CrewContactActionEntityUsingCrcId);
					break;
				case "CrewContactsScheduleds":
					toReturn.Add(CrewContactHistoryEntity.Relations.CrewContactsScheduledEntityUsingCrcId);
					break;
				case "CrewDebriefings":
					toReturn.Add(CrewContactHistoryEntity.Relations.CrewDebriefingEntityUsingCrcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it returns if the relation is one-way</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for 1:1 / 1:n / n:1 </param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a property which represents a related entity, it will set it. If not recognized, it will throw an error.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the property representing a field.</param>
		/// <remarks>Unlike SetRelatedEntityProperty, this method doesn't allow for setting of TYPED lists, and therefore doesn't throw when a 1:n relation is setup. </remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContactReason":
					SetupSyncCrewContactReason(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetailUpdatedBy":
					SetupSyncUserDetailUpdatedBy(relatedEntity);
					break;
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				case "CrewContactActions":
					this.CrewContactActions.Add((CrewContactActionEntity)relatedEntity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)relatedEntity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property which has the name specified. If the property name specified is recognized as a property which represents a related entity, it will unset it. If not recognized, it will throw an error.</summary>
		/// <param name="relatedEntity">The entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property representing a field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which defines if the many-to-one reference of the related entity has to be unset as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactReason":
					// Here the arguments are (false, true): the related side started the unset, so
					// it is not signalled back, and the FK field is cleared.
					DesetupSyncCrewContactReason(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserDetailUpdatedBy":
					DesetupSyncUserDetailUpdatedBy(false, true);
					break;
				case "UserTaskDetail":
					DesetupSyncUserTaskDetail(false, true);
					break;
				case "CrewContactActions":
					base.PerformRelatedEntityRemoval(this.CrewContactActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactsScheduleds":
					base.PerformRelatedEntityRemoval(this.CrewContactsScheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDebriefings":
					base.PerformRelatedEntityRemoval(this.CrewDebriefings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity via foreign key fields and which are currently loaded. Currently loaded means that a related entity was set, but possibly not yet saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entities referencing this entity and which are currently loaded. Currently loaded means that a related entity was set, but possibly not yet saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
						
			if(_crewContactReason!=null)
			{
				toReturn.Add(_crewContactReason);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetailUpdatedBy!=null)
			{
				toReturn.Add(_userDetailUpdatedBy);
			}
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}

			return toReturn;
		}

		/// <summary>Collects all IEntityCollections referenced by this entity, which have this entity as the start of the relation, e.g. this entity is the 'parent' in that relation. Only member collection which aren't null are considered</summary>
		/// <returns>a list of all entity collections with as start of the relation this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			toReturn.Add(this.CrewContactActions);
			toReturn.Add(this.CrewContactsScheduleds);
			toReturn.Add(this.CrewDebriefings);

			return toReturn;
		}

		/// <summary> Determines whether this entity is serializable</summary>
		/// <remarks>Raises a ORMSerializationException if this entity has IsDirty set to true and implements persistence, to prevent write actions after deserialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null, so
				// the receiver does not get graph data for a row being removed.
				info.AddValue("_crewContactActions", ((_crewContactActions!=null) && (_crewContactActions.Count>0) && !this.MarkedForDeletion)?_crewContactActions:null);
				info.AddValue("_crewContactsScheduleds", ((_crewContactsScheduleds!=null) && (_crewContactsScheduleds.Count>0) && !this.MarkedForDeletion)?_crewContactsScheduleds:null);
				info.AddValue("_crewDebriefings", ((_crewDebriefings!=null) && (_crewDebriefings.Count>0) && !this.MarkedForDeletion)?_crewDebriefings:null);
				info.AddValue("_crewContactReason", (!this.MarkedForDeletion?_crewContactReason:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetailUpdatedBy", (!this.MarkedForDeletion?_userDetailUpdatedBy:null));
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the relationmappings for the relations this entity has with other entity types, which are persisted in the database.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContactHistoryRelations().GetAllRelations();
		}

		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactActions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current CrcId. On a new entity the key is still null
			// until the first save assigns it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactActionFields.CrcId, null, ComparisonOperator.Equal, this.CrcId));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactsScheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactsScheduledFields.CrcId, null, ComparisonOperator.Equal, this.CrcId));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingFields.CrcId, null, ComparisonOperator.Equal, this.CrcId));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactReasonFields.CcrId, null, ComparisonOperator.Equal, this.CcrId));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The updated-by user is matched on UserDetail.UsrId through CrcUpdatedBy, not through
			// UsrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CrcUpdatedBy));
			return bucket;
		}
		
		/// <summary>Used internally. Returns relation info which specifies a relation to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TskId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of construct new entity objects for this entity type.</summary>
		/// <remarks>
		/// Is used in situations where code has to create new entity objects, but not necessarily of this particular type. For example in 
		/// EntityCollection where the user can add entity objects of a certain type or any of its subtypes.
		/// </remarks>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContactHistoryEntityFactory));
		}
		
		/// <summary> Adds all member entity collections which have to be persisted, to the queue passed in.</summary>
		/// <param name="collectionsQueue"> Queue where all member entity collections which have to be persisted are added.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue.
			// Reordering one of them assigns collections to the wrong members.
			collectionsQueue.Enqueue(_crewContactActions);
			collectionsQueue.Enqueue(_crewContactsScheduleds);
			collectionsQueue.Enqueue(_crewDebriefings);
		}
		
		/// <summary>Sets member entity collections which had to be persisted, from the queue passed in.</summary>
		/// <param name="collectionsQueue"> Queue where all member entity collections which had to be persisted are fetched</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			_crewContactActions = (EntityCollection<CrewContactActionEntity>)collectionsQueue.Dequeue();
			_crewContactsScheduleds = (EntityCollection<CrewContactsScheduledEntity>)collectionsQueue.Dequeue();
			_crewDebriefings = (EntityCollection<CrewDebriefingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Returns true if there are entity collections to be persisted in this entity, false otherwise.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts once it has been created, even if it is empty. Reading any
			// collection navigator creates it.
			toReturn |= (this._crewContactActions != null);
			toReturn |= (this._crewContactsScheduleds != null);
			toReturn |= (this._crewDebriefings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates new empty entity collections if required and adds them to the queue</summary>
		/// <param name="collectionsQueue">the queue to add the newly instantiated member entity collections to. </param>
		/// <param name="requiredQueue">the queue of booleans which tell for which collections in the collectionsqueue parameter an instance has to created </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// One flag is taken from requiredQueue per collection, in the same order as the other
			// queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContactActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContactsScheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactsScheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDebriefingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingEntityFactory))) : null);
		}

		/// <summary> Gets data related to entites related to this entity, to store in this entity's fields.
		///  with the current state of this entity</summary>
		/// <returns>array with objects with which the fields which store data about related entites</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContactReason", _crewContactReason);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetailUpdatedBy", _userDetailUpdatedBy);
			toReturn.Add("UserTaskDetail", _userTaskDetail);
			toReturn.Add("CrewContactActions", _crewContactActions);
			toReturn.Add("CrewContactsScheduleds", _crewContactsScheduleds);
			toReturn.Add("CrewDebriefings", _crewDebriefings);
			return toReturn;
		}

				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();

		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty property table, so a lookup by any field name finds an
			// entry instead of failing.
			_fieldsCustomProperties.Add("AplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcAvailabledate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcAvailEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcDocChecked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcIsAltMobileNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcIsUnicode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcOfficeInitiated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcSitIdVisited", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcSmsmessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcSmsmobileNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcSmsresponseNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcSmssentDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcSmssentStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CruId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
				

		/// <summary>Removes the sync logic for member _crewContactReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContactReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewContactReason, new PropertyChangedEventHandler( OnCrewContactReasonPropertyChanged ), "CrewContactReason", StaticCrewContactHistoryRelations.CrewContactReasonEntityUsingCcrIdStatic, true, signalRelatedEntity, "CrewContactHistories", resetFKFields, new int[] { (int)CrewContactHistoryFieldIndex.CcrId } );		
			_crewContactReason = null;
		}
		
		/// <summary> setups the sync logic for member _crewContactReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContactReason(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing. This avoids unsubscribing and
			// then re-subscribing the same entity.
			if(_crewContactReason!=relatedEntity)
			{		
				// The old entity is unhooked and the FK field is reset before the new one is
				// attached, so the FK is never left pointing at the previous reason.
				DesetupSyncCrewContactReason(true, true);
				_crewContactReason = (CrewContactReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewContactReason, new PropertyChangedEventHandler( OnCrewContactReasonPropertyChanged ), "CrewContactReason", StaticCrewContactHistoryRelations.CrewContactReasonEntityUsingCcrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from a related entity of type CrewContactReasonEntity</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Property changed data, name of the property in the related entity which changed and the new value of that property in the related entity</param>
		private void OnCrewContactReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewContactHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewContactHistories", resetFKFields, new int[] { (int)CrewContactHistoryFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewContactHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from a related entity of type CrewPersonalDetailEntity</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Property changed data, name of the property in the related entity which changed and the new value of that property in the related entity</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewContactHistoryRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewContactHistory", resetFKFields, new int[] { (int)CrewContactHistoryFieldIndex.UsrId } );		
			_userDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewContactHistoryRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from a related entity of type UserDetailEntity</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Property changed data, name of the property in the related entity which changed and the new value of that property in the related entity</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailUpdatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticCrewContactHistoryRelations.UserDetailEntityUsingCrcUpdatedByStatic, true, signalRelatedEntity, "CrewContactHistoryUpdatedBy", resetFKFields, new int[] { (int)CrewContactHistoryFieldIndex.CrcUpdatedBy } );		
			_userDetailUpdatedBy = null;
		}
		
		/// <summary> setups the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailUpdatedBy(IEntityCore relatedEntity)
		{
			if(_userDetailUpdatedBy!=relatedEntity)
			{		
				DesetupSyncUserDetailUpdatedBy(true, true);
				_userDetailUpdatedBy = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticCrewContactHistoryRelations.UserDetailEntityUsingCrcUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from a related entity of type UserDetailEntity</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Property changed data, name of the property in the related entity which changed and the new value of that property in the related entity</param>
		private void OnUserDetailUpdatedByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _userTaskDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", StaticCrewContactHistoryRelations.UserTaskDetailEntityUsingTskIdStatic, true, signalRelatedEntity, "CrewContactHistories", resetFKFields, new int[] { (int)CrewContactHistoryFieldIndex.TskId } );		
			_userTaskDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			if(_userTaskDetail!=relatedEntity)
			{		
				DesetupSyncUserTaskDetail(true, true);
				_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", StaticCrewContactHistoryRelations.UserTaskDetailEntityUsingTskIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from a related entity of type UserTaskDetailEntity</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Property changed data, name of the property in the related entity which changed and the new value of that property in the related entity</param>
		private void OnUserTaskDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContactHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();

			// Supplied fields are used as given. Only a null fields argument creates a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized before OnInitialized, which builds the validation rules.
			InitClassMembers();

			OnInitialized();

		}



		/// <summary> Gets the IEntityRelations the type this collection is based on has with other entities.</summary>
		public static CrewContactHistoryRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new CrewContactHistoryRelations(); }
		}
		
		/// <summary> Gets the custom properties Dictionary for this entity, with per custom property name the value. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		


		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactActions
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewContactActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactActionEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContactActions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactActionEntity, 0, null, null, null, null, "CrewContactActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactsScheduleds
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewContactsScheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactsScheduledEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContactsScheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, 0, null, null, null, null, "CrewContactsScheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewDebriefingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewDebriefings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, 0, null, null, null, null, "CrewDebriefings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactReason
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactReasonEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContactReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactReasonEntity, 0, null, null, null, null, "CrewContactReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailUpdatedBy
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserDetailUpdatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Returns a new PrefetchPathElement2 instance, which contains all the prefetch path elements required to walk the relations from this entity to the other entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewContactHistoryEntity.CustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom properties hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewContactHistoryEntity.FieldsCustomProperties; }
		}

		/// <summary> The AplId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."APL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String AplId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.AplId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.AplId, value); }		
		}

		/// <summary> The CcmId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CCM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CcmId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CcmId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CcmId, value); }		
		}

		/// <summary> The CcrId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CCR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.String CcrId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CcrId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CcrId, value); }		
		}

		/// <summary> The CctId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CCT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CctId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CctId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CctId, value); }		
		}

		/// <summary> The CrcAvailabledate property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_AVAILABLEDATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.DateTime> CrcAvailabledate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewContactHistoryFieldIndex.CrcAvailabledate, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcAvailabledate, value); }		
		}

		/// <summary> The CrcAvailEndDate property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_AVAIL_END_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.DateTime> CrcAvailEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewContactHistoryFieldIndex.CrcAvailEndDate, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcAvailEndDate, value); }		
		}

		/// <summary> The CrcCancelled property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.Boolean CrcCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewContactHistoryFieldIndex.CrcCancelled, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcCancelled, value); }		
		}

		/// <summary> The CrcDate property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.DateTime CrcDate
		{
			get { return (System.DateTime)GetValue((int)CrewContactHistoryFieldIndex.CrcDate, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcDate, value); }		
		}

		/// <summary> The CrcDocChecked property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_DOC_CHECKED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CrcDocChecked
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewContactHistoryFieldIndex.CrcDocChecked, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcDocChecked, value); }		
		}

		/// <summary> The CrcId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, True, False, False, False</remarks>
		public virtual System.String CrcId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcId, value); }		
		}

		/// <summary> The CrcIsAltMobileNumber property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_IS_ALT_MOBILE_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CrcIsAltMobileNumber
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewContactHistoryFieldIndex.CrcIsAltMobileNumber, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcIsAltMobileNumber, value); }		
		}

		/// <summary> The CrcIsUnicode property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_IS_UNICODE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CrcIsUnicode
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewContactHistoryFieldIndex.CrcIsUnicode, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcIsUnicode, value); }		
		}

		/// <summary> The CrcOfficeInitiated property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_OFFICE_INITIATED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.Boolean CrcOfficeInitiated
		{
			get { return (System.Boolean)GetValue((int)CrewContactHistoryFieldIndex.CrcOfficeInitiated, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcOfficeInitiated, value); }		
		}

		/// <summary> The CrcRemarks property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_REMARKS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5000.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.String CrcRemarks
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcRemarks, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcRemarks, value); }		
		}

		/// <summary> The CrcSitIdVisited property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_SIT_ID_VISITED".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CrcSitIdVisited
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcSitIdVisited, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcSitIdVisited, value); }		
		}

		/// <summary> The CrcSmsmessage property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_SMSMESSAGE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4096.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CrcSmsmessage
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcSmsmessage, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcSmsmessage, value); }		
		}

		/// <summary> The CrcSmsmobileNumber property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_SMSMOBILE_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CrcSmsmobileNumber
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcSmsmobileNumber, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcSmsmobileNumber, value); }		
		}

		/// <summary> The CrcSmsresponseNumber property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_SMSRESPONSE_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CrcSmsresponseNumber
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcSmsresponseNumber, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcSmsresponseNumber, value); }		
		}

		/// <summary> The CrcSmssentDateTime property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_SMSSENT_DATETIME".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.DateTime> CrcSmssentDateTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewContactHistoryFieldIndex.CrcSmssentDateTime, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcSmssentDateTime, value); }		
		}

		/// <summary> The CrcSmssentStatus property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_SMSSENT_STATUS".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CrcSmssentStatus
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewContactHistoryFieldIndex.CrcSmssentStatus, false); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcSmssentStatus, value); }		
		}

		/// <summary> The CrcType property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.String CrcType
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcType, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcType, value); }		
		}

		/// <summary> The CrcUpdatedBy property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.String CrcUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrcUpdatedBy, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcUpdatedBy, value); }		
		}

		/// <summary> The CrcUpdatedOn property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.DateTime CrcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactHistoryFieldIndex.CrcUpdatedOn, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrcUpdatedOn, value); }		
		}

		/// <summary> The CruId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRU_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CruId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CruId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CruId, value); }		
		}

		/// <summary> The CrwId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."CRW_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.CrwId, value); }		
		}

		/// <summary> The Rowguid property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContactHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.Rowguid, value); }		
		}

		/// <summary> The TskId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."TSK_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): True, False, False, False, False</remarks>
		public virtual System.String TskId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.TskId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.TskId, value); }		
		}

		/// <summary> The UsrId property of the Entity CrewContactHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactHistory"."USR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, is computed): False, False, False, False, False</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrewContactHistoryFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrewContactHistoryFieldIndex.UsrId, value); }		
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewContactActions' to all 'CrewContactActionEntities'; of this 'CrewContactHistoryEntity' </summary>
		[TypeContainedAttribute(typeof(CrewContactActionEntity))]
		public virtual EntityCollection<CrewContactActionEntity> CrewContactActions { get { return GetOrCreateEntityCollection<CrewContactActionEntity, CrewContactActionEntityFactory>("CrewContactHistory", true, false, ref _crewContactActions); } }
		/// <summary> Represents the navigator which is mapped onto the association 'CrewContactsScheduleds' to all 'CrewContactsScheduledEntities'; of this 'CrewContactHistoryEntity' </summary>
		[TypeContainedAttribute(typeof(CrewContactsScheduledEntity))]
		public virtual EntityCollection<CrewContactsScheduledEntity> CrewContactsScheduleds { get { return GetOrCreateEntityCollection<CrewContactsScheduledEntity, CrewContactsScheduledEntityFactory>("CrewContactHistory", true, false, ref _crewContactsScheduleds); } }
		/// <summary> Represents the navigator which is mapped onto the association 'CrewDebriefings' to all 'CrewDebriefingEntities'; of this 'CrewContactHistoryEntity' </summary>
		[TypeContainedAttribute(typeof(CrewDebriefingEntity))]
		public virtual EntityCollection<CrewDebriefingEntity> CrewDebriefings { get { return GetOrCreateEntityCollection<CrewDebriefingEntity, CrewDebriefingEntityFactory>("CrewContactHistory", true, false, ref _crewDebriefings); } }

		/// <summary> Represents the navigator which is mapped onto the association 'CrewContactReason'.</summary>
		[Browsable(false)]
		public virtual CrewContactReasonEntity CrewContactReason
		{
			get { return _crewContactReason; }
			set
			{
				// During deserialization the navigator is wired directly, without the change
				// signalling done outside deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncCrewContactReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactHistories", "CrewContactReason", _crewContactReason, true); 
				}
			}
		}		

		/// <summary> Represents the navigator which is mapped onto the association 'CrewPersonalDetail'.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactHistories", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'UserDetail'.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					// The reverse navigator names differ by association: "CrewContactHistory" for
					// UserDetail, "CrewContactHistoryUpdatedBy" for UserDetailUpdatedBy, and
					// "CrewContactHistories" elsewhere. Each must match the name on the related
					// entity.
					SetSingleRelatedEntityNavigator(value, "CrewContactHistory", "UserDetail", _userDetail, true); 
				}
			}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'UserDetailUpdatedBy'.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailUpdatedBy
		{
			get { return _userDetailUpdatedBy; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailUpdatedBy(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactHistoryUpdatedBy", "UserDetailUpdatedBy", _userDetailUpdatedBy, true); 
				}
			}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'UserTaskDetail'.</summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get { return _userTaskDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserTaskDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactHistories", "UserTaskDetail", _userTaskDetail, true); 
				}
			}
		}




	
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity, or in case of a subtype, the entity type of the supertype.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity; } }

		/// <summary>
		///     Implements the rules which should be used for each specific property
		///     to validate it.
		/// </summary>
		private void CreateValidationRules()
		{
			_validationRules[CrewContactHistoryFieldIndex.CrcRemarks.ToString()] =
				() =>
				{
					var errors = string.Empty;
					// Each check is skipped when IsOverrideValidation is true, so an overridden
					// entity passes even with null or blank remarks. Later checks overwrite
					// earlier ones, so at most one message is returned, and an empty string means
					// the field is valid.
					if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CrcRemarks))
					{
						errors = "Remarks cannot be blank";
					}

					// The length checks trim first, so "  ab  " counts as 2 characters and fails.
					// Whitespace-only input never reaches this check because the blank check above
					// already caught it.
					if (!IsOverrideValidation && !string.IsNullOrWhiteSpace(CrcRemarks) && CrcRemarks.Trim().Length < 3)
					{
						errors = "Remarks should contain at least 3 characters";
					}

					// The limit matches the 5000 length of the CRC_REMARKS column. Trimming means
					// a value with surrounding spaces can exceed 5000 raw characters and still
					// pass this check.
					if (!IsOverrideValidation && !string.IsNullOrWhiteSpace(CrcRemarks) && CrcRemarks.Trim().Length > 5000)
					{
						errors = "Remarks should not contain more than 5000 characters";
					}

					return errors;
				};

			_validationRules[CrewContactHistoryFieldIndex.UsrId.ToString()] = () =>
			{
				var errors = string.Empty;

				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(UsrId))
				{
					errors = "Contacted by cannot be blank";
				}

				return errors;
			};

			_validationRules[CrewContactHistoryFieldIndex.CcrId.ToString()] = () =>
			{
				var errors = string.Empty;

				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CcrId))
				{
					errors = "Contact reason cannot be blank";
				}

				return errors;
			};
		}

		/// <summary>
		/// Method is used to create validation rules
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		#region Data Error Info Members

		/// <summary>
		///     Event to raise when validation state has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     Gets or sets whether or not the entity is in a valid state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					// The event fires only on an actual change, so setting the same value twice
					// raises it once.
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		///     Method validates the current entity
		/// </summary>
		/// <returns>whether or not the entity is valid</returns>
		public bool ValidateThis()
		{
			foreach (var k in _validationRules)
			{
				// Rules run in dictionary order, and all of them run, so every failing field gets
				// its own error rather than stopping at the first.
				var result = k.Value();

				// A passing rule clears an error set on an earlier call.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(k.Key, result, false);
					// Raising PropertyChanged for the field name lets bound views pick up the new
					// error text.
					OnPropertyChanged(k.Key);
				}
				else
				{
					SetEntityFieldError(k.Key, string.Empty, false);
					OnPropertyChanged(k.Key);
				}
			}

			// Validity is judged from all field errors held by the entity, not only those set just
			// now. An error added through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion Data Error Info Members

		#region Audit

		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a ServiceLocator provider must be
			// configured before any save. Without one, ServiceLocator.Current fails.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by field index. Any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, and for this entity
			// that means CrcUpdatedBy and CrcUpdatedOn.
			foreach (var k in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, including the first.
				if (IsNew)
				{
					if (k.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-field keeps its existing value
						// instead of being set to null. CrcUpdatedBy is a non-nullable foreign
						// key, so an unset value reaches the database as whatever was assigned
						// earlier.
						if (user.GetCurrentUser().UserId != null)
							Fields[k].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (k.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, is stored.
						Fields[k].CurrentValue = DateTime.Now;
					}
				}

				if (k.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[k].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (k.EndsWith("UpdatedOn"))
				{
					Fields[k].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is true, OnBeforeEntitySave leaves all audit fields untouched.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///     Sets the audit fields, validates the entity and generates a primary key before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so a rule that checked CrcUpdatedBy would see
			// the stamped value.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller must fill CrcUpdatedBy and CrcUpdatedOn
			// itself, because both columns are non-nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

				// Validation runs whether or not auditing is bypassed. Only IsOverrideValidation
				// turns off the rules.
				if (!ValidateThis())
				{
					var errorInfo = new StringBuilder();

					if (DataErrorInfoErrorsPerField != null)
					{
						// Messages are joined with a leading newline each, one per field in error,
						// and none of them carries its field name.
						foreach (var error in DataErrorInfoErrorsPerField)
						{
							errorInfo.Append(Environment.NewLine);
							errorInfo.Append(error.Value);
						}
					}

					// The exception is thrown from within the save pipeline, so the row is not
					// written.
					throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorInfo}", this);
				}

				// A key is generated only for a new entity with a single string primary key that
				// is still null. A key set by the caller, for example through the crcId
				// constructor, is kept.
				if (IsNew)
				{
					if (PrimaryKeyFields.Count == 1)
					{
						if (PrimaryKeyFields[0].DataType == typeof(string))
						{
							if ((string)PrimaryKeyFields[0].CurrentValue == null)
							{
								var val = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity follows the standard
								// identifier scheme. If it does not, the key stays null and the
								// save proceeds with no key.
								if (val.IsEvraToStandardIdentifier(this))
								{
									var primaryKeyValue = val.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
								}
							}
						}
					}
				}
		}

		#endregion Audit
		
		/// <summary>
		/// This lets callers attach an error found on a related entity to this entity. That error
		/// then counts in the next ValidateThis result, because validity is read from all stored
		/// field errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region MemberNames

		/// <summary>
		///     Names of members which are mapped on field values in this Entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContactReason</summary>
			public static readonly string CrewContactReason = "CrewContactReason";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name UserDetailUpdatedBy</summary>
			public static readonly string UserDetailUpdatedBy = "UserDetailUpdatedBy";
			/// <summary>Member name UserTaskDetail</summary>
			public static readonly string UserTaskDetail = "UserTaskDetail";
			/// <summary>Member name CrewContactActions</summary>
			public static readonly string CrewContactActions = "CrewContactActions";
			/// <summary>Member name CrewContactsScheduleds</summary>
			public static readonly string CrewContactsScheduleds = "CrewContactsScheduleds";
			/// <summary>Member name CrewDebriefings</summary>
			public static readonly string CrewDebriefings = "CrewDebriefings";

		}
		#endregion	
	}
}
