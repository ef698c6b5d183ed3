using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApiClientUser'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class ApiClientUserEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserAccessCodeLogEntity> _apiClientUserAccessCodeLogs;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserRoleEntity> _apiClientUserRoles;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> _userTaskRecipients;
		private ApiClientEntity _apiClient;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		static ApiClientUserEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApiClientUserEntity"/> class.
		/// </summary>
		public ApiClientUserEntity():base("ApiClientUserEntity")
		{
			InitClassEmpty(null, null);
		}

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string , global::System.Func<string>>();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApiClientUserEntity"/> class using a <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiClientUserEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ApiClientUserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApiClientUserEntity"/> class using a <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/> instance.
		/// </summary>
		/// <param name="validator">The custom validator object for this ApiClientUserEntity</param>
		public ApiClientUserEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ApiClientUserEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApiClientUserEntity"/> class by a Primary Key value.
		/// </summary>
		/// <param name="id">PK value for ApiClientUser which data should be fetched into this ApiClientUser object</param>
		public ApiClientUserEntity(System.String id):base("ApiClientUserEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApiClientUserEntity"/> class by a Primary Key value.
		/// </summary>
		/// <param name="id">PK value for ApiClientUser which data should be fetched into this ApiClientUser object</param>
		/// <param name="validator">The custom validator object for this ApiClientUserEntity</param>
		public ApiClientUserEntity(System.String id, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ApiClientUserEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary> The constructor used for deserialization of this object.</summary>
		/// <param name="info">The <see cref="global::System.Runtime.Serialization.SerializationInfo"/> object to de-serialize this object from.</param>
		/// <param name="context">The destination</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ApiClientUserEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new global::System.Collections.Generic.Dictionary<string , global::System.Func<string>>();

			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._apiClientUserAccessCodeLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserAccessCodeLogEntity>)info.GetValue("_apiClientUserAccessCodeLogs", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserAccessCodeLogEntity>));
				this._apiClientUserRoles = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserRoleEntity>)info.GetValue("_apiClientUserRoles", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserRoleEntity>));
				this._userTaskRecipients = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)info.GetValue("_userTaskRecipients", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>));
				this._apiClient = (ApiClientEntity)info.GetValue("_apiClient", typeof(ApiClientEntity));
				if(this._apiClient!=null)
				{
					this._apiClient.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		/// <summary>Performs the desync setup when a member of a FK field on this entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApiClientUserFieldIndex)fieldIndex)
			{
				case ApiClientUserFieldIndex.ClientId:
					DesetupSyncApiClient(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApiClient":
					this.ApiClient = (ApiClientEntity)entity;
					break;
				case "ApiClientUserAccessCodeLogs":
					this.ApiClientUserAccessCodeLogs.Add((ApiClientUserAccessCodeLogEntity)entity);
					break;
				case "ApiClientUserRoles":
					this.ApiClientUserRoles.Add((ApiClientUserRoleEntity)entity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity of the type requested.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations requested, *including* relations the related entity is the subject of (so 'the other side' of the relation)</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Protected, as the user should query the related datacollection directly.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations requested, including relations the related entity is the subject of (so 'the other side' of the relation)</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ApiClient":
					toReturn.Add(ApiClientUserEntity.Relations.ApiClientEntityUsingClientId);
					break;
				case "ApiClientUserAccessCodeLogs":
					toReturn.Add(ApiClientUserEntity.Relations.ApiClientUserAccessCodeLogEntityUsingUserId);
					break;
				case "ApiClientUserRoles":
					toReturn.Add(ApiClientUserEntity.Relations.ApiClientUserRoleEntityUsingUserId);
					break;
				case "UserTaskRecipients":
					toReturn.Add(ApiClientUserEntity.Relations.UserTaskRecipientEntityUsingApiUserId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApiClient":
					this.SetupSyncApiClient(relatedEntity);
					break;
				case "ApiClientUserAccessCodeLogs":
					this.ApiClientUserAccessCodeLogs.Add((ApiClientUserAccessCodeLogEntity)relatedEntity);
					break;
				case "ApiClientUserRoles":
					this.ApiClientUserRoles.Add((ApiClientUserRoleEntity)relatedEntity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne"> Whether to signal the related entity it should remove the reference to the other side (the 1: side)</param>
		/// <remarks>Only in the context of 'relatedEntity' being passed in as NULL, and there are more types of relations for the field with fieldName. If field fieldName is a field which is a pk/unique constraint field or a field which is mapped onto a pk/u.c. field, and the relations isn't the m:1/1:1 relation, no related entity reference is set, due to the dependency on put the referenced entity first.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApiClient":
					DesetupSyncApiClient(false, true);
					break;
				case "ApiClientUserAccessCodeLogs":
					this.PerformRelatedEntityRemoval(this.ApiClientUserAccessCodeLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApiClientUserRoles":
					this.PerformRelatedEntityRemoval(this.ApiClientUserRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskRecipients":
					this.PerformRelatedEntityRemoval(this.UserTaskRecipients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which are the entities which have to be saved after this entity.</summary>
		/// <returns>List with dependent entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the Dependent related entities, which are the entities which have to be saved before this entity.</summary>
		/// <returns>List with depedent entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._apiClient!=null)
			{
				toReturn.Add(this._apiClient);
			}
			return toReturn;
		}
	
		/// <summary>Gets all related data objects, that were marked for deletion including all Entities that are depending on this Entity</summary>
		/// <returns>List with all EntityCollections assigned to this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.ApiClientUserAccessCodeLogs);
			toReturn.Add(this.ApiClientUserRoles);
			toReturn.Add(this.UserTaskRecipients);
			return toReturn;
		}

#if !CF
		/// <summary>Restores the related data on a GetObjectData call from a serialized instance.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) 
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_apiClientUserAccessCodeLogs", ((_apiClientUserAccessCodeLogs!=null && _apiClientUserAccessCodeLogs.Count>0 && !this.MarkedForDeletion)?_apiClientUserAccessCodeLogs:null));
				info.AddValue("_apiClientUserRoles", ((_apiClientUserRoles!=null && _apiClientUserRoles.Count>0 && !this.MarkedForDeletion)?_apiClientUserRoles:null));
				info.AddValue("_userTaskRecipients", ((_userTaskRecipients!=null && _userTaskRecipients.Count>0 && !this.MarkedForDeletion)?_userTaskRecipients:null));
				info.AddValue("_apiClient", (!this.MarkedForDeletion?_apiClient:null));
			}
			base.GetObjectData(info, context);
		}
#endif
		
		/// <summary> Creates the relations collection with all the relations of this entity. Not for general use, but for the prefetch routines, they need to know this collection. </summary>
		/// <returns>Filled RelationsCollection</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new ApiClientUserRelations().GetAllRelations();
		}

		/// <summary>Creates the bucket object with the relation information which is used to fetch related entities to this entity instance. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApiClientUserAccessCodeLogs()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)ApiClientUserAccessCodeLogFields.UserId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}
		/// <summary>Creates the bucket object with the relation information which is used to fetch related entities to this entity instance. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApiClientUserRoles()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)ApiClientUserRoleFields.UserId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}
		/// <summary>Creates the bucket object with the relation information which is used to fetch related entities to this entity instance. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskRecipients()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)UserTaskRecipientFields.ApiUserId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}
		/// <summary>Creates the bucket object with the relation information which is used to fetch related entities to this entity instance. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApiClient()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)ApiClientFields.ClientId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ClientId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory instance which is used to create new entity objects. For entities with subtypes, the returned factory will produce entities of the correct subtype.
		/// </summary>
		/// <returns>
		/// Entity factory to use.
		/// </returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserEntityFactory));
		}

		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._apiClientUserAccessCodeLogs);
			collectionsQueue.Enqueue(this._apiClientUserRoles);
			collectionsQueue.Enqueue(this._userTaskRecipients);

		}

		/// <summary> Gets the member collections from queue, during the inflate entity cycle.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._apiClientUserAccessCodeLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserAccessCodeLogEntity>)collectionsQueue.Dequeue();
			this._apiClientUserRoles = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserRoleEntity>)collectionsQueue.Dequeue();
			this._userTaskRecipients = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has more member collections with entities to persist.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._apiClientUserAccessCodeLogs != null);
			toReturn |= (this._apiClientUserRoles != null);
			toReturn |= (this._userTaskRecipients != null);

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue of all queus which have to be read to fill this entity's member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">List of bools which define which collections should be filled in every case (true) or if the collection should be skipped if it has already entities (false).</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserAccessCodeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserAccessCodeLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserRoleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory))) : null);

		}

		/// <summary> Gets the dictionary with the field data for meta-data purposes.</summary>
		/// <returns>dictionary with the name value pairs.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ApiClient", this._apiClient);
			toReturn.Add("ApiClientUserAccessCodeLogs", this._apiClientUserAccessCodeLogs);
			toReturn.Add("ApiClientUserRoles", this._apiClientUserRoles);
			toReturn.Add("UserTaskRecipients", this._userTaskRecipients);
			return toReturn;
		}

		/// <summary>Performs the injection of objects which should be injected during construction.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccessFailedCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcuDeRegistrationMetaData", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcuIsDeRegistered", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcuLastLoginDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailConfirmed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailIsUserName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LinkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LinkIdType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LockoutEnabled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LockoutEndDateUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PasswordHash", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhoneNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhoneNumberConfirmed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _apiClient</summary>
		private void DesetupSyncApiClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApiClientUserRelations.ApiClientEntityUsingClientIdStatic, true, signalRelatedEntity, "ApiClientUsers", resetFKFields, new int[] { (int)ApiClientUserFieldIndex.ClientId } );
			_apiClient = null;
		}

		/// <summary>Setups the sync logic for member _apiClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApiClient(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_apiClient==relatedEntity)
			{
				return;
			}
			// Sync the content of the related entity in the field of the referencing entity
			DesetupSyncApiClient(true, true);
			_apiClient = (ApiClientEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApiClientUserRelations.ApiClientEntityUsingClientIdStatic, true, new string[] { } );
		}
		
		/// <summary>handles the notification for the ApiClient property to remove the current entity from the internal list in RelatedDataErrorInfo property</summary>
		private void OnApiClientPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e) 
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApiClientUserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the relations collection with all the relations of this entity. Not for general use, but for the prefetch routines, they need to know this collection</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiClientUserRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiClientUserRelations(); }
		}
		
		/// <summary> Returns the hashtable with custom properties for this entity</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Prefetch path elements as expressions</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApiClientUserAccessCodeLogs
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserAccessCodeLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserAccessCodeLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApiClientUserAccessCodeLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserAccessCodeLogEntity, 0, null, null, null, null, "ApiClientUserAccessCodeLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Prefetch path elements as expressions</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApiClientUserRoles
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApiClientUserRoleEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserRoleEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApiClientUserRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserRoleEntity, 0, null, null, null, null, "ApiClientUserRoles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Prefetch path elements as expressions</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskRecipients
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskRecipients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Prefetch path elements as expressions</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApiClient
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApiClientEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApiClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, 0, null, null, null, null, "ApiClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the custom properties hashtable per field which contains custom properties for the fields set through the designer</summary>
		[global::System.ComponentModel.Browsable(false),global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the Field Custom Properties for this entity</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the Field Custom Properties for the fields of this entity</summary>
		[global::System.ComponentModel.Browsable(false),global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The AccessFailedCount property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Int32 AccessFailedCount
		{
			get { return (System.Int32)GetValue((int)ApiClientUserFieldIndex.AccessFailedCount, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.AccessFailedCount, value); }
		}

		/// <summary> The AcuDeRegistrationMetaData property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String AcuDeRegistrationMetaData
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.AcuDeRegistrationMetaData, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.AcuDeRegistrationMetaData, value); }
		}

		/// <summary> The AcuIsDeRegistered property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> AcuIsDeRegistered
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ApiClientUserFieldIndex.AcuIsDeRegistered, false); }
			set	{ SetValue((int)ApiClientUserFieldIndex.AcuIsDeRegistered, value); }
		}

		/// <summary> The AcuLastLoginDate property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> AcuLastLoginDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApiClientUserFieldIndex.AcuLastLoginDate, false); }
			set	{ SetValue((int)ApiClientUserFieldIndex.AcuLastLoginDate, value); }
		}

		/// <summary> The ClientId property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String ClientId
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.ClientId, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.ClientId, value); }
		}

		/// <summary> The CreatedBy property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Email property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.Email, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.Email, value); }
		}

		/// <summary> The EmailConfirmed property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Boolean EmailConfirmed
		{
			get { return (System.Boolean)GetValue((int)ApiClientUserFieldIndex.EmailConfirmed, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.EmailConfirmed, value); }
		}

		/// <summary> The EmailIsUserName property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Boolean EmailIsUserName
		{
			get { return (System.Boolean)GetValue((int)ApiClientUserFieldIndex.EmailIsUserName, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.EmailIsUserName, value); }
		}

		/// <summary> The Id property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.Id, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.Id, value); }
		}

		/// <summary> The IsActive property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)ApiClientUserFieldIndex.IsActive, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.IsActive, value); }
		}

		/// <summary> The LinkId property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String LinkId
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.LinkId, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.LinkId, value); }
		}

		/// <summary> The LinkIdType property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Nullable<System.Int32> LinkIdType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ApiClientUserFieldIndex.LinkIdType, false); }
			set	{ SetValue((int)ApiClientUserFieldIndex.LinkIdType, value); }
		}

		/// <summary> The LockoutEnabled property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Boolean LockoutEnabled
		{
			get { return (System.Boolean)GetValue((int)ApiClientUserFieldIndex.LockoutEnabled, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.LockoutEnabled, value); }
		}

		/// <summary> The LockoutEndDateUtc property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LockoutEndDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApiClientUserFieldIndex.LockoutEndDateUtc, false); }
			set	{ SetValue((int)ApiClientUserFieldIndex.LockoutEndDateUtc, value); }
		}

		/// <summary> The PasswordHash property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String PasswordHash
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.PasswordHash, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.PasswordHash, value); }
		}

		/// <summary> The PhoneNumber property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String PhoneNumber
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.PhoneNumber, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.PhoneNumber, value); }
		}

		/// <summary> The PhoneNumberConfirmed property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Boolean PhoneNumberConfirmed
		{
			get { return (System.Boolean)GetValue((int)ApiClientUserFieldIndex.PhoneNumberConfirmed, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.PhoneNumberConfirmed, value); }
		}

		/// <summary> The Rowguid property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApiClientUserFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The UserName property of the Entity ApiClientUser<br/><br/></summary>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)ApiClientUserFieldIndex.UserName, true); }
			set	{ SetValue((int)ApiClientUserFieldIndex.UserName, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApiClientUser.ApiClientUserAccessCodeLogs - ApiClientUserAccessCodeLog.ApiClientUser (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApiClientUserAccessCodeLogEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApiClientUserAccessCodeLogEntity> ApiClientUserAccessCodeLogs
		{
			get 
			{
				return GetOrCreateEntityCollection<ApiClientUserAccessCodeLogEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApiClientUserAccessCodeLogEntityFactory>("ApiClientUser", true, false, ref _apiClientUserAccessCodeLogs); 
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApiClientUser.ApiClientUserRoles - ApiClientUserRole.ApiClientUser (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApiClientUserRoleEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApiClientUserRoleEntity> ApiClientUserRoles
		{
			get 
			{
				return GetOrCreateEntityCollection<ApiClientUserRoleEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApiClientUserRoleEntityFactory>("ApiClientUser", true, false, ref _apiClientUserRoles); 
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApiClientUser.UserTaskRecipients - UserTaskRecipient.ApiClientUser (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskRecipientEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskRecipientEntity> UserTaskRecipients
		{
			get 
			{
				return GetOrCreateEntityCollection<UserTaskRecipientEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory>("ApiClientUser", true, false, ref _userTaskRecipients); 
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApiClientUser.ApiClient - ApiClient.ApiClientUsers (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ApiClientEntity ApiClient
		{
			get { return _apiClient; }
			set { if(IsDeserializing) { SetupSyncApiClient(value); } else { SetSingleRelatedEntityNavigator(value, "ApiClientUsers", "ApiClient", _apiClient, true); } }
		}

		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks>Mainly used in Prefetch Path generation logic.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity</summary>
		[global::System.ComponentModel.Browsable(false),global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity; } }

		/// <summary> Called when initialization of the object is complete.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Unmapped and dirty code

		#region Validation

		/// <summary>
		/// Validation event change and passed the new value.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid = false;

		/// <summary>
		/// Gets whether this entity is valid for save
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// raise event change
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this entity
		/// </summary>
		/// <returns>bool</returns>
		public bool ValidateThis()
		{
			// loop through the rules and execute
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// set our validation property
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Auditing

		/// <summary>
		/// Populates audit fields for created by, created on, updated by and updated on.
		/// </summary>
		private void SetAuditFields()
		{
			// get our current user
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// get our field names
			var fieldNames = Fields.GetFieldNames();

			foreach (string fieldName in fieldNames)
			{
				// new record
				if (this.IsNew)
				{
					// we are adding
					if (fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// we are updating
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By pass auto auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// action auditing
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// validate
			var valid = ValidateThis();

			if (!valid)
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors.ToString()}", this);
			}

			// generate a primary key for a new entity with a single, empty string key
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (idGenerator.IsEvraToStandardIdentifier(this))
						{
							string newId = idGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newId;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity to fieldname in error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Nested type: MemberNames

		/// <summary>Member names class for Property Changed Notifications</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApiClient</summary>
			public static readonly string ApiClient = "ApiClient";

			/// <summary>Member name ApiClientUserAccessCodeLogs</summary>
			public static readonly string ApiClientUserAccessCodeLogs = "ApiClientUserAccessCodeLogs";

			/// <summary>Member name ApiClientUserRoles</summary>
			public static readonly string ApiClientUserRoles = "ApiClientUserRoles";

			/// <summary>Member name UserTaskRecipients</summary>
			public static readonly string UserTaskRecipients = "UserTaskRecipients";
		}

		#endregion
	}
}
