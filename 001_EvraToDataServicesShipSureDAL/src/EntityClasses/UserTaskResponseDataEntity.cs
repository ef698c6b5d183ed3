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
	/// <summary>Entity class which represents the entity 'UserTaskResponseData'.<br/><br/></summary>
	[Serializable]
	public class UserTaskResponseDataEntity : CommonEntityBase
	{
		private UserTaskDetailEntity _userTaskDetail;
		private UserTaskRecipientEntity _userTaskRecipient;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name UserTaskDetail</summary>
			public static readonly string UserTaskDetail = "UserTaskDetail";
			/// <summary>Member name UserTaskRecipient</summary>
			public static readonly string UserTaskRecipient = "UserTaskRecipient";
		}

		#region Class Constructors

		/// <summary>Static CCtor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static UserTaskResponseDataEntity()
		{
			// The static hashtables are filled once, before any instance can read CustomProperties
			// or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary>Initializes a new instance of the <see cref="UserTaskResponseDataEntity"/> class.</summary>
		public UserTaskResponseDataEntity() : base("UserTaskResponseDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskResponseDataEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskResponseDataEntity(IEntityFields2 fields) : base("UserTaskResponseDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskResponseDataEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserTaskResponseDataEntity</param>
		public UserTaskResponseDataEntity(IValidator validator) : base("UserTaskResponseDataEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="UserTaskResponseDataEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskResponseData which data should be fetched into this UserTaskResponseData object</param>
		public UserTaskResponseDataEntity(System.String id) : base("UserTaskResponseDataEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}


		/// <summary>Initializes a new instance of the <see cref="UserTaskResponseDataEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskResponseData which data should be fetched into this UserTaskResponseData object</param>
		/// <param name="validator">The custom validator object for this UserTaskResponseDataEntity</param>
		public UserTaskResponseDataEntity(System.String id, IValidator validator) : base("UserTaskResponseDataEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}
		
		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskResponseDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// When serialization optimization is Fast, the related entities were never written
				// by GetObjectData, so reading them back is skipped entirely.
				_userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(_userTaskDetail!=null)
				{
					// Deserialized related entities are rewired to OnEntityAfterSave so a save of
					// the task detail still reaches this entity after a round trip.
					_userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_userTaskRecipient = (UserTaskRecipientEntity)info.GetValue("_userTaskRecipient", typeof(UserTaskRecipientEntity));
				if(_userTaskRecipient!=null)
				{
					_userTaskRecipient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only on this branch, after both related entities are restored, so it
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());	
			}
		}
		
		#endregion

		
		///<summary>Performs the field (re)sync logic for when a FK field is changed in such a way that it changes the related entity, which is referenced by an FK. I.e. a new related entity is referenced as the referenced entity of this entity (thus via an FK)</summary>
		/// <param name="fieldIndex">the index of the field with the new value in the Fields collection. </param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskResponseDataFieldIndex)fieldIndex)
			{
				case UserTaskResponseDataFieldIndex.RecipientId:
					// Changing RecipientId breaks the link to the loaded recipient without
					// resetting the FK, so the new value set by the caller is kept.
					DesetupSyncUserTaskRecipient(true, false);
					break;
				case UserTaskResponseDataFieldIndex.TaskId:
					// Changing TaskId likewise drops the loaded task detail but keeps the TaskId
					// just written.
					DesetupSyncUserTaskDetail(true, false);
					break;
				default: 
					// no FK for which the sync has to be broken.. do nothing.
					break;
			}	
		}


		/// <summary>Sets a referenced entity on the property with the name specified and sets the values of the fields in the entity to the values in the referenced entity.</summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="entity">The entity to set or to create extra related entity instances on. </param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				case "UserTaskRecipient":
					this.UserTaskRecipient = (UserTaskRecipientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets a relation collection which represents a relationship of the type specified with the field specified.</summary>
		/// <param name="fieldName">Name of the field of the relationship in entity UserTaskResponseData</param>
		/// <returns>RelationCollection with the relations specified.</returns> 
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskDetail":
					toReturn.Add(UserTaskResponseDataEntity.Relations.UserTaskDetailEntityUsingTaskId);
					break;
				case "UserTaskRecipient":
					toReturn.Add(UserTaskResponseDataEntity.Relations.UserTaskRecipientEntityUsingRecipientId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks one way checked relations are set for the related entity with the property name specified.</summary>
		/// <param name="propertyName">Name of the property which doesn't contain the Id.</param>
		/// <returns>true if the check was successful, false otherwise</returns> 
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfChecks = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the result always comes from the base check.
			return (numberOfChecks>0 || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the handlers for creating related entities for OnCreateRelatedEntityOfType() for one way relations.</summary>
		/// <param name="fieldName">Name of the field to get the handler for.</param>
		/// <param name="relatedEntity">relatedEntity to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				case "UserTaskRecipient":
					SetupSyncUserTaskRecipient(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the handlers for creating related entities for OnCreateRelatedEntityOfType() for one way relations.</summary>
		/// <param name="relatedEntity">Related entity to unset the relation for.</param>
		/// <param name="fieldName">Name of the field to get the handler for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskDetail":
					// Here the FK field is reset as well, because the related entity itself was
					// removed rather than the key changed.
					DesetupSyncUserTaskDetail(false, true);
					break;
				case "UserTaskRecipient":
					DesetupSyncUserTaskRecipient(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity using FK fields (so entities which are depending on this entity).</summary>
		/// <returns>List with referenced entities of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity depends on).</summary>
		/// <returns>List with referenced entities of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}
			if(_userTaskRecipient!=null)
			{
				toReturn.Add(_userTaskRecipient);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all EntityCollections pointed to by this entity.</summary>
		/// <returns>List with entity collections which have to be persisted</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Required for binary serialization support only. GetObjectData implementation inserting data into the SerializationInfo object.</summary> 
		/// <param name="info">The SerializationInfo object.</param>
		/// <param name="context">The StreamingContext object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// A record marked for deletion serializes without its related entities, so the
				// deleted record carries no links to them.
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
				info.AddValue("_userTaskRecipient", (!this.MarkedForDeletion?_userTaskRecipient:null));
				
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List of IEntityRelation instances for all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskResponseDataRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate for the relation with the entity of type UserTaskDetailEntity</summary>
		/// <returns>IRelationPredicateBucket instance to use for related entity fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			// The fetch filter uses the current TaskId, so a null TaskId yields a predicate that
			// compares the key with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TaskId));
			return bucket;
		}


		/// <summary> Gets a predicate for the relation with the entity of type UserTaskRecipientEntity</summary>
		/// <returns>IRelationPredicateBucket instance to use for related entity fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskRecipient()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskRecipientFields.Id, null, ComparisonOperator.Equal, this.RecipientId));
			return bucket;
		}


		/// <summary>Returns a new IEntityFactory instance for the entity of type UserTaskResponseDataEntity</summary> 
		/// <returns>A new IEntityFactory instance for the entity of type UserTaskResponseDataEntity</returns> 
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskResponseDataEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedMemberEntityCollections = false;
			return populatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a Dictionary with all FK'ed related entities of this entity.</summary>
		/// <returns>Dictionary with name/value pairs, and a bool value specifying if the entity is a new instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskDetail", _userTaskDetail);
			toReturn.Add("UserTaskRecipient", _userTaskRecipient);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty table; the names must match the field names so
			// per-field lookups find an entry.
			_fieldsCustomProperties.Add("Content", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecipientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		#endregion

		/// <summary> Removes the sync logic for member _userTaskDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", StaticUserTaskResponseDataRelations.UserTaskDetailEntityUsingTaskIdStatic, true, signalRelatedEntity, "UserTaskResponseDatas", resetFKFields, new int[] { (int)UserTaskResponseDataFieldIndex.TaskId } );
			_userTaskDetail = null;
		}

		/// <summary> setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; without this check the old link would be
			// torn down and the FK reset before being set again.
			if(!ReferenceEquals(_userTaskDetail, relatedEntity))
			{
				// The previous task detail is unlinked and its FK reset before the new one is
				// attached, so no stale handler or key survives.
				DesetupSyncUserTaskDetail(true, true);
				_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", StaticUserTaskResponseDataRelations.UserTaskDetailEntityUsingTaskIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserTaskDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userTaskRecipient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskRecipient(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskRecipient, new PropertyChangedEventHandler( OnUserTaskRecipientPropertyChanged ), "UserTaskRecipient", StaticUserTaskResponseDataRelations.UserTaskRecipientEntityUsingRecipientIdStatic, true, signalRelatedEntity, "UserTaskResponseDatas", resetFKFields, new int[] { (int)UserTaskResponseDataFieldIndex.RecipientId } );
			_userTaskRecipient = null;
		}

		/// <summary> setups the sync logic for member _userTaskRecipient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskRecipient(IEntityCore relatedEntity)
		{
			if(!ReferenceEquals(_userTaskRecipient, relatedEntity))
			{
				// The previous recipient is unlinked and its FK reset before the new one is
				// attached, so no stale handler or key survives.
				DesetupSyncUserTaskRecipient(true, true);
				_userTaskRecipient = (UserTaskRecipientEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userTaskRecipient, new PropertyChangedEventHandler( OnUserTaskRecipientPropertyChanged ), "UserTaskRecipient", StaticUserTaskResponseDataRelations.UserTaskRecipientEntityUsingRecipientIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserTaskRecipientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskResponseDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; only a null argument creates a new empty
			// field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations
		

		

		/// <summary>Returns a new, empty, UserTaskResponseDataRelations object instance which can be used to create custom relation objects.</summary>
		/// <returns>A new relations object of type UserTaskResponseDataRelations</returns>
		public static UserTaskResponseDataRelations Relations { get	{ return new UserTaskResponseDataRelations(); } }
		

		/// <summary> CustomProperties (Obsolete)</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		

		/// <summary> Retrieves the related entity of type 'UserTaskDetailEntity', using a relation of type 'm:1'.<br/><br/></summary>
		/// <returns>Prefetch path element, which can be used in a PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail { get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskResponseDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
			
		/// <summary> Retrieves the related entity of type 'UserTaskRecipientEntity', using a relation of type 'm:1'.<br/><br/></summary>
		/// <returns>Prefetch path element, which can be used in a PrefetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskRecipient { get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskRecipient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskResponseDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }


	
		/// <summary>Gets the custom properties hashtable of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }
		}

		/// <summary> FieldsCustomProperties (Obsolete)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> The Content property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."Content".<br/>Table field type characteristics (type, precision, scale, length): NText, 1073741823, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.String Content
		{
			get { return (System.String)GetValue((int)UserTaskResponseDataFieldIndex.Content, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.Content, value); }
		}

		/// <summary> The CreatedBy property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskResponseDataFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskResponseDataFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Id property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly, is PK, is identity): Is not nullable, not readonly, Is PK, Is not identity</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskResponseDataFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.Id, value); }
		}

		/// <summary> The RecipientId property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."RecipientId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.String RecipientId
		{
			get { return (System.String)GetValue((int)UserTaskResponseDataFieldIndex.RecipientId, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.RecipientId, value); }
		}

		/// <summary> The Rowguid property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskResponseDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.Rowguid, value); }
		}

		/// <summary> The TaskId property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."TaskId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.String TaskId
		{
			get { return (System.String)GetValue((int)UserTaskResponseDataFieldIndex.TaskId, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.TaskId, value); }
		}

		/// <summary> The TypeId property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."TypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.Int32 TypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskResponseDataFieldIndex.TypeId, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.TypeId, value); }
		}

		/// <summary> The UpdatedBy property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskResponseDataFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity UserTaskResponseData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskResponseData"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, not readonly</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskResponseDataFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)UserTaskResponseDataFieldIndex.UpdatedOn, value); }
		}
		/// <summary> Gets / sets related entity of type 'UserTaskDetailEntity' which has to be handled as an instance of 'UserTaskDetailEntity'<br/><br/></summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get { return _userTaskDetail; }
			// During deserialization the link is wired directly, because the navigator path would
			// also touch the other side, which may not be restored yet.
			set { if(this.IsDeserializing) { SetupSyncUserTaskDetail(value);} else {SetSingleRelatedEntityNavigator(value, "UserTaskResponseDatas", "UserTaskDetail", _userTaskDetail, true); }}
		}


		/// <summary> Gets / sets related entity of type 'UserTaskRecipientEntity' which has to be handled as an instance of 'UserTaskRecipientEntity'<br/><br/></summary>
		[Browsable(false)]
		public virtual UserTaskRecipientEntity UserTaskRecipient
		{
			get { return _userTaskRecipient; }
			// During deserialization the link is wired directly, for the same reason as the task
			// detail.
			set { if(this.IsDeserializing) { SetupSyncUserTaskRecipient(value);} else {SetSingleRelatedEntityNavigator(value, "UserTaskResponseDatas", "UserTaskRecipient", _userTaskRecipient, true); }}
		}



		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskResponseDataEntity; }
		}

		#endregion
		
		
		#region Custom Entity code

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
	
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validation with the same outcome raises no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the field
		/// named by the rule key. Errors already present are kept, so the result also reflects
		/// earlier field errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid only when no field error at all is stored, whether or not
			// it came from a rule in this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created/updated by fields to the current user and the created/updated on fields to the current time
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
                if (IsNew)
                {
				if (fieldName.EndsWith("CreatedBy"))
				{
						// A null user id leaves the field unchanged, so a new record keeps
						// whatever value the caller set, which may be null for a non-nullable
						// column.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Times use local server time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}

				}
				if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
				if (fieldName.EndsWith("UpdatedOn"))
                {
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

			}


		}

		/// <summary>
		/// When true, saving leaves all four audit fields exactly as the caller set them.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so rules checking them see the stamped
			// values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

            // A failed validation throws before a key is generated, so an invalid new record is
            // never given a key.
            if (!ValidateThis())
            {
                StringBuilder message = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Every stored field error is appended on its own line to the exception
                    // message.
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        message.Append(System.Environment.NewLine);
                        message.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + message.ToString(), this);
            }

            // A key is generated only for a new record with one string primary key field that is
            // still null; an empty string counts as set and is kept.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; if it does not, the null key stays and the save proceeds
                            // without one.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Lets other code record an error on a field of this entity and raise its change
		/// notification, as ValidateThis does for its own rules.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included Code

		#endregion
	}
}
