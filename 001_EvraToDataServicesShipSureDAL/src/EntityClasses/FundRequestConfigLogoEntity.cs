namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FundRequestConfigLogo'.<br/><br/></summary>
	[global::System.Serializable]
	public class FundRequestConfigLogoEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FundRequestConfigLogoEntity()
		{
			// The custom property tables are static and shared by all instances, so they are
			// filled once before any instance is built.
			SetupCustomPropertyHashtables();
		}


		#region Class Member Declarations
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary>Initializes a new instance of the <see cref="FundRequestConfigLogoEntity"/> class.</summary>
		public FundRequestConfigLogoEntity():base("FundRequestConfigLogoEntity")
		{
			// Fields are created here when none are given; every constructor must go through
			// InitClassEmpty before any property is read or set.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FundRequestConfigLogoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FundRequestConfigLogoEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FundRequestConfigLogoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FundRequestConfigLogoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FundRequestConfigLogoEntity</param>
		public FundRequestConfigLogoEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FundRequestConfigLogoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="FundRequestConfigLogoEntity"/> class.</summary>
		/// <param name="frlId">PK value for FundRequestConfigLogo which data should be fetched into this FundRequestConfigLogo object</param>
		public FundRequestConfigLogoEntity(System.String frlId):base("FundRequestConfigLogoEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because the fields that hold it only exist once
			// InitClassEmpty has run.
			this.FrlId = frlId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="FundRequestConfigLogoEntity"/> class.</summary>
		/// <param name="frlId">PK value for FundRequestConfigLogo which data should be fetched into this FundRequestConfigLogo object</param>
		/// <param name="validator">The custom validator object for this FundRequestConfigLogoEntity</param>
		public FundRequestConfigLogoEntity(System.String frlId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FundRequestConfigLogoEntity")
		{
			InitClassEmpty(validator, null);
			// As in the single-argument form, the key can only be set once the fields exist.
			this.FrlId = frlId;
		}

		/// <summary>Private constructor, for (de)serialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FundRequestConfigLogoEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In the fast serialization mode no fixup is done here; in every other mode the field
			// information must be reattached after the base restores the data.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}

			
		}

		#region Custom Entity code
		#region Validation

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field whose name
		/// ends in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is set; here those are
		/// FrlCreatedBy, FrlCreatedOn, FrlUpdatedBy and FrlUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each call, so a service
			// must be registered before any save that does not bypass auditing.
			global::EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach(var wk in this.Fields.GetFieldNames())
			{				
				// Creation fields are written only while the entity is new, so saving an existing
				// row keeps its original creator and creation time.
				if (this.IsNew)
				{
					if (wk.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy field keeps whatever
						// value it already holds instead of being set to null.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[wk].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (wk.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so stored times follow the clock and
						// time zone of the machine that saves.
						this.Fields[wk].CurrentValue = System.DateTime.Now;
					}
				}

				// Update fields are stamped on every save, new or existing, so a new row starts
				// with matching created and updated values.
				if (wk.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a missing user id leaves UpdatedBy unchanged.
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[wk].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (wk.EndsWith("UpdatedOn"))
				{
					this.Fields[wk].CurrentValue = System.DateTime.Now;
				}
			}


		}

		/// <summary>
		/// When true, the save keeps whatever audit values the caller has set; validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Order matters here: audit values are stamped before validation so that validation sees
		/// them, and the key is generated only after validation passes, so an invalid entity never
		/// takes a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so its work happens before audit stamping and validation.
			base.OnBeforeEntitySave();

			if(!this.ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation stops the save by throwing, so nothing is written for an invalid
			// entity.
			if (!this.ValidateThis())
			{
				// Each recorded field error goes on its own line after the fixed text. With errors
				// "A" and "B" the message reads the fixed text, a new line, then a new line with
				// "A" and a new line with "B".
				var errorMessage = new System.Text.StringBuilder();
				// The error collection may be null when no error has ever been recorded, so it is
				// checked before enumeration.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(System.Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is produced only for a new entity with exactly one string key field whose
			// value is still null; an existing entity or a key the caller has already set is left
			// alone.
			if(this.IsNew)
			{
				// Create tracking number
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved only when a key may be needed, so
							// saves of existing entities or entities with a set key do not require
							// it to be registered.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; when it says no, the key stays null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}			
		}

		/// <summary>
		/// Raised only when IsValidEntity actually changes value, not on every validation.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Holds the result of the last ValidateThis call or the last explicit set; it is not
		/// recomputed on read.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// Setting the same value again raises no event, so listeners see only real
				// transitions.
				if (this._isValid != value)
				{
					this._isValid = value;
					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Records an error found outside this entity's own rules against a field and raises a
		/// property change so bound views show it; it counts toward validity the next time
		/// ValidateThis runs.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Runs every registered rule; a rule returning null or an empty string means no error for
		/// its field.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in this._validationRules)
			{
				var errorDescription = kvp.Value.Invoke();
				if (!string.IsNullOrEmpty(errorDescription))
				{
					// A non-empty result is stored as the field's error and a property change is
					// raised so bindings refresh.
					this.SetEntityFieldError(kvp.Key, errorDescription, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is taken from all recorded field errors, not just those found in this pass,
			// so an error set earlier, including through SetRelatedEntityFieldError, still makes
			// the entity invalid. A null error collection counts as valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}
		#endregion
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity maps no fields onto relations, so the collection is always empty.
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays zero, so for a null name the answer comes entirely from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No dependent entities are tracked, so a recursive save adds nothing after this
			// entity.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// No entities this one depends on are tracked, so a recursive save adds nothing before
			// this entity.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// This class adds no serialized members of its own; everything is written by the base.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FundRequestConfigLogoEntity</summary>
		/// <returns>List of all relations</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FundRequestConfigLogoRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FundRequestConfigLogoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so a lookup by any field name of this
			// entity finds an entry rather than failing.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlLogo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlSequence", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrlUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FundRequestConfigLogoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Initialization runs in a fixed order: hooks before, fields, validator, members, then
			// the completion hook, so overrides of OnInitialized can rely on fields being present.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the <see cref="global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FundRequestConfigLogoRelations"/> relations of this entity.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FundRequestConfigLogoRelations Relations
		{
			// Each read returns a new relations object; callers should not expect the same
			// instance twice.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FundRequestConfigLogoRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FundRequestConfigLogoEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FundRequestConfigLogoEntity.FieldsCustomProperties;}
		}

		/// <summary>The FltId property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FLT_ID".<br/>Table field type characteristics (type, precision, scale, length): char(8), 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FundRequestConfigLogoFieldIndex.FltId, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FltId, value); }
		}

		/// <summary>The FrlCreatedBy property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String FrlCreatedBy
		{
			get { return (System.String)GetValue((int)FundRequestConfigLogoFieldIndex.FrlCreatedBy, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlCreatedBy, value); }
		}

		/// <summary>The FrlCreatedOn property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.DateTime FrlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FundRequestConfigLogoFieldIndex.FrlCreatedOn, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlCreatedOn, value); }
		}

		/// <summary>The FrlId property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_ID".<br/>Table field type characteristics (type, precision, scale, length): char(8), 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String FrlId
		{
			get { return (System.String)GetValue((int)FundRequestConfigLogoFieldIndex.FrlId, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlId, value); }
		}

		/// <summary>The FrlLogo property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_LOGO".<br/>Table field type characteristics (type, precision, scale, length): image, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.Byte[] FrlLogo
		{
			// The column allows up to 2147483647 bytes, so the whole image is held in memory as
			// one array.
			get { return (System.Byte[])GetValue((int)FundRequestConfigLogoFieldIndex.FrlLogo, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlLogo, value); }
		}

		/// <summary>The FrlSequence property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_SEQUENCE".<br/>Table field type characteristics (type, precision, scale, length): int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly.</remarks>
		public virtual System.Nullable<System.Int32> FrlSequence
		{
			// This is the only nullable column, so its getter does not substitute a default for a
			// null value and returns null when the column is empty.
			get { return (System.Nullable<System.Int32>)GetValue((int)FundRequestConfigLogoFieldIndex.FrlSequence, false); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlSequence, value); }
		}

		/// <summary>The FrlUpdatedBy property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String FrlUpdatedBy
		{
			get { return (System.String)GetValue((int)FundRequestConfigLogoFieldIndex.FrlUpdatedBy, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlUpdatedBy, value); }
		}

		/// <summary>The FrlUpdatedOn property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."FRL_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.DateTime FrlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FundRequestConfigLogoFieldIndex.FrlUpdatedOn, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.FrlUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FundRequestConfigLogo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FundRequestConfigLogo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FundRequestConfigLogoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FundRequestConfigLogoFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the ValueType of this instance</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FundRequestConfigLogoEntity; } }
		#endregion

		#region Custom Entity code

		/// <summary>A method that gets called when initialized is finished</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			

		}
		#endregion


		#region Included code
		#endregion
	}
}
