using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VAMQueueNotificationSent'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VAMQueueNotificationSentEntity : CommonEntityBase
		
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// The custom property dictionaries are built once per type and shared by all instances.
		/// CustomProperties and FieldsCustomProperties return these same objects.
		/// </summary>
		static VAMQueueNotificationSentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private bool _isValid = false;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VAMQueueNotificationSentEntity"/> class.</summary>
		public VAMQueueNotificationSentEntity():base("VAMQueueNotificationSentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VAMQueueNotificationSentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VAMQueueNotificationSentEntity(IEntityFields2 fields):base("VAMQueueNotificationSentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VAMQueueNotificationSentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VAMQueueNotificationSentEntity</param>
		public VAMQueueNotificationSentEntity(IValidator validator):base("VAMQueueNotificationSentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VAMQueueNotificationSentEntity"/> class.</summary>
		/// <param name="id">PK value for VAMQueueNotificationSent which data should be fetched into this VAMQueueNotificationSent object</param>
		public VAMQueueNotificationSentEntity(System.Int64 id):base("VAMQueueNotificationSentEntity")
		{
			InitClassEmpty(null, null);
			// Id is assigned only after initialization because the fields object must exist before
			// a value can be set on it.
			this.Id = id;
		}

		/// <summary> Initializes a new instance of the <see cref="VAMQueueNotificationSentEntity"/> class.</summary>
		/// <param name="id">PK value for VAMQueueNotificationSent which data should be fetched into this VAMQueueNotificationSent object</param>
		/// <param name="validator">The custom validator object for this VAMQueueNotificationSentEntity</param>
		public VAMQueueNotificationSentEntity(System.Int64 id, IValidator validator):base("VAMQueueNotificationSentEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}
		
		/// <summary> Private constructor, for (.NET) serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <exception cref="ArgumentNullException">Thrown when one of the parameters is null.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VAMQueueNotificationSentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the field fix-up step is skipped. Otherwise
			// field information is reattached from the shared field info provider after
			// deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// This entity declares no related-entity properties, so every name is passed
					// on to OnSetRelatedEntityProperty.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the relations a certain entity field uses, specified by the fieldname for the field. This method is used for Prefetches.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations off</param>
		/// <returns>the relations collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VAMQueueNotificationSentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations a certain entity field uses, specified by the fieldname for the field. This method is used for Prefetches</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations off</param>
		/// <returns>the relations collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// With no relations declared, every field name yields an empty collection, never null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified has one way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether any one-way relation exists at all. This
					// entity declares none, so the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified for all one way relations.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property, to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property, to set the related entity to</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations in the other direction</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all the referenced entities</summary>
		/// <remarks>Use for Explicit eager loading. If an entity doesn't have any referenced entities, this method will return an empty set. It will never return null.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a collection of all the entities referencing this entity</summary>
		/// <remarks>Use for related entity processing in ORM code, for example deletion logic. If an entity doesn't have related entities, this method will return an empty set. It will never return null.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets an array of all the entity collections referenced by this entity</summary>
		/// <remarks>Use for related entity processing in ORM code, for example deletion logic. If an entity doesn't have any entity collections, this method will return an empty set. It will never return null.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VAMQueueNotificationSentEntity.CustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with customproperties for that field. 
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with customproperties for that field. 
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VAMQueueNotificationSentEntity.FieldsCustomProperties; }
		}

		/// <summary> The ClientId property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."ClientId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String ClientId
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.ClientId, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.ClientId, value);}
		}

		/// <summary> The CorrelationId property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."CorrelationId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String CorrelationId
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.CorrelationId, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.CorrelationId, value);}
		}

		/// <summary> The DateRecorded property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."DateRecorded".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.DateTime DateRecorded
		{
			get { return (System.DateTime)GetValue((int)VAMQueueNotificationSentFieldIndex.DateRecorded, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.DateRecorded, value);}
		}

		/// <summary> The ExceptionDetail property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."ExceptionDetail".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String ExceptionDetail
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.ExceptionDetail, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.ExceptionDetail, value);}
		}

		/// <summary> The FriendlyFileName property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."FriendlyFileName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String FriendlyFileName
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.FriendlyFileName, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.FriendlyFileName, value);}
		}

		/// <summary> The GeneratedFilename property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."GeneratedFilename".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String GeneratedFilename
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.GeneratedFilename, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.GeneratedFilename, value);}
		}

		/// <summary> The Id property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."Id".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Int64 Id
		{
			get { return (System.Int64)GetValue((int)VAMQueueNotificationSentFieldIndex.Id, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.Id, value);}
		}

		/// <summary> The MessageContent property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."MessageContent".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 262144.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String MessageContent
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.MessageContent, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.MessageContent, value);}
		}

		/// <summary> The MessageSource property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."MessageSource".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String MessageSource
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.MessageSource, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.MessageSource, value);}
		}

		/// <summary> The Success property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."Success".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> Success
		{
			// Success is nullable, so a database null comes back as null rather than a default
			// false.
			get { return (Nullable<System.Boolean>)GetValue((int)VAMQueueNotificationSentFieldIndex.Success, false); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.Success, value);}
		}

		/// <summary> The TaskResponseIdentifier property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."TaskResponseIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String TaskResponseIdentifier
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.TaskResponseIdentifier, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.TaskResponseIdentifier, value);}
		}

		/// <summary> The UllId property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."UllId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.UllId, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.UllId, value);}
		}

		/// <summary> The UserEmailId property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."UserEmailId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String UserEmailId
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.UserEmailId, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.UserEmailId, value);}
		}

		/// <summary> The UserId property of the Entity VAMQueueNotificationSent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VAMQueueNotificationSent"."UserId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not ReadOnly</remarks>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)VAMQueueNotificationSentFieldIndex.UserId, true); }
			set	{ SetValue((int)VAMQueueNotificationSentFieldIndex.UserId, value);}
		}

		/// <summary> Returns the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is subtype. If it's a subtype, the supertype can be retrieved with GetCurrentSuperTypeEntity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the EntityType value for this entity instance as an integer value</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VAMQueueNotificationSentEntity; }
		}



		/// <summary>Method which is called at the end of the constructor of this entity. Always call the base class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new VAMQueueNotificationSentRelations().GetAllRelations();
		}
		
		/// <summary>
		/// Creates the EntityFactory instance for the entity
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VAMQueueNotificationSentEntityFactory));
		}


		/// <summary>Adds the member entity collections queue, used by the Queue method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from member entity collections queue, used by the DeQueue method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has non-default member entity collections, used by the Queue method.</summary>
		/// <returns>true if this entity has non-default member entity collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// With no member collections of its own, the answer depends only on the base class.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, used by the QueueInternal method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue to contain the RequiredBy collections of this entity's child relations.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data of the current entity and its specific subtype</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
	
		/// <summary>
		/// Dependency injection runs before OnInitClassMembersComplete, so code hooked there can
		/// rely on injected members.
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one, so a lookup by any field name
			// here finds a dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CorrelationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateRecorded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriendlyFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GeneratedFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Success", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskResponseIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserEmailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, and OnInitialized runs last, after members
			// and injection are set up.
			OnInitializing();

			// When no fields object is supplied, a fresh set is created, so Fields is never null
			// after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

		

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		public static VAMQueueNotificationSentRelations Relations
		{
			// Each access builds a new relations object, so callers should keep a reference
			// instead of reading this repeatedly.
			get	{ return new VAMQueueNotificationSentRelations(); }		
		}

		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// validation run.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public bool ValidateThis()
		{
			// Run validation rules
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value.Invoke();

				// A rule signals success by returning null or an empty string. Any other text
				// becomes the error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					// Raising the property change lets bound views refresh the error shown against
					// that field.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from every error currently recorded on the entity, not only from
			// this run of the rules. Errors set through SetRelatedEntityFieldError therefore also
			// make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is filled, whatever its prefix.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save and must be registered with the service
			// locator, otherwise the save fails here.
			IContextUserService userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for a new entity. Updated fields are written on
				// every save, including the first, so a new row gets matching created and updated
				// values.
				if (IsNew)
				{
					if (fieldName.EndsWith(@"CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already held.
						if (userContext.GetCurrentUser().UserId!=null)
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith(@"CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith(@"UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith(@"UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, SetAuditFields is skipped, so audit fields keep whatever values the caller
		/// assigned. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Order matters here: audit fields are filled before validation so the rules see the
		/// values that will actually be stored. Validation then runs before any key is generated,
		/// so an invalid entity throws without asking the key generator for a value.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save with an exception. The entity is not written and
			// no key is generated.
			if (!ValidateThis())
			{
				StringBuilder builder = new StringBuilder();

				// Each field error is placed on its own line after the fixed message. If there are
				// no per-field errors, the message ends after the dash.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> keyValuePair in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(keyValuePair.Value);
					}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{builder}",
					this);
			}

			// A key is generated only for a new entity with exactly one primary key field, when
			// that field is a string and still null. The generator service must also accept the
			// entity as a standard identifier. In every other case the key is left as it is.
			if (IsNew)
			{
				if (1 == PrimaryKeyFields.Count)
				{
					if (typeof(string) == PrimaryKeyFields[0].DataType)
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on each save, so
							// a registration for IPrimaryKeyGenerator must exist whenever this
							// branch is reached.
							IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Records an error against a field from outside the entity. It counts toward IsValidEntity
		/// on the next ValidateThis call and notifies bindings at once.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
