namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'FNARMatchedInvoice'.<br/><br/></summary>
	[Serializable]
	public class FNARMatchedInvoiceEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CTor for setting up custom property hashtables. 
		
		/// <summary>Initializes the custom property hashtables for the typed view and typed entity.</summary>
		static FNARMatchedInvoiceEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateDeclaration
		// __LLBLGENPRO_USER_CODE_REGION_END
		private bool _isValid = false;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="FNARMatchedInvoiceEntity"/> class.</summary>
		public FNARMatchedInvoiceEntity() : base("FNARMatchedInvoiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FNARMatchedInvoiceEntity"/> class using a SerializationInfo object.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNARMatchedInvoiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fixup runs only for the non-fast serialization formats. Under Fast optimization the
			// base class restores the state itself, and running fixup as well would be redundant.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all fields are searched for the fieldname Therefore it's also used by the prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations collection for the specified fieldname so it can be used to fetch a related entity.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relation of.</param>
		/// <returns>Relation object otherwise an empty relation collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether one to one relations are part of this instance (if they are, the FK resides on the other side).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>When the specified propertyName was found, true is returned when the PK of this object is expected in the other side, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFound = 0;
			switch(propertyName) 
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes entirely from the base class.
					return numberOfFound>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which should be set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which should be unset as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to indicate if the unset action should signal the oppositezide related entity that a 1:m entity has been removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Retrieves the related entities which are depending on this entity, which means all entities which have to be saved first.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Retrieves the related entities which are depended on this entity, which means all entities which have to be saved after this entity.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Determines whether this entity has dependent relations with the entities which have to be saved at the end.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data of this entity in a serialized format</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a collection with all relations the entity has.</summary>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations() {
			return new FNARMatchedInvoiceRelations().GetAllRelations();
		}

		/// <summary>Returns a new IEntityFactory instance which is capable of producing entity objects for entity of type 'FNARMatchedInvoiceEntity'</summary>
		protected override IEntityFactory2 CreateEntityFactory() {
			return EntityFactoryCache2.GetEntityFactory(typeof(FNARMatchedInvoiceEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collectionqueue specified. This primarily effects entities without collections to other entities. For internal use. Due to CodeDom issues, we're using a queue instead of a stack.</summary>
		/// <param name="collectionsQueue">Collections queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets from the queue the member entity collections. This primarily effects entities without collections to other entities. For internal use. Due to CodeDom issues, we're using a queue instead of a stack.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the Member entity collections queue. For internal use. Due to CodeDom issues, we're using a queue instead of a stack.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in a dictionary, keyed by property name</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding support in Web Form designers.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// A dictionary is created per field, and each one is empty. The keys must match the
			// property names exactly, since designers look them up by name.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmiCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmiCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmiUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmiUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmiVoucher", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNARMatchedInvoiceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so every constructor ends
			// with a complete field set before the class members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes a new instance of the <see cref="FNARMatchedInvoiceEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNARMatchedInvoiceEntity(IEntityFields2 fields) : base("FNARMatchedInvoiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FNARMatchedInvoiceEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this FNARMatchedInvoiceEntity</param>
		public FNARMatchedInvoiceEntity(IValidator validator) : base("FNARMatchedInvoiceEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="FNARMatchedInvoiceEntity"/> class</summary>
		/// <param name="fmiId">PK value for FNARMatchedInvoice which data should be fetched into this FNARMatchedInvoice object</param>
		public FNARMatchedInvoiceEntity(System.String fmiId) : base("FNARMatchedInvoiceEntity")
		{
			InitClassEmpty(null, null);
			// FmiId is set after initialization so that it lands in the freshly created fields.
			// Setting it first would have no fields to write into.
			this.FmiId = fmiId;

			// __LLBLGENPRO_USER_CODE_REGION_START OneParamCtor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary>Initializes a new instance of the <see cref="FNARMatchedInvoiceEntity"/> class</summary>
		/// <param name="fmiId">PK value for FNARMatchedInvoice which data should be fetched into this FNARMatchedInvoice object</param>
		/// <param name="validator">The custom validator object for this FNARMatchedInvoiceEntity</param>
		public FNARMatchedInvoiceEntity(System.String fmiId, IValidator validator) : base("FNARMatchedInvoiceEntity")
		{
			InitClassEmpty(validator, null);
			this.FmiId = fmiId;

			// __LLBLGENPRO_USER_CODE_REGION_START ThreeParamCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNARMatchedInvoiceRelations Relations
		{
			// A new relations object is returned on each access, so callers should not rely on
			// reference equality between calls.
			get { return new FNARMatchedInvoiceRelations(); }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets a value indicating whether this entity is in a inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNARMatchedInvoiceEntity;}
		}

		#region Custom Attributes

		/// <summary>Represents the design time collection of custom data-bound properties. </summary>
		/// <remarks>Mainly useful for custom databinding in the designer.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the design time collection of custom data-bound properties per field.</summary>
		/// <remarks>Mainly useful for custom databinding in the designer</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <returns>A collection with key-value pairs </returns>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom fields for the fields of this entity type.</summary>
		/// <returns>A collection with key-value pairs which represent the field mapped onto this fieldname with its custom properties </returns>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		#region Field Properties

		/// <summary>The CoyId property of the Entity FNARMatchedInvoice</summary>
		public virtual System.String CoyId
		{
			// The numeric indexes from 0 to 7 are positions in the fields object. They must stay
			// in step with the field order, which is CoyId, FmiCreatedBy, FmiCreatedOn, FmiId,
			// FmiUpdatedBy, FmiUpdatedOn, FmiVoucher and Rowguid. A mismatch would read or write
			// the wrong column or fail the cast.
			get { return (System.String)GetValue(0, true); }
			set { SetValue(0, value); }
		}

		/// <summary>The FmiCreatedBy property of the Entity FNARMatchedInvoice</summary>
		public virtual System.String FmiCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set { SetValue(1, value); }
		}

		/// <summary>The FmiCreatedOn property of the Entity FNARMatchedInvoice</summary>
		public virtual System.DateTime FmiCreatedOn
		{
			// The cast to DateTime is a value-type unbox. If the stored value is null, reading
			// this property throws instead of returning a default.
			get { return (System.DateTime)GetValue(2, true); }
			set { SetValue(2, value); }
		}

		/// <summary>The FmiId property of the Entity FNARMatchedInvoice</summary>
		public virtual System.String FmiId
		{
			get { return (System.String)GetValue(3, true); }
			set { SetValue(3, value); }
		}

		/// <summary>The FmiUpdatedBy property of the Entity FNARMatchedInvoice</summary>
		public virtual System.String FmiUpdatedBy
		{
			get { return (System.String)GetValue(4, true); }
			set { SetValue(4, value); }
		}

		/// <summary>The FmiUpdatedOn property of the Entity FNARMatchedInvoice</summary>
		public virtual System.DateTime FmiUpdatedOn
		{
			get { return (System.DateTime)GetValue(5, true); }
			set { SetValue(5, value); }
		}

		/// <summary>The FmiVoucher property of the Entity FNARMatchedInvoice</summary>
		public virtual System.String FmiVoucher
		{
			get { return (System.String)GetValue(6, true); }
			set { SetValue(6, value); }
		}

		/// <summary>The Rowguid property of the Entity FNARMatchedInvoice</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is neither audited nor generated anywhere in this class, so its value comes
			// from the caller or from the field default.
			get { return (System.Guid)GetValue(7, true); }
			set { SetValue(7, value); }
		}

		#endregion
	
		#region Custom Entity Methods

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually changes. Repeated
		/// validations with the same outcome therefore fire no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is copied by the null-conditional call, so a subscriber removed
					// at the same moment cannot cause a null dereference here.
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// Only a non-empty message counts as a failure. A rule that returns null or an
				// empty string passes and leaves any earlier error on that field untouched.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The false argument is passed through unchanged to SetEntityFieldError. The
					// error is keyed by the rule's key, so each key should match a field name for
					// the binding UI to show it.
					SetEntityFieldError(rule.Key, result, false); //This will automatically force an IDataErrorInfo validation.
					OnPropertyChanged(rule.Key); //This will fire a Property changed event for WPF model-based validation.
				}
			}
			// Validity is judged by all errors recorded per field, not only by the errors from the
			// rules above. An error set elsewhere, for example through SetRelatedEntityFieldError,
			// also makes the entity invalid until it is cleared. When there are no rules and no
			// errors, the result is true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

			/// <summary>Performs userspace defined rules setting audit columns.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A container
			// must therefore be configured before any save, or the resolve fails and the save is
			// aborted.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Audit columns are found by the suffix of the field name rather than by a
					// fixed index. Here that means FmiCreatedBy and FmiCreatedOn, which are set
					// only on insert, and FmiUpdatedBy and FmiUpdatedOn, which are set on every
					// save, inserts included. Renaming a field so it loses its suffix silently
					// stops it being stamped.
					if (fieldName.EndsWith(@"CreatedBy"))
					{
						// A null UserId leaves the field's previous value in place rather than
						// writing null. On a new record that previous value is whatever the caller
						// set, or the field default.
						if(userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith(@"CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so the stored timestamps
						// depend on the time zone of the machine that saves.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith(@"UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith(@"UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}				
			}
		}
	
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool ByPassAutoAuditing { get; set; } = false;

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips all four audit stamps, so a caller who sets it must supply
			// the created and updated values themselves, or keep the existing ones. It is hidden
			// from browsing and XML serialization, so it is never persisted and must be set again
			// on each instance.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamping, so any rule that inspects the audit fields
			// sees the values that are about to be written. A failure throws here, before the key
			// step below, so an invalid new record never takes a generated key.
			if (!ValidateThis())
			{
				var modelErrors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						modelErrors.Append(Environment.NewLine);
						modelErrors.Append(error.Value);
					}
				// Every per-field error message is joined, one per line, into the exception text.
				// The entity itself is attached to the exception so the caller can inspect its
				// field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + modelErrors, this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and the field is still null. An empty
			// string is not null, so it is kept as is. A caller who sets FmiId explicitly, for
			// example through the fmiId constructors, keeps that value.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var v = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = v;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This is for errors detected outside the rule list, such as on related data. The error
		/// stays recorded, so the next ValidateThis reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false); //This will automatically force an IDataErrorInfo validation.
			OnPropertyChanged(fieldname); //This will fire a Property changed event for WPF model-based validation.
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
