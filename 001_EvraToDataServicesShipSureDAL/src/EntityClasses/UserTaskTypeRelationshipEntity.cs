namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Entity class which represents the entity 'UserTaskTypeRelationship'.<br/><br/></summary>
	[Serializable]
	public partial class UserTaskTypeRelationshipEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private UserTaskTypeEntity _userTaskType;
		private UserTaskTypeEntity _userTaskType1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// The per-field custom property tables are built once per type, so every instance shares
		/// them.
		/// </summary>
		static UserTaskTypeRelationshipEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public UserTaskTypeRelationshipEntity() : base("UserTaskTypeRelationshipEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will not correctly handle the Fields object if it's not the right object. Only pass field objects to this constructor which are of the type UserTaskTypeRelationshipFields.</remarks>
		public UserTaskTypeRelationshipEntity(IEntityFields2 fields) : base("UserTaskTypeRelationshipEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserTaskTypeRelationshipEntity</param>
		public UserTaskTypeRelationshipEntity(IValidator validator) : base("UserTaskTypeRelationshipEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="id">PK value for UserTaskTypeRelationship which data should be fetched into this UserTaskTypeRelationship object</param>
		public UserTaskTypeRelationshipEntity(System.String id) : base("UserTaskTypeRelationshipEntity")
		{
			// Only the Id is assigned. The record stays new and nothing is fetched here. Because
			// Id is no longer null, key generation on save is skipped for it.
			InitClassEmpty(null, null);
			this.Id = id;
		}
		/// <summary>CTor</summary>
		/// <param name="id">PK value for UserTaskTypeRelationship which data should be fetched into this UserTaskTypeRelationship object</param>
		/// <param name="validator">The custom validator object for this UserTaskTypeRelationshipEntity</param>
		public UserTaskTypeRelationshipEntity(System.String id, IValidator validator) : base("UserTaskTypeRelationshipEntity")
		{
			// Only the Id is assigned. The record stays new and nothing is fetched here. Because
			// Id is no longer null, key generation on save is skipped for it.
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskTypeRelationshipEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this path, so the rules dictionary is created here.
			// Any rules registered elsewhere through the normal constructors are not present after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With the Fast serialization option, the related task types are neither written nor
			// read, and the fixup is skipped. Navigators come back null in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskType = (UserTaskTypeEntity)info.GetValue("_userTaskType", typeof(UserTaskTypeEntity));
				if(_userTaskType!=null)
				{
					// Event handlers are excluded from serialization, so the AfterSave
					// subscription is re-attached here for each related entity that was restored.
					_userTaskType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userTaskType1 = (UserTaskTypeEntity)info.GetValue("_userTaskType1", typeof(UserTaskTypeEntity));
				if(_userTaskType1!=null)
				{
					_userTaskType1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskTypeRelationshipFieldIndex)fieldIndex)
			{
				// The navigator names are crossed with the key names. ChildTaskId backs the
				// UserTaskType navigator, and UserTaskTypeId backs UserTaskType1. Changing either
				// key field detaches the related object that was loaded for it, without signalling
				// that object.
				case UserTaskTypeRelationshipFieldIndex.ChildTaskId:
					DesetupSyncUserTaskType(true, false);
					break;
				case UserTaskTypeRelationshipFieldIndex.UserTaskTypeId:
					DesetupSyncUserTaskType1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recursive (so 'previous' is followed by .[property]) then this method will
		/// recursively traverse the object graph. This method only works for related entities, so not for collections. It is also used by the serializer to set object
		/// graphs while deserializing.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskType":
					this.UserTaskType = (UserTaskTypeEntity)entity;
					break;
				case "UserTaskType1":
					this.UserTaskType1 = (UserTaskTypeEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityPropertyDefaultCase
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}


		/// <summary>Gets a list of RelationCollection instances which represent all m:1 relations for fieldname specified.</summary>
		/// <remarks>Empty if there are no many:1 relations for the requested field</remarks>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a list of RelationCollection instances which represent all m:1 relations for fieldname specified. Static so can also be called without a related object graph.</summary>
		/// <remarks>Empty if there are no many:1 relations for the requested field</remarks>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskType":
					// This mapping follows the same pairing as above: UserTaskType joins on
					// ChildTaskId and UserTaskType1 joins on UserTaskTypeId. The prefetch paths
					// read element [0] from here, so each name must add exactly one relation.
					relations.Add(UserTaskTypeRelationshipEntity.Relations.UserTaskTypeEntityUsingChildTaskId);
					break;
				case "UserTaskType1":
					relations.Add(UserTaskTypeRelationshipEntity.Relations.UserTaskTypeEntityUsingUserTaskTypeId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		
		/// <summary>Checks whether the property passed in is part of a one-way relation.</summary>
		/// <returns>true if the property is part of a one-way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation of this entity is one-way, so the answer comes only from the base class.
			return base.CheckOneWayRelations(propertyName) || (numberOfOneWayRelations > 0);
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of type 'UserTaskType'</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskType":
					SetupSyncUserTaskType(relatedEntity);
					break;
				case "UserTaskType1":
					SetupSyncUserTaskType1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity currently set as the related entity of type 'UserTaskType'</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Bool signalling if the mapping fieldName onto relatedEntity is a m:1 or not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskType":
					DesetupSyncUserTaskType(false, true);
					break;
				case "UserTaskType1":
					DesetupSyncUserTaskType1(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities it references.</summary>
		/// <returns>a list of all entities this entity depends on, so has to be saved first before this entity can be saved. If the entity has recursive dependencies the dependency is ignored by design (A depends on B, B depends on A is ignored for the A depends on B calculation)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing must be saved before this record, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities it is referenced by.</summary>
		/// <returns>a list of all entities this entity depends on, so has to saved after this entity is saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related task types are listed as saved after this record. Null navigators are
			// skipped, so the list may hold zero, one or two entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userTaskType!=null)
			{
				toReturn.Add(_userTaskType);
			}
			if(_userTaskType1!=null)
			{
				toReturn.Add(_userTaskType1);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes null navigators. After a round trip it
				// is therefore detached from both task types.
				info.AddValue("_userTaskType", (!this.MarkedForDeletion?_userTaskType:null));
				info.AddValue("_userTaskType1", (!this.MarkedForDeletion?_userTaskType1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the UserTaskTypeRelationshipEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskTypeRelationshipRelations().GetAllRelations();
		}

		/// <summary>Get the information for the related UserTaskType for the navigator identified by the passed name</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects the task type whose Id equals ChildTaskId, matching the
			// UserTaskType navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeFields.Id, null, ComparisonOperator.Equal, this.ChildTaskId));
			return bucket;
		}
		
		/// <summary>Get the information for the related UserTaskType for the navigator identified by the passed name</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects the task type whose Id equals UserTaskTypeId, matching the
			// UserTaskType1 navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeFields.Id, null, ComparisonOperator.Equal, this.UserTaskTypeId));
			return bucket;
		}

		/// <summary>Creates a new entity factory for this entity.</summary>
		/// <returns>The entity factory required to create (empty) instances of this Entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeRelationshipEntityFactory));
		}
		
		/// <summary>Adds all used (set) member entity collections to the queue specified (2nd level prefetch path element creation hulp method, used for prefetch path system)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets all used (set) member entity collections to the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Check if any member entity collection is populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates all the member entity collections and returns it in the queue specified (2nd level prefetch path element creation hulp method, used for prefetch path system)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Returns dynamic related data, required by EntityCollection which need extra related data. does not contain references to other objects.</summary>
		/// <returns>dictionary with key a string and as value an object, wrapping the requested dynamic data, which was required by a collection. Key is a string specified by the collection
		/// to identify which piece of data is required.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always added, and their values may be null.
			toReturn.Add("UserTaskType", _userTaskType);
			toReturn.Add("UserTaskType1", _userTaskType1);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one, so a lookup by any field name
			// finds a dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChildTaskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserTaskTypeId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _userTaskType</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value</param>
		private void DesetupSyncUserTaskType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", StaticUserTaskTypeRelationshipRelations.UserTaskTypeEntityUsingChildTaskIdStatic, true, signalRelatedEntity, "UserTaskTypeRelationships", resetFKFields, new int[] { (int)UserTaskTypeRelationshipFieldIndex.ChildTaskId } );
			// The field is cleared after detaching, so the getter returns null until another
			// entity is set.
			_userTaskType = null;
		}
	
		/// <summary> setups the sync logic for member _userTaskType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskType(IEntityCore relatedEntity)
		{
			// Setting the navigator to the instance it already holds is a no-op, so an event
			// handler is never attached twice.
			if(_userTaskType==relatedEntity)
			{
				return;
			}		
			// The previous related entity is detached first, and the relationship's key field is
			// reset, before the new one is attached.
			DesetupSyncUserTaskType(true, true);
			_userTaskType = (UserTaskTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", StaticUserTaskTypeRelationshipRelations.UserTaskTypeEntityUsingChildTaskIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'UserTaskType'. These events are only handled if the actual related entity is set and it's not in a demarcated series of calls.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnUserTaskTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _userTaskType1</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value</param>
		private void DesetupSyncUserTaskType1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskType1, new PropertyChangedEventHandler( OnUserTaskType1PropertyChanged ), "UserTaskType1", StaticUserTaskTypeRelationshipRelations.UserTaskTypeEntityUsingUserTaskTypeIdStatic, true, signalRelatedEntity, "UserTaskTypeRelationships1", resetFKFields, new int[] { (int)UserTaskTypeRelationshipFieldIndex.UserTaskTypeId } );
			// The field is cleared after detaching, so the getter returns null until another
			// entity is set.
			_userTaskType1 = null;
		}
	
		/// <summary> setups the sync logic for member _userTaskType1 </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskType1(IEntityCore relatedEntity)
		{
			if(_userTaskType1==relatedEntity)
			{
				return;
			}		
			// The previous related entity is detached first, and UserTaskTypeId is reset, before
			// the new one is attached.
			DesetupSyncUserTaskType1(true, true);
			_userTaskType1 = (UserTaskTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskType1, new PropertyChangedEventHandler( OnUserTaskType1PropertyChanged ), "UserTaskType1", StaticUserTaskTypeRelationshipRelations.UserTaskTypeEntityUsingUserTaskTypeIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'UserTaskType'. These events are only handled if the actual related entity is set and it's not in a demarcated series of calls.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnUserTaskType1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskTypeRelationshipEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created. A passed set is used as is
			// and must belong to this entity type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members, including dependency injection, are set up after the fields and validator
			// exist, so injected code can read both.
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Creates the Relations object representing the relations this entity has.</summary>
		public static UserTaskTypeRelationshipRelations Relations { get { return new UserTaskTypeRelationshipRelations(); }}
		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskType { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeRelationshipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeEntity, 0, null, null, null, null, "UserTaskType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}}
		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskType1 { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeRelationshipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeEntity, 0, null, null, null, null, "UserTaskType1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property is static, e.g. the base TypeDescriptor and is not related
		/// specifically to this entity object instance.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property is static, e.g. the base TypeDescriptor and is not related
		/// specifically to this entity object instance. To retrieve instance specific custom properties, use the GetCustomProperty-
		/// methodInstance methods.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field for the type of this entity instance</summary>
		/// <remarks>The data returned from this property is static, e.g. the base TypeDescriptor and is not related
		/// specifically to this entity object instance. To retrieve instance specific custom properties, use the GetCustomProperty-
		/// methodInstance methods.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Returns the custom properties hashtable per field for the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; } 
		}
		
		/// <summary>The Active property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."Active"<br/></remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)UserTaskTypeRelationshipFieldIndex.Active, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.Active, value);}
		}

		/// <summary>The ChildTaskId property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."ChildTaskId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ChildTaskId
		{
			// ChildTaskId is part of the primary key, together with Id and UserTaskTypeId, and
			// holds at most 60 characters.
			get { return (System.String)GetValue((int)UserTaskTypeRelationshipFieldIndex.ChildTaskId, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.ChildTaskId, value);}
		}

		/// <summary>The CreatedBy property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskTypeRelationshipFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.CreatedBy, value);}
		}

		/// <summary>The CreatedOn property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskTypeRelationshipFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.CreatedOn, value);}
		}

		/// <summary>The Id property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."Id"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{
			// Id is part of the primary key. Because the key has more than one field, the
			// single-field key generation in OnBeforeEntitySave does not apply to it.
			get { return (System.String)GetValue((int)UserTaskTypeRelationshipFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.Id, value);}
		}

		/// <summary>The Rowguid property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskTypeRelationshipFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.Rowguid, value);}
		}

		/// <summary>The Sequence property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."Sequence"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Sequence
		{
			get { return (System.Int32)GetValue((int)UserTaskTypeRelationshipFieldIndex.Sequence, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.Sequence, value);}
		}

		/// <summary>The UpdatedBy property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskTypeRelationshipFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.UpdatedBy, value);}
		}

		/// <summary>The UpdatedOn property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			// UpdatedOn is nullable in the table, so the getter returns null for an unset value
			// instead of a default date.
			get { return (Nullable<System.DateTime>)GetValue((int)UserTaskTypeRelationshipFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.UpdatedOn, value);}
		}

		/// <summary>The UserTaskTypeId property of the Entity UserTaskTypeRelationship<br/><br /></summary>
		/// <remarks>Mapped on  table field: "UserTaskTypeRelationship"."UserTaskTypeId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String UserTaskTypeId
		{
			// UserTaskTypeId is part of the primary key and holds at most 60 characters.
			get { return (System.String)GetValue((int)UserTaskTypeRelationshipFieldIndex.UserTaskTypeId, true); }
			set	{ SetValue((int)UserTaskTypeRelationshipFieldIndex.UserTaskTypeId, value);}
		}

		/// <summary> Gets / sets related entity of type 'UserTaskTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// Represents the navigator which is mapped onto the association: 'UserTaskTypeRelationships'.</summary>
		[Browsable(false)]
		public virtual UserTaskTypeEntity UserTaskType
		{
			get { return _userTaskType; }
			set
			{
				// During deserialization, the setter goes straight to the sync setup so that the
				// graph being rebuilt is not signalled back through the navigator logic.
				if(base.IsDeserializing)
				{
					SetupSyncUserTaskType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskTypeRelationships", "UserTaskType", _userTaskType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserTaskTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// Represents the navigator which is mapped onto the association: 'UserTaskTypeRelationships1'.</summary>
		[Browsable(false)]
		public virtual UserTaskTypeEntity UserTaskType1
		{
			get { return _userTaskType1; }
			set
			{
				// During deserialization, the setter goes straight to the sync setup so that the
				// graph being rebuilt is not signalled back through the navigator logic.
				if(base.IsDeserializing)
				{
					SetupSyncUserTaskType1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskTypeRelationships1", "UserTaskType1", _userTaskType1, true); 
				}
			}
		}

		/// <summary>Determining type of hierarchy this entity is in.</summary>
		/// <remarks>If the entity is not in a hierarchy, the return value is InheritanceHierarchyType.None. If the type is InheritanceHierarchyType.TargetPerEntityHierarchy and this instance
		/// is not the Root of the hierarchy ( IsNotRootOfInheritanceHierarchy is true ), it will resolve the entity hierarchy up the tree to return the top level ihierarchy type.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determining if this object is a subtype of another type, which is in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the EntityType for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeRelationshipEntity; }
		}
		/// <summary>Method which allows the entity to perform additional initialization steps after the entity's initialization has been performed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Raised when ValidateThis() is called</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity is Valid</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change. Repeated validations with the same
				// outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// Trigger an event indicating the entity validation status has changed
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Verifies that the entity fields are valid. If not valid, Errors collection will be populated with appropriate values.</summary>
		public bool ValidateThis()
		{
			// loop all rules, when a rule fails it must set the error with the SetEntityFieldError method of the base class.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				// if result is null or empty, it passed validation and there is nothing to do
				// if result is not empty, it failed and a message is set
				if (!string.IsNullOrEmpty(result))
				{
					// the rule failed, store the error
					this.SetEntityFieldError(validationRule.Key, result, false);
					// Set the property changed event for the field with an error, other fields are not affected
					OnPropertyChanged(validationRule.Key);
				}
			}
			// A null error collection and an empty one both count as valid. Setting IsValidEntity
			// raises ValidationChanged only when the result differs from the previous value.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField?.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Internal method only and will update the Updated
		/// and Created audit columns with the current user and date info.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved on every save that audits, so it must be
			// registered with the service locator. GetCurrentUser is called separately for each
			// Created or Updated field it matches.
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not exact name. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so it no
			// longer ends that way stops it being stamped.
			foreach (string field in this.Fields.GetFieldNames())
			{
				// ---------------------------------------
				// CreatedOn AND CreatedBy
				// ---------------------------------------
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps whatever value
						// it already had instead of being set to null.
						if (service.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// The stamp uses local time from DateTime.Now, not UTC.
						this.Fields[field].CurrentValue = System.DateTime.Now;
					}
				}

				// ---------------------------------------
				// UpdatedOn AND UpdatedBy
				// ---------------------------------------
				if (field.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		// By default automated auditing is enabled
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Method called when the instance is saved, right before the actual save action is performed (Adapter.SaveEntity() )</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters. Audit stamps are written first so that validation rules see
			// the filled CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values, and a failed
			// validation throws before any key is generated.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, no stamps are written and the caller must supply
			// the audit values itself. Validation still runs either way.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// A failed validation throws ORMEntityValidationException, which stops the save. The
			// message joins every per-field error, each on its own line.
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder errorString = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null. In that case the exception is still
				// thrown, but without error details.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var failure in this.DataErrorInfoErrorsPerField)
					{
						errorString.Append(System.Environment.NewLine);
						errorString.Append(failure.Value);
					}
				}
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", System.Environment.NewLine, errorString.ToString()),(IEntityCore)this);
			}

			// Key generation runs after validation, so a record that fails validation never
			// receives a generated key. It runs only for new records with a single string primary
			// key whose current value is still null. A key the caller already set is never
			// replaced.
			if (this.IsNew)
			{
				// If the entity is new but there is a single primary key with one field that still has its default value it is level 1 primary key on a table like roles
				if (this.PrimaryKeyFields.Count == 1)
				{
					// We can only set the value if the hash is empty, this garantees that user specified keys are not over-written
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null )
						{
							// The generator is resolved from the service locator at save time, so
							// a registration for IPrimaryKeyGenerator must exist whenever a new
							// record with a null string key is saved. The generator decides
							// through IsEvraToStandardIdentifier whether this entity gets a
							// generated key at all. If it declines, the key stays null.
							var key = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (key.IsEvraToStandardIdentifier(this))
							{
								PrimaryKeyFields[0].CurrentValue = key.GeneratePrimaryKey(this);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets code outside the entity record an error against a field in the same way a
		/// failing rule does. The next ValidateThis call then reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			// Set the property changed event for the field with an error, other fields are not affected
			OnPropertyChanged(fieldname);
		}

		#region Class Property Declarations

		/// <summary>Represents the member names of properties in UserTaskTypeRelationshipEntity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserTaskType.</summary>
			public static readonly string UserTaskType = "UserTaskType";
			/// <summary>Member name UserTaskType1.</summary>
			public static readonly string UserTaskType1 = "UserTaskType1";
		}
		#endregion
	}
}
