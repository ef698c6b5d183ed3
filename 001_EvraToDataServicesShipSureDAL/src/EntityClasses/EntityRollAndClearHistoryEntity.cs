namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'EntityRollAndClearHistory'.<br/><br/></summary>
	[Serializable]
	public class EntityRollAndClearHistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
        // __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Rules go in this per-instance dictionary keyed by field name. The dictionary starts
		/// empty, so ValidateThis then adds no errors of its own.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Statics
		static EntityRollAndClearHistoryEntity()
		{
			// The static tables are built once per type, before any instance exists, and every
			// instance shares them through CustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="EntityRollAndClearHistoryEntity"/> class.</summary>
		public EntityRollAndClearHistoryEntity():base("EntityRollAndClearHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EntityRollAndClearHistoryEntity"/> class</summary>
		/// <param name="fields">Fields object to use for this entity. Can be empty or be pre-filled with values.</param>
		public EntityRollAndClearHistoryEntity(IEntityFields2 fields):base("EntityRollAndClearHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="EntityRollAndClearHistoryEntity"/> class with the specified validator</summary>
		public EntityRollAndClearHistoryEntity(IValidator validator):base("EntityRollAndClearHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EntityRollAndClearHistoryEntity"/> class using a primary key value</summary>
		public EntityRollAndClearHistoryEntity(System.String erhId):base("EntityRollAndClearHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, because InitClassEmpty replaces Fields and
			// would discard a value set any earlier.
			ErhId = erhId;
		}

		/// <summary>Initializes a new instance of the <see cref="EntityRollAndClearHistoryEntity"/> class using a primary key value and with the specified validator</summary>
		public EntityRollAndClearHistoryEntity(System.String erhId, IValidator validator):base("EntityRollAndClearHistoryEntity")
		{
			InitClassEmpty(validator, null);
			ErhId = erhId;
		}

		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntityRollAndClearHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the fields are rebuilt by the framework's own path. Only the
			// standard path needs its field info fixed up against the shared provider.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified</summary>
		/// <param name="entity">entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which target this type and the fieldName specified</summary>
		/// <param name="fieldName">Name of the field of this entity which should be the source for a relation found.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which target this type and the fieldName specified</summary>
		/// <param name="fieldName">Name of the field of this entity which should be the source for a relation found.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether multi-sided relations relating this entity has data targeted.</summary>
		/// <param name="propertyName">The property to check the relations for.</param>
		/// <returns>True iff a relation which was multisided was detected to have data targeted.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithTargetSet = 0;
			switch(propertyName)
			{
				case null:
					// A null property name means all relations are checked. This entity has none
					// of its own, so the answer comes only from the base class.
					return numberOfOneWayRelationsWithTargetSet > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from the collection.</summary>
		/// <param name="relatedEntity">entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property which has to be unset, which will unset the correct property</param>
		/// <param name="signalRelatedEntityManyToOne">In case of a m:1, 1:1 relation, it will also unset the backreference on the related entity specified to this entity (if applicable)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
			    default:
				    break;
			}
		}

		/// <summary>Gets a list of all entities which have a direct or indirect dependency on the current entity. UnsetRelatedEntity and PerformDependentDeleteOnRelatedEntities will be called on each of the returned entities.</summary>
		/// <returns>IEntity2 instances which depend on the current entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which ARE dependent of the this entity. E.g. if entity X has PK x and is referenced by entity Y.FKy, when X is deleted, Y should be deleted as well. Therefore Y is returned in this method</summary>
		/// <returns>IEntity2 instances which are dependent of the current entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>IEntityCollection2 instances held by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the data of this entity to the serialization info</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary>Returns a list of all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is made on each call, and Relations below does the same.
			return new EntityRollAndClearHistoryRelations().GetAllRelations();
		}

		/// <summary>Creates a new, empty DAO instance so we can use the DAO functionality</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls reuse one instance of it.
			return EntityFactoryCache2.GetEntityFactory(typeof(EntityRollAndClearHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity holds no member collections, so the answer comes only from the base
			// class.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new, empty member entity collections which are related to this entity</summary>
		/// <param name="collectionsQueue">The queue of new but empty collections to add the new collections to.</param>
		/// <param name="requiredQueue">The queue containing the bits which indicate if the collection is required for the item in the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, referenced by name, which are related to this data object (and only those, not the related data of the related data)</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection(); 
            this.OnInitClassMembersComplete();
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so code can look up any field's custom
			// properties without a missing-key check. The names must match the property names
			// exactly, including ErhUpdtedBy.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErhRollAndClearDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErhUpdtedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityRollAndClearHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given, which lets a caller supply pre-filled values. A
			// null argument gets fresh empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, so dependency injection
			// and the completion hook see a fully built entity.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets a new relations object which holds the relations of this entity type</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START RelationsFactoryMethod
		public static EntityRollAndClearHistoryRelations Relations { get { return new EntityRollAndClearHistoryRelations(); } }
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets the custom properties for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return EntityRollAndClearHistoryEntity.CustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields of the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EntityRollAndClearHistoryEntity.FieldsCustomProperties;} }

		/// <summary>The CoyId property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 70.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntityRollAndClearHistoryFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.CoyId, value); }
		}
		/// <summary>The ErhCreatedBy property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."ErhCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ErhCreatedBy
		{
			get { return (System.String)GetValue((int)EntityRollAndClearHistoryFieldIndex.ErhCreatedBy, true); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.ErhCreatedBy, value); }
		}
		/// <summary>The ErhCreatedOn property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."ErhCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ErhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntityRollAndClearHistoryFieldIndex.ErhCreatedOn, false); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.ErhCreatedOn, value); }
		}
		/// <summary>The ErhId property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."ErhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ErhId
		{
			get { return (System.String)GetValue((int)EntityRollAndClearHistoryFieldIndex.ErhId, true); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.ErhId, value); }
		}
		/// <summary>The ErhRollAndClearDate property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."ErhRollAndClearDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime ErhRollAndClearDate
		{
			// The column allows null, but this property is a non-nullable DateTime, so callers
			// cannot set or read null through it.
			get { return (System.DateTime)GetValue((int)EntityRollAndClearHistoryFieldIndex.ErhRollAndClearDate, true); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.ErhRollAndClearDate, value); }
		}
		/// <summary>The ErhUpdatedOn property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."ErhUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ErhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntityRollAndClearHistoryFieldIndex.ErhUpdatedOn, false); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.ErhUpdatedOn, value); }
		}
		/// <summary>The ErhUpdtedBy property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."ErhUpdtedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ErhUpdtedBy
		{
			get { return (System.String)GetValue((int)EntityRollAndClearHistoryFieldIndex.ErhUpdtedBy, true); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.ErhUpdtedBy, value); }
		}
		/// <summary>The Rowguid property of the Entity EntityRollAndClearHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityRollAndClearHistory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is required in the table, and no code in this class fills it before a save.
			get { return (System.Guid)GetValue((int)EntityRollAndClearHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntityRollAndClearHistoryFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets a value indicating whether the Entity this entity is in was retrieved as a hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets a value indicating whether this entity is a subtype or a super type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the Entitytype enum value of this entity (if present)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntityRollAndClearHistoryEntity; }
		}

		/// <summary>Gets called when this entity has been fetched from the persistent storage</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary> Gets a value indicating whether this instance has no validation errors if a IDataErrorInfo is present.</summary>
		public bool IsValidEntity { get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when validity actually changes, so running ValidateThis
				// again with the same result raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The null check keeps this from throwing when no handler is attached.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		#region IDataErrorInfo Members
		public bool ValidateThis()
		{
			// Each rule returns an error message, and null or empty means the field passed. Rules
			// are keyed by field name, so each field has at most one rule.
			foreach (var rule in _validationRules)
			{
				//rule.Value is a delegate that validates the property and returns the validation error message 
				var validationResult = rule.Value();
				if (!String.IsNullOrEmpty(validationResult))
				{
					//validation failed, set the error message
					this.SetEntityFieldError(rule.Key, validationResult, false);
					//raise OnPropertyChanged - entity edit screens will get the error messages
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every field error the entity holds, not only those added by
			// this pass, so errors set through SetRelatedEntityFieldError also block the save.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Audit Fields Generation
		private void SetAuditFields()
		{
			
			// The user service is resolved once per save, before the loop. The service locator
			// must be configured before any save, or this call throws and nothing is written.
			var contextService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			
			foreach (var fldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so a later save keeps
				// the original creator and creation time. Matching is by name suffix, so any field
				// whose name ends in "CreatedBy" or "CreatedOn" gets the value.
				if (IsNew && fldname.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId the field keeps whatever value it
					// already had, so a caller-supplied creator is not overwritten with null.
					if (contextService.GetCurrentUser().UserId != null) {
					Fields[fldname].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fldname.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time. The SmallDateTime column holds it only to
					// the minute, so seconds are lost when the row is stored.
					Fields[fldname].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, new or not, and match by name suffix
				// just as the created fields do.
				if (fldname.EndsWith("UpdatedBy") || fldname.EndsWith("UpdtedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null) {
					Fields[fldname].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fldname.EndsWith("UpdatedOn"))
				{
					Fields[fldname].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Determines whether to use standard auditing for this field or to rely on the caller to populate these fields  - 
		/// I.E. the values for these fields need to be set manually by the caller
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so its work is done before the audit stamping, validation
			// and key generation here.
			base.OnBeforeEntitySave();

			// Generate Audit fields
			if (!ByPassAutoAuditing)
			{
				// Audit stamping runs before validation, so any rule that checks the audit fields
				// sees the stamped values. If ByPassAutoAuditing is set, the caller must fill
				// those fields before saving.
				SetAuditFields();
			}

			
			
			
			//.Carry out validation prior to saving.
			//When a BO is used for binding to a grid in winform, our MSRowErrors are lost as part of the Veloci auto updating sequence.
			//(even though errors exist on the BO) the framework then goes on to save with invalid data.
			//We therefore need to perform the validation as part of an overridden save.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				//cycle through the errors in order to build up a complete error message
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(entry.Value);
					}
				}
				// Throwing here stops the save. Each error message goes on its own line under the
				// heading, in the order the error dictionary returns them.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			//Utility Function to set new unique IDs by assigning a value to the primary key field, before the save action
			//Useful for entities which have a single PK field associated with them and when the value of PK is set to string
			if (this.IsNew)
			{
				// Only a single string primary key that is still null gets an identifier. A
				// caller-set ErhId, including one passed to the key constructor, is kept as given.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on with no generated value.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var genID = idGenerator.GeneratePrimaryKey(this);
								// ErhId is an NVarChar of length 8, so a generated value must fit
								// in 8 characters or the database rejects the row.
								PrimaryKeyFields[0].CurrentValue = genID;
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>Set an error onto the referenced entity as the validation can be carried out on both ends of a one to many relationship i.e. check constraints can exist
		/// </summary>
		/// <param name="fieldname">Name of the field the error applies to</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is not delayed, so it counts at once in the check ValidateThis makes
			// before saving.
			SetEntityFieldError(fieldname, result, false);
			// Raising the property change lets bound screens show the error set from the related
			// side.
			this.OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START ValidationRules
       
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
