namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'FNFundRequestAuditEventType'.<br/><br/>
    /// </summary>
    [System.Serializable]
    public class FNFundRequestAuditEventTypeEntity : CommonEntityBase
    {
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity> _fNFundRequestAuditLogs;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FNFundRequestAuditEventTypeEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Validation

	    /// <summary>
	    /// Starts false, so an entity reads as invalid until ValidateThis has run at least once.
	    /// </summary>
	    private bool _isValid;

	    public event System.EventHandler ValidationChanged;

	    public bool IsValidEntity
	    {
		    get {return _isValid;}
		    set
		    {
			    // Assigning the same value again raises no ValidationChanged event. Listeners only
			    // hear about a real change from valid to invalid or back.
			    if(_isValid != value)
			    {
				    _isValid = value;

				    // raise the event to let others know that we've changed state
				    ValidationChanged?.Invoke(this, System.EventArgs.Empty);
			    }
		    }
	    }

	    // The rules that ValidateThis enforces. The value of a rule returns a string that is to be
	    // displayed if the rule is violated, or an empty string if it passes.
	    private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

	    /// <summary>Evaluates the validation rules of this entity and sets IsValidEntity to TRUE if
	    /// no field errors are recorded.</summary>
	    /// <returns>True if the entity is valid, false otherwise.</returns>
	    public bool ValidateThis()
	    {
		    // Test each rule. For each violation the explanation string is recorded as an error
		    // on the field named by the rule's key.
		    foreach (var rule in _validationRules)
		    {
			    // execute the rule and get the result(error string, may be empty)
			    var errorMessageFromRule = rule.Value();
			    // A rule that returns null or an empty string counts as passing. Only a non-empty
			    // message is recorded against the field named by the rule key.
			    if (!string.IsNullOrEmpty(errorMessageFromRule))
			    {
				    // add the underlying error to the validation errors dictionary 
				    SetEntityFieldError(rule.Key, errorMessageFromRule, false);

				    // raise the property changed event so that any listeners know that there's been
				    // some change in status
				    OnPropertyChanged(rule.Key);
			    }
		    }

		    // valid when there is nothing in the errors dictionary at all
		    return this.IsValidEntity = !(DataErrorInfoErrorsPerField?.Count > 0);
	    }

	    /// <summary>
	    /// Populates the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn audit fields of the entity.
	    /// Loops across the fields looking for Audit fields - we use suffix.
	    /// </summary>
	    private void SetAuditFields()
	    {
		    // Fetch the service we use to get info about the current user.
		    var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		    // Fields are matched by suffix alone, so any field whose name ends in CreatedBy,
		    // CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix. Here that means
		    // FatCreatedBy, FatCreatedOn, FatUpdatedBy and FatUpdatedOn.
		    foreach (var fieldName in this.Fields.GetFieldNames())
		    {
			    // CreatedBy - when the entity record is first created. Not touched for updates.
			    // CreatedOn - when the entity record is first created. Not touched for updates.

			    if (this.IsNew)
			    {
				    // Creation stamps are written only while IsNew is true, so a save of an
				    // existing record never changes them.
				    if (fieldName.EndsWith("CreatedBy"))
				    {
					    // GetCurrentUser is called once for the null test and again for the value.
					    // With no known user the CreatedBy field keeps whatever it held.
					    if (userService.GetCurrentUser().UserId != null)
					    {
						    this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					    }
				    }

				    if (fieldName.EndsWith("CreatedOn"))
				    {
					    // Local time from DateTime.Now, not UTC. A new record gets CreatedOn and
					    // UpdatedOn from two separate reads, which can differ by a few ticks.
					    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				    }
			    }

			    // These are always changed whether we're adding a new record or not

			    if (fieldName.EndsWith("UpdatedBy"))
			    {
				    // We only set once we know the user. If we don't know the user
				    // then we preserve any existing value - don't overwrite it.
				    if (userService.GetCurrentUser().UserId != null)
				    {
					    // With no known user the previous UpdatedBy is kept, so the record can
					    // show an old editor next to a fresh UpdatedOn.
					    this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				    }
			    }

			    // UpdatedOn is stamped on every save, including the first one, even when no user
			    // is known.
			    if (fieldName.EndsWith("UpdatedOn"))
			    {
				    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
			    }
		    }
	    }

	    /// <summary>
	    /// Defaults to false, so every save stamps the audit fields unless a caller opts out.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; } = false;

	    #endregion

	    #region Overridable Methods

	    /// <summary>
	    /// Sets the audit fields, validates the entity and assigns a generated primary key to new
	    /// entities before they are saved. Throws an ORMEntityValidationException listing all errors
	    /// if the entity is not valid.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
		    // call the base class to carry out all of it's tasks
		    base.OnBeforeEntitySave();

		    // Turning ByPassAutoAuditing on skips every Created and Updated stamp, so callers that
		    // set it must fill the audit fields themselves or keep the values already loaded.
		    if (!ByPassAutoAuditing)
		    {
			    // Audit stamping runs before validation, so rules can count on the audit fields
			    // being filled when the user is known.
			    SetAuditFields();
		    }

		    // report a complete list of all validation problems rather than stopping at the first one
		    if (!ValidateThis())
		    {
			    // Errors are joined with newlines and come from DataErrorInfoErrorsPerField. This
			    // includes errors set earlier through SetRelatedEntityFieldError, not only those
			    // from this run of the rules.
			    System.Text.StringBuilder errorList = new System.Text.StringBuilder();

			    // With no recorded errors the list stays empty, but the exception is still thrown
			    // whenever ValidateThis returned false.
			    if (DataErrorInfoErrorsPerField != null)
			    {
				    foreach (var error in DataErrorInfoErrorsPerField)
				    {
					    errorList.Append(System.Environment.NewLine);
					    errorList.Append(error.Value);
				    }
			    }

			    // Throwing here stops the save before any key is generated, so an invalid new
			    // entity keeps a null FatId.
			    throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorList.ToString(), this);
		    }

			// Auto allocate the PK of new entities. This code only runs if the PK has yet to be set.
			if (IsNew)
			{
				// Key generation only runs for a single-field key. With a composite key or a key
				// that is already set, the record is saved with whatever value it holds.
				if (PrimaryKeyFields.Count == 1)
				{
					// Only a single string PK without a value is generated - if the PK has already been set
					// we leave it alone.

					if (PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
					{
						// The generator is resolved through the service locator on every save of a
						// new entity, so a container must be configured before the first insert.
						EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides for itself whether this entity uses the standard
						// identifier scheme. When it says no, FatId stays null and the save goes
						// ahead without a key.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							string primaryKey = pkGenerator.GeneratePrimaryKey(this);

							// Set the PK field to the generated value.
							PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
	    }

		/// <summary>
		/// Records an error on any named field, which lets related code block this entity's next
		/// save. The error remains in the errors dictionary until something clears it.
		/// </summary>
		public void SetRelatedEntityFieldError(  string fieldname, string result)
		{
			// Records the error on the field and raises the property notification for it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFundRequestAuditEventTypeRelations Relations
		{
			// Each read creates a new relations object, so callers should keep it in a local
			// variable rather than read it repeatedly in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFundRequestAuditEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 instance which can be used load a set of related entities for this entity. The related entities can in turn contain their own related entities, 
		/// which they will load as well. The Path returned willl prefetch only the related entities of the type FNFundRequestAuditLogs</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNFundRequestAuditLogs
		{
			// 170 matches LLBLGenProEntityTypeValue below, and 171 is the type value used here for
			// the related audit log entity. These must agree with the other generated types.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestAuditLogEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNFundRequestAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestAuditLogEntity, 0, null, null, null, null, "FNFundRequestAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#region Custom Properties

		/// <summary>Gets or sets the FatCreatedBy property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."FatCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String FatCreatedBy
		{ 
					get { return (System.String)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatCreatedBy, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatCreatedBy, value); }
		}
		/// <summary>Gets or sets the FatCreatedOn property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."FatCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime FatCreatedOn
		{ 
					get { return (System.DateTime)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatCreatedOn, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatCreatedOn, value); }
		}
		/// <summary>Gets or sets the FatId property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."FatId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String FatId
		{ 
					get { return (System.String)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatId, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatId, value); }
		}
		/// <summary>Gets or sets the FatName property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."FatName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String FatName
		{ 
					get { return (System.String)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatName, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatName, value); }
		}
		/// <summary>Gets or sets the FatUpdatedBy property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."FatUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String FatUpdatedBy
		{ 
					get { return (System.String)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatUpdatedBy, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatUpdatedBy, value); }
		}
		/// <summary>Gets or sets the FatUpdatedOn property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."FatUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime FatUpdatedOn
		{ 
					get { return (System.DateTime)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatUpdatedOn, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.FatUpdatedOn, value); }
		}
		/// <summary>Gets or sets the Rowguid property of the Entity FNFundRequestAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): , follows a field pattern.<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
					get { return (System.Guid)GetValue((int)FNFundRequestAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFundRequestAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;FNFundRequestAuditLogEntity&gt; collection which is related to this entity as a one-to-n relation. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNFundRequestAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity> FNFundRequestAuditLogs { get { return GetOrCreateEntityCollection<FNFundRequestAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestAuditLogEntityFactory>("FNFundRequestAuditEventType", true, false, ref _fNFundRequestAuditLogs); } }
		
		#endregion
		
		/// <summary> CTor</summary>
		public FNFundRequestAuditEventTypeEntity() : base("FNFundRequestAuditEventTypeEntity")
		{
			InitClassEmpty( null, null );
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNFundRequestAuditEventTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FNFundRequestAuditEventTypeEntity")
		{
			InitClassEmpty( null, fields );
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNFundRequestAuditEventTypeEntity</param>
		public FNFundRequestAuditEventTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FNFundRequestAuditEventTypeEntity")
		{
			InitClassEmpty( validator, null );
		}

		/// <summary> CTor</summary>
		/// <param name="fatId">PK value for FNFundRequestAuditEventType which data should be fetched into this FNFundRequestAuditEventType object</param>
		public FNFundRequestAuditEventTypeEntity(System.String fatId) : base("FNFundRequestAuditEventTypeEntity")
		{
			InitClassEmpty( null, null );
			// Only the key is set here; no data is loaded. The entity stays new until a fetch
			// fills it.
			FatId = fatId;
		}

		/// <summary> CTor</summary>
		/// <param name="fatId">PK value for FNFundRequestAuditEventType which data should be fetched into this FNFundRequestAuditEventType object</param>
		/// <param name="validator">The custom validator object for this FNFundRequestAuditEventTypeEntity</param>
		public FNFundRequestAuditEventTypeEntity(System.String fatId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FNFundRequestAuditEventTypeEntity")
		{
			InitClassEmpty( validator, null );
			FatId = fatId;
		}
	
		/// <summary>Private CTor, for materialization using the .NET serializer.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FNFundRequestAuditEventTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related collection is neither written nor
			// read here, so the two sides must use the same setting.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNFundRequestAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity>)info.GetValue("_fNFundRequestAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity>));

				// Field info has to be re-attached after binary deserialization, before the fields
				// are used.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance()); 
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNFundRequestAuditLogs":
					// The cast throws if the prefetch passes any entity that is not an audit log
					// entity.
					this.FNFundRequestAuditLogs.Add((FNFundRequestAuditLogEntity)entity);
					break;
				default:
					// Names that are not recognised are passed on to the partial hook instead of
					// being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Returns the relations of this entity which are of the type 'many-to-one'.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Hierarchical relation object tree of all relations of type 'm:1' which relate this entity to other entity classes. </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
				return GetRelationsForField(fieldName);
		}
		/// <summary>Returns the relations of this entity which are needed to fetch the related entity of the type specified.</summary>
		/// <param name="fieldName">Name of the field which has to return a related entity</param>
		/// <returns>Hierarchical relation object tree of all relations to get the related entity requested</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FNFundRequestAuditLogs":
					// Only FNFundRequestAuditLogs has a relation. Any other name gives an empty
					// collection, and indexing [0] on it throws.
					toReturn.Add(Relations.FNFundRequestAuditLogEntityUsingFatId);
					break;
				default: break; // No relations
			}
			return toReturn;
		}

		/// <summary>Determines if only one-way relations should be checked for equality. Only one-way relations are relations that are actual persistent</summary>
		/// <param name="propertyName">The property name not to consider as circular, or null if no exceptions are needed.</param>
		/// <returns>True if only relations which are actual persistent should be checked, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNFundRequestAuditLogs":
					this.FNFundRequestAuditLogs.Add((FNFundRequestAuditLogEntity)relatedEntity);
					break;
			
				default:
					// Unknown field names are ignored without any error.
					break;
			}
		}

		/// <summary> Unsets the related entity property. In case of a single entity it will set the entity reference to null, otherwise it will remove the entity
		/// from the collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity that was unset.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "FNFundRequestAuditLogs":
					this.PerformRelatedEntityRemoval(this.FNFundRequestAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of 'dependent entities', where 'dependent' means a reference in the PK or FK data of another entity. 
		/// Used by the DataAccessAdapter class.</summary>
		/// <returns>A List of entities which depend on this entity in queue order.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one relations, so no other entity must be saved ahead of
			// it.
			const int capacity = 0;
		 	System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>(capacity);
			return toReturn;
		}

		/// <summary> Gets a list of 'depdendent entities', where 'dependent entity' means a entity of which its data is referenced from this entity.
		///		 Returns a list of those entities which have to be saved BEFORE this entity.  This is used by the DataAccessAdapter to determine save order of entities.
		///		 </summary>
		/// <returns>A List of entities on which this entity is depedent</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. 
		/// Only member-variable entity collections are returned, so not FK related collections.
		///
		/// This method is used for recursive graph deleting/refetching etc. and 
		/// should only be implemented in related entity base classes.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FNFundRequestAuditLogs);
			return toReturn;
		}

		/// <summary>Method which will construct the serialization info for this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and any entity marked for deletion, are serialized as null.
				// After deserialization the collection field can therefore be null, and it is
				// recreated when FNFundRequestAuditLogs is next read.
				info.AddValue("_fNFundRequestAuditLogs", ((_fNFundRequestAuditLogs!=null) && (_fNFundRequestAuditLogs.Count>0) && !this.MarkedForDeletion)?_fNFundRequestAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Creates a new FNFundRequestAuditEventTypeEntity object.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestAuditEventTypeEntityFactory));
		}

		/// <summary> Adds the member entity collections queue, used for deep saves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match the order of dequeueing in
			// GetFromMemberEntityCollectionsQueue. A null collection is enqueued as a null entry.
			collectionsQueue.Enqueue(_fNFundRequestAuditLogs);
		}

		/// <summary>Gets the member entity collections queue, used for deep saves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes the same slot that AddToMemberEntityCollectionsQueue filled, so adding another
			// collection means changing both methods in the same order.
			_fNFundRequestAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines if this entity has datasource populated member entity collections</summary>
		/// <returns>True if this entity has datasource populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// Counts as populated once the collection object exists, even when it is empty.
			result |= (_fNFundRequestAuditLogs != null);
			return result || base.HasPopulatedMemberEntityCollections();
		} 

		/// <summary>Creates the member entity collections queue, used for deep saves. Only applicable collections (of required type) are added to the queue.
		/// Used by deep save methods</summary>
		/// <param name="requiredQueue">Queue of bools which is populated with required info for this level.</param>
		/// <param name="collectionsQueue">The queue of collections to add all member entity collections to.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is consumed per collection. The required queue must hold one entry for this
			// collection, or Dequeue throws.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFundRequestAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFundRequestAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets a collection of related data stored in related data member variables</summary>
		/// <returns>Dictionary with per string (~ key is name) an IList reference to a collection of related data </returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FNFundRequestAuditLogs", _fNFundRequestAuditLogs);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
        {
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class hooks
			// can already see the injected members.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

        #region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every field gets an empty per-field dictionary, so a lookup by any of these seven
			// field names finds an entry rather than throwing.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion				

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFundRequestAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity. If not specified (is null) a new one is created</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The fields passed in are used as given. Only a null argument causes a fresh set to
			// be built.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Included Code

        /// <summary>
		/// Gets the static relations objection for this Entity.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFundRequestAuditEventTypeRelations().GetAllRelations();
		}
        /// <summary>
		///  Get (or construct) a relationship with the FNFundRequestAuditLog entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNFundRequestAuditLogs()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Builds a filter on the current FatId. A new entity whose key is still null gives a
			// filter on null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFundRequestAuditLogFields.FatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FatId));
			
			return bucket;
		}

		#endregion

		/// <summary>
		/// This value identifies the entity type to the runtime and must stay unique across the
		/// generated entity types.
		/// </summary>
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestAuditEventTypeEntity; } }

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
	
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	public static class MemberNames
	{
		public static readonly string FNFundRequestAuditLogs = "FNFundRequestAuditLogs";
	}

}

}
