using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AutoLogInemoextreme'.<br/><br/></summary>
	[Serializable]
	public class AutoLogInemoextremeEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START StaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// The outer key is a field name, and the inner map holds that field's custom properties.
		/// Each inner map is added empty here.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The map runs from field name to a rule. A rule returns an error text, and a null or
		/// empty result means the field passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
	#region Statics

		/// <summary>Static ctor</summary>
		static AutoLogInemoextremeEntity() 
		{
			// The static maps are filled once for the type and shared by all instances. Their keys
			// must equal the field names.
			SetupCustomPropertyHashtables();
		}

	#endregion
	
	#region Class Constructors

		/// <summary> CTor</summary>
		public AutoLogInemoextremeEntity():base("AutoLogInemoextremeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity as its fields.</param>
		public AutoLogInemoextremeEntity(IEntityFields2 fields):base("AutoLogInemoextremeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AutoLogInemoextremeEntity</param>
		public AutoLogInemoextremeEntity(IValidator validator):base("AutoLogInemoextremeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="aieId">PK value for AutoLogInemoextreme which data should be fetched into this AutoLogInemoextreme object</param>
		public AutoLogInemoextremeEntity(System.String aieId):base("AutoLogInemoextremeEntity")
		{
			// Only the primary key is set here. No fetch happens in this constructor, and the set
			// value stops automatic key generation on save.
			InitClassEmpty(null, null);
			this.AieId = aieId;
		}

		/// <summary> CTor</summary>
		/// <param name="aieId">PK value for AutoLogInemoextreme which data should be fetched into this AutoLogInemoextreme object</param>
		/// <param name="validator">The custom validator object for this AutoLogInemoextremeEntity</param>
		public AutoLogInemoextremeEntity(System.String aieId, IValidator validator):base("AutoLogInemoextremeEntity")
		{
			InitClassEmpty(validator, null);
			this.AieId = aieId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AutoLogInemoextremeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the base class restores the state itself. Fixup runs only
			// for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	#endregion
	
	#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieExtremeCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieExtremeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieMmsi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AiePitch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieReceivedDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieRoll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AieUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
				
	#region Class Initialization

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so overrides of it must not read field
			// values.
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so anything
			// injected can rely on both.
			InitClassMembers();

			OnInitialized();
		}
		

	#endregion
		
	#region Custom Properties

		/// <summary>Returns the custom properties hashtable, defined on class level</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns a mapping of all field custom properties, organized per field name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary> Returns the custom properties hashtable for the instantiated entity, defined on entity level.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AutoLogInemoextremeEntity.CustomProperties;}
		}

		/// <summary>Returns a dictionary mapping of all field custom properties, organized per field name, for the current entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AutoLogInemoextremeEntity.FieldsCustomProperties;}
		}


		#endregion
		
	#region Custom Attributes

		#endregion


		/// <summary>The relations object holding all relations for this entity.</summary>
		public static AutoLogInemoextremeRelations Relations
		{
			// A new relations object is built on every access. Callers that reuse it should keep
			// the instance.
			get { return new AutoLogInemoextremeRelations(); }
		}
		

		/// <summary>Returns the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is the subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		
		/// <summary>The AieCreatedBy property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String AieCreatedBy
		{
			// Non-nullable getters pass true so that a null value comes back as the type default
			// rather than failing the cast. For example, an unset AieCreatedOn reads as
			// DateTime.MinValue.
			get { return (System.String)GetValue((int)AutoLogInemoextremeFieldIndex.AieCreatedBy, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieCreatedBy, value); }
		}

		/// <summary>The AieCreatedOn property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime AieCreatedOn
		{
			get { return (System.DateTime)GetValue((int)AutoLogInemoextremeFieldIndex.AieCreatedOn, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieCreatedOn, value); }
		}

		/// <summary>The AieExtremeCategory property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieExtremeCategory".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String AieExtremeCategory
		{
			get { return (System.String)GetValue((int)AutoLogInemoextremeFieldIndex.AieExtremeCategory, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieExtremeCategory, value); }
		}

		/// <summary>The AieExtremeType property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieExtremeType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String AieExtremeType
		{
			get { return (System.String)GetValue((int)AutoLogInemoextremeFieldIndex.AieExtremeType, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieExtremeType, value); }
		}

		/// <summary>The AieId property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String AieId
		{
			get { return (System.String)GetValue((int)AutoLogInemoextremeFieldIndex.AieId, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieId, value); }
		}

		/// <summary>The AieMmsi property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieMmsi".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String AieMmsi
		{
			get { return (System.String)GetValue((int)AutoLogInemoextremeFieldIndex.AieMmsi, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieMmsi, value); }
		}

		/// <summary>The AiePitch property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AiePitch".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> AiePitch
		{
			// Pitch and roll are nullable, so false keeps a null from the database as null instead
			// of zero.
			get { return (Nullable<System.Decimal>)GetValue((int)AutoLogInemoextremeFieldIndex.AiePitch, false); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AiePitch, value); }
		}

		/// <summary>The AieReceivedDateTime property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieReceivedDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime AieReceivedDateTime
		{
			get { return (System.DateTime)GetValue((int)AutoLogInemoextremeFieldIndex.AieReceivedDateTime, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieReceivedDateTime, value); }
		}

		/// <summary>The AieRoll property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieRoll".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> AieRoll
		{
			get { return (Nullable<System.Decimal>)GetValue((int)AutoLogInemoextremeFieldIndex.AieRoll, false); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieRoll, value); }
		}

		/// <summary>The AieUpdatedBy property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String AieUpdatedBy
		{
			get { return (System.String)GetValue((int)AutoLogInemoextremeFieldIndex.AieUpdatedBy, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieUpdatedBy, value); }
		}

		/// <summary>The AieUpdatedOn property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."AieUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime AieUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AutoLogInemoextremeFieldIndex.AieUpdatedOn, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.AieUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity AutoLogInemoextreme<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AutoLogInemoextreme"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AutoLogInemoextremeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AutoLogInemoextremeFieldIndex.Rowguid, value); }
		}

		/// <summary>Returns an integer having a value of the enum LLBLGenProEntityTypes which indicates the entity's type</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AutoLogInemoextremeEntity; }
		}

		/// <summary>Initializes the related property with the name propertyName, if it's still not initialized.</summary>
		/// <param name="propertyName">Name of the related property.</param>
		/// <param name="entity">The related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The entity has no related properties, so only the partial hook runs.
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// With no relations mapped, every field name yields an empty collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the relations of this entity which are setup as 1:1 for the passed in parameter</summary>
		/// <param name="propertyName">The property name which represents the target of a 1:1 relation</param>
		/// <returns>True if the property should be seen as being in a relation as defined by the referencedPropertyName param</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the answer always comes from the base class.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				bool parentResult = base.CheckOneWayRelations(propertyName);
				if(parentResult)
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by the related entity's property change notifier event handler to set new related entities.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property where the RelatedEntity should be set into.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which refers to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by the related entity's property change notifier event handler to unset related entities.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property where the RelatedEntity should be unset into.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{			
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity as a FK. (so entities this entity depends on)</summary>
		/// <returns>Referenced EntityCollections</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity as a FK. (so entities which depend on this entity)</summary>
		/// <returns>Referencing EntityCollections</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections (1:n) related to this entity. Recursive enumeration is required, that is, if EntityCollection A
		/// has a relation to EntityCollection  B, EntityCollection B should be included as well as A in the list.</summary>
		/// <returns>List of EntityCollections which are related to this entity.</returns>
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
			base.GetObjectData(info, context);
		}
		
		/// <summary>Adds the member entity collections queue to the transaction specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the transaction specified.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether some entity in the member entity collections hierarchy is populated.</summary>
		/// <returns>True if a entity is populated in the hierarchy, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The entity has no collections of its own, so only the base result counts.
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue for this entity for saving, using bf as the manager to contain queues.</summary>
		/// <param name="collectionsQueue">Queue with member entity collections for save all </param>
		/// <param name="requiredQueue">queue with entity collections which are required by entity or its subtypes and which have to be saved before this entity is saved</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a collection of related data used to perform authorization on an entity fetch query.
		/// The actual data held is determined by the consumer of an entity.</summary>
		/// <returns>A collection of related data used to perform authorization.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Creates the fields collection.</summary>
		/// <returns>The generated field collection.</returns>
		protected override IEntityFields2 CreateFields()
		{
			// The fields come from the shared factory keyed by entity type, so the field order
			// follows AutoLogInemoextremeFieldIndex.
			return EntityFieldsFactory.CreateEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.EntityType.AutoLogInemoextremeEntity);
		}

		/// <summary>Creates the entity factory related to this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the cache, so all instances share one factory object.
			return EntityFactoryCache2.GetEntityFactory(typeof(AutoLogInemoextremeEntityFactory));
		}
		
		/// <summary>All Relations of this Entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AutoLogInemoextremeRelations().GetAllRelations();
		}

	#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when validation has changed or has been cleared</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The rules only ever add field errors; nothing here clears them. Validity is taken from
		/// every error on the entity, including ones set through SetRelatedEntityFieldError. With
		/// no rules registered, the result depends only on those existing errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name. It must match a field name for the
					// error to attach to that field.
					SetEntityFieldError(rule.Key, result,false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error dictionary counts as valid, the same as an empty one.
			IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets current user id and DateTime.Now for audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A locator
			// must already be configured, or this call fails before any field is touched.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// Fields are matched by name suffix, not by exact name. Here that is AieCreatedBy,
			// AieCreatedOn, AieUpdatedBy and AieUpdatedOn. Any added field ending in one of these
			// suffixes would also be stamped.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, including the first. So a new record gets matching
				// created and updated values.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						//When not setting createdby via object instantiation
						//the stored procedures wont be affected and will use their defaults
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					//When not setting updatedby via object instantiation
					//the stored procedures wont be affected and will use their defaults
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is true, no audit fields are set. The caller must then fill the four
		/// non-nullable audit columns itself, and validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are filled before validation, so rules see the stamped
		/// values. Validation throws before key generation, so a record that fails validation is
		/// never given a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation stops the save with an ORMEntityValidationException. Each field
			// error is placed on its own line after the fixed message.
			if (!ValidateThis())
			{
				// throw an exception
				var exceptionMessages = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						exceptionMessages.Append(Environment.NewLine);
						exceptionMessages.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + exceptionMessages.ToString(), this);
			}

			//Generate PrimaryKeys only if the entity is new and has a single string primary key.
			if (IsNew)
			{

				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and its current value is
				// null. If the AieId constructors or the AieId setter give it a value first,
				// generation is skipped and that value is kept.
				if (PrimaryKeyFields.Count == 1)
				{
					//Only generate the pk if it's a string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//pk is not set by modal
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it says no, the key stays null here and the save goes
							// ahead with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{


								var key = generator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Set the field error on the entity
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// The error is not cleared when the field is later changed here. It stays until
			// something else removes it, so it will make ValidateThis fail on the next save.
			this.SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged lets bound views pick up the new error for this field.
			this.OnPropertyChanged(fieldname);
		}

	#endregion
	}
}
