namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


	/// <summary>Entity class which represents the entity 'EntityInvoiceDepreciationHistory'.<br/><br/></summary>
	[Serializable]
	public class EntityInvoiceDepreciationHistoryEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string,Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string,Func<string>>();
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EntityInvoiceDepreciationHistoryEntity()
		{
			// The static constructor fills the custom property tables before any instance or
			// static accessor uses them. CustomProperties and FieldsCustomProperties are never
			// null once the type is in use.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EntityInvoiceDepreciationHistoryEntity():base("EntityInvoiceDepreciationHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntityInvoiceDepreciationHistoryEntity(IEntityFields2 fields):base("EntityInvoiceDepreciationHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntityInvoiceDepreciationHistoryEntity</param>
		public EntityInvoiceDepreciationHistoryEntity(IValidator validator):base("EntityInvoiceDepreciationHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="eidId">PK value for EntityInvoiceDepreciationHistory which data should be fetched into this EntityInvoiceDepreciationHistory object</param>
		public EntityInvoiceDepreciationHistoryEntity(System.String eidId):base("EntityInvoiceDepreciationHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, because setting it any earlier would write
			// into fields that do not exist yet. The column is fixed-length char of 10.
			this.EidId = eidId;
		}

		/// <summary> CTor</summary>
		/// <param name="eidId">PK value for EntityInvoiceDepreciationHistory which data should be fetched into this EntityInvoiceDepreciationHistory object</param>
		/// <param name="validator">The custom validator object for this EntityInvoiceDepreciationHistoryEntity</param>
		public EntityInvoiceDepreciationHistoryEntity(System.String eidId, IValidator validator):base("EntityInvoiceDepreciationHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.EidId = eidId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected EntityInvoiceDepreciationHistoryEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Unless fast serialization is in use, the field info must be restored from the shared
			// provider after deserialization. Without it, the deserialized record cannot resolve
			// its fields.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No related-entity properties are mapped, so every name falls through to the base
			// handler.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the collection containing all the the IEntityRelation objects which have the passed in entity's entityname as source or target of the relation.</summary>
		/// <param name="fieldName">Fieldname for which the relations should be returned</param>
		/// <returns>Collection with IEntityRelation objects which figure in the fieldname passed in</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EntityInvoiceDepreciationHistoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the collection containing all the the IEntityRelation objects which have the passed in entity's entityname as source or target of the relation.</summary>
		/// <param name="fieldName">Fieldname for which the relations should be returned</param>
		/// <returns>Collection with IEntityRelation objects which figure in the fieldname passed in</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn	= new RelationCollection();

			// This record has no relations, so the collection returned is always empty for any
			// field name.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation of field propertyName is a one way relation. If so, it will check for FK/PK values.</summary>
		/// <param name="propertyName">Name of property to check the relationship for.</param>
		/// <returns>true if the relation isn't mapped by FK/PK on fields, otherwise false.</returns>
		/// <remarks>Used within save and delete methods</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int oneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					// No one-way relations exist, so the result comes entirely from the base
					// check.
					return (oneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the property to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// With no relations there is nothing to set or unset, so any field name is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the property to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Collects the related entities which are depending on this entity (so where this entity is the Principal in a PF Relation). Only available entities are collected.</summary>
		/// <returns>List with all the entities required to perform a cascading action on related entities in the DB.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// These lists are always empty, so cascading actions and prefetch logic find no
			// related records here.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects the related entities which this entity depends on (so where this entity it the PK side in a FK-PK Relation). Only available entities are collected.</summary>
		/// <returns>List with all the entities required to perform a cascading action on related entities in the DB.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets all related data objects, stored in the Relations of this element</summary>
		/// <returns>Dictionary with per RelationType the related data objects.</returns>
		/// <remarks>Mainly based on field names.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Collects the entity collections we have to set to read only after save has been called.</summary>
		/// <returns>List with entity collections to set to read only</returns>
		/// <remarks>Used for prefetch paths</remarks>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EntityInvoiceDepreciationHistoryRelations().GetAllRelations();
		}

		/// <summary>Sets the collections parameters for the collections for this entity. </summary>
		/// <param name="collectionsQueue">Queue of collections to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Sets the internal parameters of the IEntityCollection[] objects member of this instance.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. It doesn't check whether the collections are dirty, only that it has been fetched.</summary>
		/// <returns>true if there is at least one member collection populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist, so only the base state decides this result.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue which are member of this instance and eventually put the collections part of this in the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue for.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityInvoiceDepreciationHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here. Fields must exist before the validator and the members are
			// set up, and OnInitialized runs last so that overrides see a fully built record.
			OnInitializing();
			// A null fields argument means a fresh empty field set is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets its own empty table. The keys must match the property names
			// exactly, because lookups go by field name.
			_fieldsCustomProperties.Add("EidCoy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidDepreciationDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidIsCommit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntityInvoiceDepreciationHistoryEntityFactory));
		}
		


		#region Custom Entity code

		#region Class Property Declarations
		/// <summary>Gets the relations object which can be used to get the relations which this entity object has with other objects.</summary>
		public static EntityInvoiceDepreciationHistoryRelations Relations
		{
			// A new relations object is built on each access. Callers should not rely on getting
			// the same instance back.
			get { return new EntityInvoiceDepreciationHistoryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The EidCoy property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidCoy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EidCoy
		{
			// Char(3) and may be null. Values longer than three characters are not checked in this
			// class.
			get { return (System.String)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidCoy, true); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidCoy, value); }
		}

		/// <summary>The EidCreatedBy property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EidCreatedBy
		{
			get { return (System.String)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedBy, true); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedBy, value); }
		}

		/// <summary>The EidCreatedOn property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EidCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedOn, false); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedOn, value); }
		}

		/// <summary>The EidDepreciationDate property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidDepreciationDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EidDepreciationDate
		{
			// This column is not nullable. A record saved without a date stores the DateTime
			// default.
			get { return (System.DateTime)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidDepreciationDate, true); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidDepreciationDate, value); }
		}

		/// <summary>The EidId property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EidId
		{
			get { return (System.String)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidId, true); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidId, value); }
		}

		/// <summary>The EidIsCommit property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidIsCommit".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EidIsCommit
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidIsCommit, false); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidIsCommit, value); }
		}

		/// <summary>The EidUpdatedBy property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EidUpdatedBy
		{
			get { return (System.String)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedBy, true); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedBy, value); }
		}

		/// <summary>The EidUpdatedOn property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."EidUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EidUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedOn, false); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EntityInvoiceDepreciationHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntityInvoiceDepreciationHistory"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// This column is not nullable and is not set anywhere in this class.
			get { return (System.Guid)GetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntityInvoiceDepreciationHistoryFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Returns the InheritanceHierarchyType value which indicates whether this entity is part of an entity inheritance hierarchy (and which type) or not.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is the subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the CLR inheritance info member when this instance is a subtype. If the instance is of concrete type of this entity, the field which represents this info is returned. Otherwise, the value for this instance reflecting an instance of the concrete type for this instance is returned. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value must match the EntityType entry for this record, because the framework
			// uses it to identify the concrete type.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntityInvoiceDepreciationHistoryEntity; }
		}

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		#region IDataErrorInfo member
		/// <summary>Occurs when [validation changed].</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this instance.</summary>
		/// <returns>true on success, false if there's a validation risk</returns>
		public bool ValidateThis()
		{
			// A rule passes when it returns null or an empty string. Any other text is recorded as
			// that field's error. This loop adds errors but never clears them. An error set
			// earlier, by an earlier run or through SetRelatedEntityFieldError, still counts when
			// the result is computed below. With no rules registered, the outcome depends only on
			// those earlier errors.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(pair.Key, result, false);
					// The property change is raised so that bound views re-read the field's error
					// text.
					OnPropertyChanged(pair.Key);
				}
			}

			// The record counts as valid when no per-field errors exist at all, whether the error
			// list is null or empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Audits

		/// <summary>
		/// Fields are found by name suffix, not by a fixed list. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a column so that it
		/// gains or loses one of these suffixes changes what is written on save.
		/// </summary>
		private void SetAuditFields()
		{
			var currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the record is new. Later saves keep the
				// original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was instead of overwriting it with
						// null. The service is asked for the current user again on each match.
						if (currentUser.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// The local clock is used, so stored times follow the server's time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first insert. A new
				// record therefore gets matching created and updated values. Both read the clock
				// separately, so the two times can differ slightly.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region User Overrides
		/// <summary>
		/// Gets or sets the by pass auto auditing.
		/// </summary>
		/// <value>
		/// The by pass auto auditing.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Code to be called just before this instance is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips every stamp, both created and updated. Callers then
			// own all four audit fields. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. A failed validation throws
			// here, before any primary key is generated. An invalid new record therefore never
			// asks the generator for an id.
			if (!ValidateThis())
			{
				// Each error is placed on its own line in the exception message, after the fixed
				// header text.
				var errorReasons = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorReason in DataErrorInfoErrorsPerField)
					{
						errorReasons.Append(Environment.NewLine);
						errorReasons.Append(errorReason.Value);
					}
				}

				throw new ORMEntityValidationException(
					string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, errorReasons),
					this);
			}

			// A key is generated only when all of these hold: the record is new, the key has
			// exactly one column, that column is a string, no value was assigned to it, and the
			// generator reports the standard format. In every other case the save continues with
			// whatever key the record already has. For a new record this may be a null key.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// single pk column is primary key
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// check if user assigned a value to this pk
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// a new id should be generated
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// check for the locator if the format is standard
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// The generated value is stored in the key field. If the save then
								// fails, the record keeps this id.
								string newID = generator.GeneratePrimaryKey(this);
								// assign the new id
								this.PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the related entity field error. This function is called from the dataaccess adapter user logics
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion

	}
}
