using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskRecipient'.<br/><br/></summary>
	[Serializable]
	public class UserTaskRecipientEntity : CommonEntityBase
	{
		private EntityCollection<UserTaskNoteEntity> _userTaskNotes;
		private EntityCollection<UserTaskResponseDataEntity> _userTaskResponseDatas;
		private CrewPoolEntity _crewPool;
		private CrewPoolTeamEntity _crwpoolTeam;
		private ApiClientEntity _apiClient;
		private ApiClientUserEntity _apiClientUser;
		private UserDetailEntity _userDetail;
		private UserTaskDetailEntity _userTaskDetail;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVariables
		private bool _isValid;

		/// <summary>
		/// Adds a new, undeleted note with the given text to this recipient's notes. The text is
		/// stored as passed, with no trimming or null check. The note is persisted with the next
		/// save of this entity graph.
		/// </summary>
		public void AddRecipientNote(string note)
		{
			// The collection getter creates the collection on first access, so this check guards
			// only against a null return from that helper.
			if (this.UserTaskNotes != null)
			{
				this.UserTaskNotes.Add(new UserTaskNoteEntity { IsDeleted = false, Content = note });
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static UserTaskRecipientEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public UserTaskRecipientEntity() : base("UserTaskRecipientEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskRecipientEntity(IEntityFields2 fields) : base("UserTaskRecipientEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this UserTaskRecipientEntity</param>
		public UserTaskRecipientEntity(IValidator validator) : base("UserTaskRecipientEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for UserTaskRecipient which data should be fetched into this UserTaskRecipient object</param>
		public UserTaskRecipientEntity(System.String id) : base("UserTaskRecipientEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here; an adapter fetch must follow to
			// load the row.
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for UserTaskRecipient which data should be fetched into this UserTaskRecipient object</param>
		/// <param name="validator">The custom validator object for this UserTaskRecipientEntity</param>
		public UserTaskRecipientEntity(System.String id, IValidator validator) : base("UserTaskRecipientEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private ctor for deserialization using the GetObjectData pattern.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskRecipientEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, the related entities and collections are not written by
			// GetObjectData. They are also not read back here, so both sides must use the same
			// setting. FixupDeserialization is skipped as well in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names read here must match the names written in GetObjectData exactly. A
				// name written there but missing here, or the reverse, makes info.GetValue throw.
				this._userTaskNotes = (EntityCollection<UserTaskNoteEntity>)info.GetValue("_userTaskNotes", typeof(EntityCollection<UserTaskNoteEntity>));
				this._userTaskResponseDatas = (EntityCollection<UserTaskResponseDataEntity>)info.GetValue("_userTaskResponseDatas", typeof(EntityCollection<UserTaskResponseDataEntity>));
				this._crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				// Event subscriptions do not survive binary serialization. Each restored related
				// entity gets its AfterSave handler attached again, so saves of that entity still
				// reach this one.
				if(this._crewPool!=null)
				{
					this._crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crwpoolTeam = (CrewPoolTeamEntity)info.GetValue("_crwpoolTeam", typeof(CrewPoolTeamEntity));
				if(this._crwpoolTeam!=null)
				{
					this._crwpoolTeam.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._apiClient = (ApiClientEntity)info.GetValue("_apiClient", typeof(ApiClientEntity));
				if(this._apiClient!=null)
				{
					this._apiClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._apiClientUser = (ApiClientUserEntity)info.GetValue("_apiClientUser", typeof(ApiClientUserEntity));
				if(this._apiClientUser!=null)
				{
					this._apiClientUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(this._userDetail!=null)
				{
					this._userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(this._userTaskDetail!=null)
				{
					this._userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every member reference is restored, so field and relation
				// information is rebuilt against the final object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalActions
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is unset, utilizing the related entity's resync logic if available.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Runs when a foreign key value is changed directly. The matching related entity is
			// detached and told about it (signal true), but foreign key fields are not reset
			// (false), so the value just assigned survives.
			switch((UserTaskRecipientFieldIndex)fieldIndex)
			{
				case UserTaskRecipientFieldIndex.ApiClientId:
					DesetupSyncApiClient(true, false);
					break;
				case UserTaskRecipientFieldIndex.ApiUserId:
					DesetupSyncApiClientUser(true, false);
					break;
				case UserTaskRecipientFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case UserTaskRecipientFieldIndex.PotId:
					DesetupSyncCrwpoolTeam(true, false);
					break;
				case UserTaskRecipientFieldIndex.ShipsureUserId:
					DesetupSyncUserDetail(true, false);
					break;
				case UserTaskRecipientFieldIndex.TaskId:
					DesetupSyncUserTaskDetail(true, false);
					break;
				default:
					// Fields that are not foreign keys, such as StatusId or the audit fields, go
					// to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names here must match the property names and the names in GetRelationsForField
			// and MemberNames. A misspelled name falls through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrwpoolTeam":
					this.CrwpoolTeam = (CrewPoolTeamEntity)entity;
					break;
				case "ApiClient":
					this.ApiClient = (ApiClientEntity)entity;
					break;
				case "ApiClientUser":
					this.ApiClientUser = (ApiClientUserEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				case "UserTaskNotes":
					// For the 1:n sides the entity is added to the collection rather than
					// replacing it, so repeated calls append.
					this.UserTaskNotes.Add((UserTaskNoteEntity)entity);
					break;
				case "UserTaskResponseDatas":
					this.UserTaskResponseDatas.Add((UserTaskResponseDataEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed. Used by the fieldsByTypeCollection framework to traverse property setters.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field passed. If the field isn't present in this entityType, the method returns an empty collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations this entity has for the field passed</returns>
		/// <remarks>Will always return an empty collection for fields which aren't of an entity type (so which aren't related to other entities)</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name, or a name for a plain field, returns an empty collection rather
			// than null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrwpoolTeam":
					toReturn.Add(Relations.CrewPoolTeamEntityUsingPotId);
					break;
				case "ApiClient":
					toReturn.Add(Relations.ApiClientEntityUsingApiClientId);
					break;
				case "ApiClientUser":
					toReturn.Add(Relations.ApiClientUserEntityUsingApiUserId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingShipsureUserId);
					break;
				case "UserTaskDetail":
					toReturn.Add(Relations.UserTaskDetailEntityUsingTaskId);
					break;
				case "UserTaskNotes":
					toReturn.Add(Relations.UserTaskNoteEntityUsingRecipientId);
					break;
				case "UserTaskResponseDatas":
					toReturn.Add(Relations.UserTaskResponseDataEntityUsingRecipientId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the all-one relations in oneWayRelations. Returns true if the relation is full, ready for commit.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays 0. For the
			// null case the answer comes from the base check alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}	
		}
		
		/// <summary>Sets the specified entity as the related entity of this entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which maps the relation in this entity's type</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Single related entities go through the sync setup, which subscribes to change events
			// and syncs the foreign key. Collections simply receive the entity.
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrwpoolTeam":
					SetupSyncCrwpoolTeam(relatedEntity);
					break;
				case "ApiClient":
					SetupSyncApiClient(relatedEntity);
					break;
				case "ApiClientUser":
					SetupSyncApiClientUser(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				case "UserTaskNotes":
					this.UserTaskNotes.Add((UserTaskNoteEntity)relatedEntity);
					break;
				case "UserTaskResponseDatas":
					this.UserTaskResponseDatas.Add((UserTaskResponseDataEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of this entity which maps on the field with the name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity from this entity</param>
		/// <param name="fieldName">Name of the field which maps the relation in this entity's type</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the relations of the entities that are related.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// When a related entity is removed from its side, this entity is not signalled back
			// (false), but its foreign key field is reset (true). For the collections, removal
			// goes through the base method, which honours the caller's signal flag.
			switch(fieldName)
			{
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrwpoolTeam":
					DesetupSyncCrwpoolTeam(false, true);
					break;
				case "ApiClient":
					DesetupSyncApiClient(false, true);
					break;
				case "ApiClientUser":
					DesetupSyncApiClientUser(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserTaskDetail":
					DesetupSyncUserTaskDetail(false, true);
					break;
				case "UserTaskNotes":
					base.PerformRelatedEntityRemoval(this.UserTaskNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskResponseDatas":
					base.PerformRelatedEntityRemoval(this.UserTaskResponseDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List of directly depending entity objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity.</summary>
		/// <returns>List of directly related entities through FK fields.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists only the many-to-one targets that are loaded. A related entity referenced only
			// by its foreign key value and not loaded is not included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crwpoolTeam!=null)
			{
				toReturn.Add(_crwpoolTeam);
			}
			if(_apiClient!=null)
			{
				toReturn.Add(_apiClient);
			}
			if(_apiClientUser!=null)
			{
				toReturn.Add(_apiClientUser);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}
			return toReturn;
		}

		/// <summary>Gets the datacontainers which are alreay present in this entity, for example, entity collections for 1:n related entities and single entity references for n:1 related entities. Used by by DAO.Refetch() to clean out current related entity data when a refetch is requested. </summary>
		/// <returns>List of datacontainers (entity collections and/or single entities) which are currently non-empty and already populated, and are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Both collections are always returned, even when empty. Reading the properties
			// creates them if needed.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(UserTaskNotes);
			toReturn.Add(UserTaskResponseDatas);
			return toReturn;
		}

		/// <summary>ISerializable member. Called by .NET's serialuzation mechanism. This uses .NET 2.0 binary serialization so it stores all non-transient field values. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the payload small. Everything
				// related is dropped when this entity is marked for deletion. After a round trip,
				// an empty collection is therefore recreated empty by its getter rather than
				// restored.
				info.AddValue("_userTaskNotes", ((this._userTaskNotes!=null) && (this._userTaskNotes.Count>0) && !this.MarkedForDeletion)?this._userTaskNotes:null);
				info.AddValue("_userTaskResponseDatas", ((this._userTaskResponseDatas!=null) && (this._userTaskResponseDatas.Count>0) && !this.MarkedForDeletion)?this._userTaskResponseDatas:null);
				// An entity marked for deletion serializes without any of its single related
				// entities, so the receiving side gets no reference to them.
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crwpoolTeam", (!this.MarkedForDeletion?_crwpoolTeam:null));
				info.AddValue("_apiClient", (!this.MarkedForDeletion?_apiClient:null));
				info.AddValue("_apiClientUser", (!this.MarkedForDeletion?_apiClientUser:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
				// __LLBLGENPRO_USER_CODE_REGION_END

			}




			// The base data is written after the related members, whichever optimization mode is
			// set.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the UserTaskRecipientEntity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new UserTaskRecipientRelations().GetAllRelations();
		}

		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity UserTaskNote, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current Id. On a new entity whose key has not been generated
			// yet, Id is null and the predicate matches no stored rows.
			bucket.PredicateExpression.Add(UserTaskNoteFields.RecipientId == this.Id);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity UserTaskResponseData, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskResponseDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserTaskResponseDataFields.RecipientId == this.Id);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity CrewPool, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each many-to-one predicate compares the target's key with this entity's foreign key
			// column. A null foreign key gives a predicate that matches nothing.
			bucket.PredicateExpression.Add(CrewPoolFields.CplId == this.CplId);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity CrwpoolTeam, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwpoolTeam()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewPoolTeamFields.Id == this.PotId);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity ApiClient, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApiClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ApiClientFields.ClientId == this.ApiClientId);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity ApiClientUser, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApiClientUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ApiClientUserFields.Id == this.ApiUserId);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity UserDetail, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserDetailFields.UsrId == this.ShipsureUserId);
			return bucket;
		}
		
		/// <summary>Returns corresponding LLBLGen Pro RelationPredicateBucket object for this entity for the relation to entity UserTaskDetail, so it can be used for predicate construction.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserTaskDetailFields.Id == this.TaskId);
			return bucket;
		}


		/// <summary>Gets a new instance for the factory related to this entity</summary>
		/// <returns>Factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory));
		}

		/// <summary> Fills the passed in queue with member entity collections one level lower than this entity. Used by DataAdapter's Save() logic. </summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of Enqueue here must match the Dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue: base members first, then notes, then response
			// data.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			collectionsQueue.Enqueue(_userTaskNotes);
			collectionsQueue.Enqueue(_userTaskResponseDatas);
		}
		

		/// <summary> Gets from the passed in queue the list of entities and assigns it to the member entity collection one level lower. Used by DataAdapter's Save() logic. </summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// The casts assume the queue was filled in the order notes then response data. A
			// different order throws an InvalidCastException.
			this._userTaskNotes = (EntityCollection<UserTaskNoteEntity>)collectionsQueue.Dequeue();
			this._userTaskResponseDatas = (EntityCollection<UserTaskResponseDataEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Returns a bool indicating whether any member entity Collection or an Single Entity reference is populated, based on the passed in deserialization info object </summary>
		/// <returns>True if this entity has any of its member entity properties populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here.
			toReturn |= _userTaskNotes != null;
			toReturn |= _userTaskResponseDatas != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Populates the queue with the list of member entity collections this entity instance has. Used by DataAdapter's Save() of dependent entity trees</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">An entity type indexed queue whose contents are populated by using the value as an index into the bool array, which declares whether the member collection at that index needs to be included in the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// requiredQueue gives one flag per member collection, in the same order. A false flag
			// enqueues null so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskNoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskResponseDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskResponseDataEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every relation name is present, even when its value is null. Consumers can rely on
			// all eight keys existing.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrwpoolTeam", _crwpoolTeam);
			toReturn.Add("ApiClient", _apiClient);
			toReturn.Add("ApiClientUser", _apiClientUser);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserTaskDetail", _userTaskDetail);
			toReturn.Add("UserTaskNotes", _userTaskNotes);
			toReturn.Add("UserTaskResponseDatas", _userTaskResponseDatas);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so code in that hook
			// can use injected services.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per AppDomain from the static constructor. Each field gets its own empty
			// dictionary, keyed by the property name, not by the column name (for example Rowguid,
			// not rowguid).
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApiClientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApiUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReadDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipsureUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusChangedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusChangedDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler from the current CrewPool, optionally notifies
			// its UserTaskRecipients side, and optionally resets CplId. The field is cleared only
			// afterwards, because the base call needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "UserTaskRecipients", resetFKFields, new int[] { (int)UserTaskRecipientFieldIndex.CplId } );
			_crewPool = null;
		}
		
		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, the entity would
			// be detached and re-attached, and the foreign key reset and rewritten.
			if(_crewPool!=relatedEntity)
			{		
				// The old entity is detached first, with signalling and a foreign key reset, so it
				// stops raising change events into this entity and drops this entity from its
				// collection.
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				// The empty array means no property change on CrewPool is forwarded into this
				// entity. The handler below has no cases for the same reason.
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to sync logics.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPoolPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity needs mirroring, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncCrwpoolTeam(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps as for CrewPool, but with PotId as the foreign key that may be reset.
			base.PerformDesetupSyncRelatedEntity( _crwpoolTeam, new PropertyChangedEventHandler( OnCrwpoolTeamPropertyChanged ), "CrwpoolTeam", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.CrewPoolTeamEntityUsingPotIdStatic, true, signalRelatedEntity, "UserTaskRecipients", resetFKFields, new int[] { (int)UserTaskRecipientFieldIndex.PotId } );
			_crwpoolTeam = null;
		}
		
		/// <summary>setups the sync logic for member _crwpoolTeam</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwpoolTeam(IEntityCore relatedEntity)
		{
			if(_crwpoolTeam!=relatedEntity)
			{		
				DesetupSyncCrwpoolTeam(true, true);
				_crwpoolTeam = (CrewPoolTeamEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwpoolTeam, new PropertyChangedEventHandler( OnCrwpoolTeamPropertyChanged ), "CrwpoolTeam", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.CrewPoolTeamEntityUsingPotIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to sync logics.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrwpoolTeamPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncApiClient(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps, with ApiClientId as the foreign key.
			base.PerformDesetupSyncRelatedEntity( _apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.ApiClientEntityUsingApiClientIdStatic, true, signalRelatedEntity, "UserTaskRecipients", resetFKFields, new int[] { (int)UserTaskRecipientFieldIndex.ApiClientId } );
			_apiClient = null;
		}
		
		/// <summary>setups the sync logic for member _apiClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApiClient(IEntityCore relatedEntity)
		{
			if(_apiClient!=relatedEntity)
			{		
				DesetupSyncApiClient(true, true);
				_apiClient = (ApiClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.ApiClientEntityUsingApiClientIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to sync logics.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnApiClientPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncApiClientUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps, with ApiUserId as the foreign key.
			base.PerformDesetupSyncRelatedEntity( _apiClientUser, new PropertyChangedEventHandler( OnApiClientUserPropertyChanged ), "ApiClientUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.ApiClientUserEntityUsingApiUserIdStatic, true, signalRelatedEntity, "UserTaskRecipients", resetFKFields, new int[] { (int)UserTaskRecipientFieldIndex.ApiUserId } );
			_apiClientUser = null;
		}
		
		/// <summary>setups the sync logic for member _apiClientUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApiClientUser(IEntityCore relatedEntity)
		{
			if(_apiClientUser!=relatedEntity)
			{		
				DesetupSyncApiClientUser(true, true);
				_apiClientUser = (ApiClientUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apiClientUser, new PropertyChangedEventHandler( OnApiClientUserPropertyChanged ), "ApiClientUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.ApiClientUserEntityUsingApiUserIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to sync logics.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnApiClientUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps, with ShipsureUserId as the foreign key.
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.UserDetailEntityUsingShipsureUserIdStatic, true, signalRelatedEntity, "UserTaskRecipients", resetFKFields, new int[] { (int)UserTaskRecipientFieldIndex.ShipsureUserId } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.UserDetailEntityUsingShipsureUserIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to sync logics.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps, with TaskId as the foreign key. TaskId is not nullable, so a reset
			// leaves a value that cannot be saved until a new task is set.
			base.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.UserTaskDetailEntityUsingTaskIdStatic, true, signalRelatedEntity, "UserTaskRecipients", resetFKFields, new int[] { (int)UserTaskRecipientFieldIndex.TaskId } );
			_userTaskDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			if(_userTaskDetail!=relatedEntity)
			{		
				DesetupSyncUserTaskDetail(true, true);
				_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskRecipientRelations.UserTaskDetailEntityUsingTaskIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to sync logics.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnUserTaskDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskRecipientEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a fresh default field set. A supplied set is used as
			// is.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed, which means no custom validator for this instance.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Create the constraint rule abstractions used for simple rule validation.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Property Declarations



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserTaskRecipientRelations Relations
		{
			// Each access builds a new relations object, so holding on to one instance saves
			// allocations in loops.
			get	{ return new UserTaskRecipientRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		#region Custom Entity properties

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityProperties
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskNote' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskNotes
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name. Renaming the name in either place breaks this with an index error.
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<UserTaskNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskNoteEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("UserTaskNotes"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskNoteEntity, 0, null, null, null, null, "UserTaskNotes", RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskResponseData' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskResponseDatas
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<UserTaskResponseDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskResponseDataEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("UserTaskResponseDatas"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskResponseDataEntity, 0, null, null, null, null, "UserTaskResponseDatas", RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPool' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			// For a many-to-one path the target collection is untyped, and the relation type is
			// ManyToOne. This matches the single reference it fills.
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("CrewPool"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPoolTeam' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwpoolTeam
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolTeamEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("CrwpoolTeam"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolTeamEntity, 0, null, null, null, null, "CrwpoolTeam", RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ApiClient' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApiClient
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("ApiClient"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, 0, null, null, null, null, "ApiClient", RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ApiClientUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApiClientUser
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("ApiClientUser"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, 0, null, null, null, null, "ApiClientUser", RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("UserDetail"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserTaskDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory))), (IEntityRelation)(UserTaskRecipientEntity.GetRelationsForField("UserTaskDetail"))[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", RelationType.ManyToOne);}
		}

		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserTaskRecipientEntity.CustomProperties;}
		}

		/// <summary>Gets all field's custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field's custom properties for this entity type</summary>
		/// <value>The field's custom properties</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserTaskRecipientEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the ApiClientId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."ApiClientId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String ApiClientId
		{
			// The value is read with default fallback (true). A null column comes back as the
			// type's default rather than null.
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.ApiClientId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.ApiClientId, value); }		
		}

		/// <summary>Gets / sets the value of the ApiUserId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."ApiUserId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String ApiUserId
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.ApiUserId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.ApiUserId, value); }		
		}

		/// <summary>Gets / sets the value of the CplId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."CplId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.CplId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.CplId, value); }		
		}

		/// <summary>Gets / sets the value of the CreatedBy property.<br/><br/> Result = "DSM\" + VesselCode +"" +"CreatedBy"<br/></summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.CreatedBy, value); }		
		}

		/// <summary>Gets / sets the value of the CreatedOn property.<br/><br/> Result = ( CURRENT_TIMESTAMP )<br/></summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CreatedOn
		{
			// With default fallback, an unset CreatedOn reads as DateTime.MinValue until
			// SetAuditFields writes it.
			get { return (System.DateTime)GetValue((int)UserTaskRecipientFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.CreatedOn, value); }		
		}

		/// <summary>Gets / sets the value of the Id property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String Id
		{
			// Id is the primary key, up to 50 characters. On a new entity it may stay null until
			// OnBeforeEntitySave generates it.
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.Id, value); }		
		}

		/// <summary>Gets / sets the value of the PotId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."PotId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String PotId
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.PotId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.PotId, value); }		
		}

		/// <summary>Gets / sets the value of the ReadDateUtc property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."ReadDateUtc"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> ReadDateUtc
		{
			// The nullable date is read without default fallback (false), so a null column stays
			// null instead of becoming DateTime.MinValue.
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserTaskRecipientFieldIndex.ReadDateUtc, false); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.ReadDateUtc, value); }		
		}

		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Not nullable. An unset value reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)UserTaskRecipientFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.Rowguid, value); }		
		}

		/// <summary>Gets / sets the value of the ShipsureUserId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."ShipsureUserId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String ShipsureUserId
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.ShipsureUserId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.ShipsureUserId, value); }		
		}

		/// <summary>Gets / sets the value of the StatusChangedBy property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."StatusChangedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String StatusChangedBy
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.StatusChangedBy, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.StatusChangedBy, value); }		
		}

		/// <summary>Gets / sets the value of the StatusChangedDateUtc property.<br/><br/> Result = NULL<br/></summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."StatusChangedDateUtc"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> StatusChangedDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserTaskRecipientFieldIndex.StatusChangedDateUtc, false); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.StatusChangedDateUtc, value); }		
		}

		/// <summary>Gets / sets the value of the StatusId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."StatusId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 StatusId
		{
			// Not nullable, so an unset value reads as 0.
			get { return (System.Int32)GetValue((int)UserTaskRecipientFieldIndex.StatusId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.StatusId, value); }		
		}

		/// <summary>Gets / sets the value of the TaskId property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."TaskId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TaskId
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.TaskId, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.TaskId, value); }		
		}

		/// <summary>Gets / sets the value of the UpdatedBy property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskRecipientFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.UpdatedBy, value); }		
		}

		/// <summary>Gets / sets the value of the UpdatedOn property.<br/><br/>
		/// no details available</summary>
		/// <remarks>Mapped on table field: "UserTaskRecipient"."UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskRecipientFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)UserTaskRecipientFieldIndex.UpdatedOn, value); }		
		}

		/// <summary>Gets a collection of related entities of type 'UserTaskNoteEntity' which are related to this entity via a relation of type '1:n'.
		/// If the 'UserTaskNotes' property is null/has no items, it will return an empty collection.</summary>
		[TypeContainedAttribute(typeof(UserTaskNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskNoteEntity> UserTaskNotes
		{
			// The getter creates the collection on first access, so it never returns null to
			// callers. The name passed is the field on the note side that points back to this
			// recipient.
			get { return GetOrCreateEntityCollection<UserTaskNoteEntity, UserTaskNoteEntityFactory>("UserTaskRecipient", true, false, ref _userTaskNotes); }
		}

		/// <summary>Gets a collection of related entities of type 'UserTaskResponseDataEntity' which are related to this entity via a relation of type '1:n'.
		/// If the 'UserTaskResponseDatas' property is null/has no items, it will return an empty collection.</summary>
		[TypeContainedAttribute(typeof(UserTaskResponseDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskResponseDataEntity> UserTaskResponseDatas
		{
			get { return GetOrCreateEntityCollection<UserTaskResponseDataEntity, UserTaskResponseDataEntityFactory>("UserTaskRecipient", true, false, ref _userTaskResponseDatas); }
		}

		/// <summary>Gets the instance of the Entity object related to this entity using a relation of type 'Nm:1'. Returns null if there is no related Entity reference.</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get	{ return _crewPool; }
			set
			{
				// While deserializing, the reference is wired directly through the sync setup,
				// without the navigator, so the other side's collection is not changed again while
				// the graph is rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					// Outside deserialization, the navigator updates both sides: this reference,
					// the foreign key, and the related entity's UserTaskRecipients collection.
					SetSingleRelatedEntityNavigator(value, "UserTaskRecipients", "CrewPool",  _crewPool, true);
				}
			}
		}

		/// <summary>Gets the instance of the Entity object related to this entity using a relation of type 'Nm:1'. Returns null if there is no related Entity reference.</summary>
		[Browsable(false)]
		public virtual CrewPoolTeamEntity CrwpoolTeam
		{
			get	{ return _crwpoolTeam; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwpoolTeam(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskRecipients", "CrwpoolTeam",  _crwpoolTeam, true);
				}
			}
		}

		/// <summary>Gets the instance of the Entity object related to this entity using a relation of type 'Nm:1'. Returns null if there is no related Entity reference.</summary>
		[Browsable(false)]
		public virtual ApiClientEntity ApiClient
		{
			get	{ return _apiClient; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncApiClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskRecipients", "ApiClient",  _apiClient, true);
				}
			}
		}

		/// <summary>Gets the instance of the Entity object related to this entity using a relation of type 'Nm:1'. Returns null if there is no related Entity reference.</summary>
		[Browsable(false)]
		public virtual ApiClientUserEntity ApiClientUser
		{
			get	{ return _apiClientUser; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncApiClientUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskRecipients", "ApiClientUser",  _apiClientUser, true);
				}
			}
		}

		/// <summary>Gets the instance of the Entity object related to this entity using a relation of type 'Nm:1'. Returns null if there is no related Entity reference.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskRecipients", "UserDetail",  _userDetail, true);
				}
			}
		}

		/// <summary>Gets the instance of the Entity object related to this entity using a relation of type 'Nm:1'. Returns null if there is no related Entity reference.</summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get	{ return _userTaskDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserTaskDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskRecipients", "UserTaskDetail",  _userTaskDetail, true);
				}
			}
		}

		/// <summary>Gets the hierarchy type this entity instance is in, which is the root of the hierarchy (if not in one) or the type passed to the constructor (if not a root entity).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets if the type this entityclass represents is a subtype in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity; } }


		#endregion


		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		protected override void OnInitialized()
		{
			// Kept as an override point. It currently adds nothing to the base initialisation.
			base.OnInitialized();
		}
		/// <summary>
		/// Represents changes in validation state
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Is entity valid as per all validation rules
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the flag actually flips. Setting the same value twice
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						// Listeners are called synchronously, on the thread that sets the flag.
						// During a save, that is inside OnBeforeEntitySave.
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every rule in _validationRules. Each rule returns a message, and a null or empty
		/// message means the rule passed. Errors from failing rules are added to the per-field
		/// error list. Nothing in this method removes an error, so an error set by an earlier call
		/// or by SetRelatedEntityFieldError still counts until it is cleared elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			//Validate Entity
			foreach (var rulePair in _validationRules)
			{
				// Each rule is a parameterless function, so it reads the entity's current field
				// values at the moment of validation.
				var validationMessage = rulePair.Value();
				if (!string.IsNullOrEmpty(validationMessage))
				{
					// The dictionary key is used as the field name. Keys must match property names
					// such as TaskId or StatusId, or bound views will not show the error against a
					// field.
					SetEntityFieldError(rulePair.Key, validationMessage, false);
					// Raising PropertyChanged for the field lets data-bound views re-read the
					// error info for that field.
					OnPropertyChanged(rulePair.Key);
				}
			}

			//Update IsValidEntity
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			//Return validation state
			return IsValidEntity;
		}

		/// <summary>
		/// Set Audit Fields
		/// </summary>		
		private void SetAuditFields()
		{
			// The user service is resolved once per call to SetAuditFields. GetCurrentUser is then
			// called again for each user field, so all stamps in one save come from the same
			// service instance.
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by the end of their name, not by exact name. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn gets stamped. StatusChangedBy and
			// StatusChangedDateUtc do not match, so they are left to the caller.
			foreach (var item in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps below
				// are written on every save, including the first insert. On insert, both pairs
				// therefore hold the same user and almost the same time.
				if (this.IsNew)
				{
                    if (item.EndsWith("CreatedBy"))
                    {
						// When the current user has no UserId, CreatedBy keeps whatever value it
						// already had. That value may be null, which the non-nullable column will
						// reject.
						if(_contextUserService.GetCurrentUser().UserId != null)
                        {
							Fields[item].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}                        
                    }
					if (item.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC, unlike the
						// ReadDateUtc and StatusChangedDateUtc columns. Code comparing these
						// stamps with the Utc columns has to convert first.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}
				if (item.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a missing UserId leaves UpdatedBy unchanged instead of
					// clearing it.
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}                    
				}
				if (item.EndsWith("UpdatedOn"))
				{
					// UpdatedOn is refreshed on every save that is not bypassed, even when no
					// other field changed.
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}        
		/// <summary>
		/// When true, OnBeforeEntitySave skips all four audit stamps. The caller must then set
		/// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn, because those columns are not nullable.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// This runs before each save of this entity. The order is fixed: base hook, audit stamps,
        /// validation (which throws if invalid), then key generation for new rows.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Bypassing auditing does not bypass validation or key generation.
            if (!ByPassAutoAuditing)
            {
				SetAuditFields();
            }
			
			// Validation runs after the audit stamps are written, so rules that look at CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values that will be saved. If this order
			// were swapped, a new entity would be checked while those non-nullable columns are
			// still empty.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// The error dictionary may be null when validation failed only through
				// IsValidEntity being false. In that case the message has no per-field detail.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						// Each field error goes on its own line. For example, two failing fields
						// give the header, a newline, the first message, a newline, then the
						// second message.
						sb.Append(pair.Value);
					}
				}
				// Throwing here stops the save before any key is generated. A new entity that
				// fails validation keeps a null key.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity that has exactly one primary key field,
			// where that field is a string and still holds null. A key the caller set beforehand
			// is kept as is. A composite or non-string key is never touched here.
			if (this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{			
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on every save of
							// a new entity with an empty string key. ServiceLocator.Current has to
							// be configured before such a save.
							var primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance(typeof (EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator))
								as EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator;

							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the insert goes
							// ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
                                var x = primaryKeyGenerator.GeneratePrimaryKey(this);

								// The generated value goes straight into the key field's current
								// value. This happens after validation, so validation rules never
								// see the generated key.
								this.PrimaryKeyFields[0].CurrentValue = x;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds an error against a field from outside the rule set, for example from a related
		/// entity's check, and notifies bound views. The error makes the next ValidateThis return
		/// false, and therefore blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


        /// <summary>
        /// These names must stay equal to the strings used in the relation switches above, because
        /// callers use them to address the same members.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewPool</summary>
            public static readonly string CrewPool = "CrewPool";
            /// <summary>Member name CrwpoolTeam</summary>
            public static readonly string CrwpoolTeam = "CrwpoolTeam";
            /// <summary>Member name ApiClient</summary>
            public static readonly string ApiClient = "ApiClient";
            /// <summary>Member name ApiClientUser</summary>
            public static readonly string ApiClientUser = "ApiClientUser";
            /// <summary>Member name UserDetail</summary>
            public static readonly string UserDetail = "UserDetail";
            /// <summary>Member name UserTaskDetail</summary>
            public static readonly string UserTaskDetail = "UserTaskDetail";
            /// <summary>Member name UserTaskNotes</summary>
            public static readonly string UserTaskNotes = "UserTaskNotes";
            /// <summary>Member name UserTaskResponseDatas</summary>
            public static readonly string UserTaskResponseDatas = "UserTaskResponseDatas";
        }

        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}

}
