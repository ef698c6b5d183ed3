namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'jsalibraryAttributeDetail'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class JsalibraryAttributeDetailEntity : CommonEntityBase
	{



		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static JsalibraryAttributeDetailEntity()
		{
			// The static constructor runs before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null once an instance has been built.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Validation delegate container </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>>  _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		/// <summary> CTor</summary>
		public JsalibraryAttributeDetailEntity() : base("JsalibraryAttributeDetailEntity")
		{
			// Passing nulls makes InitClassEmpty build a fresh field set and leaves the entity
			// without a validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsalibraryAttributeDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("JsalibraryAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsalibraryAttributeDetailEntity</param>
		public JsalibraryAttributeDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("JsalibraryAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="jadId">PK value for JsalibraryAttributeDetail which data should be fetched into this JsalibraryAttributeDetail object</param>
		public JsalibraryAttributeDetailEntity(System.String jadId) : base("JsalibraryAttributeDetailEntity")
		{
			// The key can only be set after InitClassEmpty, because the field set the key is
			// stored in is created there.
			InitClassEmpty(null, null);
			this.JadId = jadId;
		}
	
		/// <summary> CTor</summary>
		/// <param name="jadId">PK value for JsalibraryAttributeDetail which data should be fetched into this JsalibraryAttributeDetail object</param>
		/// <param name="validator">The custom validator object for this JsalibraryAttributeDetailEntity</param>
		public JsalibraryAttributeDetailEntity(System.String jadId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("JsalibraryAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.JadId = jadId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected JsalibraryAttributeDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{			
			// The field info fixup is only needed when the fast serialization mode was not used.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. This entity has no related entity properties of its own, so the call is passed on.</summary>
		/// <param name="propertyName">Property name to set the related entity to.</param>
		/// <param name="entity">Entity to set as related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			string aPropName = propertyName;
			switch(aPropName)
			{
				default:
					// This entity has no related entity properties, so every name is passed on to
					// the hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Returns the relations which are pointing to the field specified by their full field name.</summary>
		/// <param name="fieldName">Name of the field for which the affected relations should be retrieved.</param>
		/// <returns>ORMRelationCollection with the relations which are pointing to the field.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return JsalibraryAttributeDetailEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations which are pointing to the field specified by their full field name.</summary>
		/// <param name="fieldName">Name of the field for which the affected relations should be retrieved.</param>
		/// <returns>ORMRelationCollection with the relations which are pointing to the field.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// No field of this entity takes part in a relation, so the collection is always empty.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the propertyName passed in there are other properties which have also to be set because they map to the same entity field or related entity,
		/// and if so, it sets them silently. propertyName can be null, in that case it forces the check for all one-on-one relations.</summary>
		/// <param name="propertyName">Name of the property which was set on the entity, which could be related to a different property in this entity, e.g. when it's mapped onto a related entity field.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations of its own, a null name only defers to the base
					// class check of all relations.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations((string)null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Performs the actual setting of an entity related to this entity through a field, but having an m:1 or 1:1 relation.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the focus field for the entity to set</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			string aFieldName = fieldName;
			switch(aFieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Performs the actual unset/deletion of a related entity which was previously related to this entity through a field, but having an m:1 or 1:1 relation.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the focus field for the entity to set</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			string aFieldName = fieldName;
			switch(aFieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, referenced as role 'Parent', depending on the instance of this entity.</summary>
		/// <returns>IList with all entities found</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		
		/// <summary>Gets a list of all entities, referenced as role 'Child', contained by this instance.</summary>
		/// <returns>List with all entities found</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which contain the Entity Collections which have to be persisted, which contain new/updated Entities</summary>
		/// <returns>List with EntityCollections which have to be persisted</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary>Implementation of ISerializable for JsalibraryAttributeDetailEntity.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Both branches call the base class in the same way, so serialization output does not
			// depend on the optimization setting.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
			}
			else
			{
				base.GetObjectData(info, context);
			}
		}

		/// <summary>Returns the collection of all relations the entity type represented by this instance has.</summary>
		/// <returns>An List of relation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new DAL.RelationClasses.JsalibraryAttributeDetailRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this entity type and returns it.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(DAL.FactoryClasses.JsalibraryAttributeDetailEntityFactory));
		}


		/// <summary>Adds the element to the member entity collections queue if it isn't already available on that queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		
		/// <summary>Gets the element from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Dequeues elements</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has any populated member entity collections</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with the related data, which is empty for this entity
		/// </returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding and Order By features.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. A field name missing from this list would
			// have no entry for data binding or ordering.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadOther", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsalibraryAttributeDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. A fresh set is created only
			// when none is given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are assigned, so dependency
			// injection and the completion hook see a fully set up entity.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DAL.RelationClasses.JsalibraryAttributeDetailRelations Relations
		{
			// A new relations object is returned on each read, so callers do not share one
			// instance.
			get { return new DAL.RelationClasses.JsalibraryAttributeDetailRelations(); }
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {	get { return _customProperties;} }

		/// <summary> Gets the custom properties hashtable per field which is per type in the inheritance hierarchy of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return JsalibraryAttributeDetailEntity.CustomProperties;} }

		/// <summary> Gets the hashtable which stores a hashtable with custom properties for each fieldname in this entityType</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Gets the hashtable which stores a hashtable with custom properties for each fieldname in this entity type in the inheritance hierarchy of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return JsalibraryAttributeDetailEntity.FieldsCustomProperties;} }
		#endregion

				
		/// <summary> The JadCreatedBy property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.String JadCreatedBy
		{
			// Reading a value type such as JadCreatedOn or Rowguid casts the stored value. If the
			// stored value is ever null, the cast throws.
			get { return (System.String)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadCreatedBy, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadCreatedBy, value);}
		}

		/// <summary> The JadCreatedOn property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.DateTime JadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadCreatedOn, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadCreatedOn, value);}
		}

		/// <summary> The JadDeleted property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.Boolean JadDeleted
		{
			get { return (System.Boolean)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadDeleted, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadDeleted, value);}
		}

		/// <summary> The JadId property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.String JadId
		{
			get { return (System.String)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadId, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadId, value);}
		}

		/// <summary> The JadOther property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.String JadOther
		{
			get { return (System.String)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadOther, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadOther, value);}
		}

		/// <summary> The JadUpdatedBy property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.String JadUpdatedBy
		{
			get { return (System.String)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadUpdatedBy, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadUpdatedBy, value);}
		}

		/// <summary> The JadUpdatedOn property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.DateTime JadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsalibraryAttributeDetailFieldIndex.JadUpdatedOn, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JadUpdatedOn, value);}
		}

		/// <summary> The JjdId property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsalibraryAttributeDetailFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JjdId, value);}
		}

		/// <summary> The JslId property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.String JslId
		{
			get { return (System.String)GetValue((int)JsalibraryAttributeDetailFieldIndex.JslId, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.JslId, value);}
		}

		/// <summary> The Rowguid property of the Entity JsalibraryAttributeDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsalibraryAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsalibraryAttributeDetailFieldIndex.Rowguid, value);}
		}

		/// <summary>Returns a value indicating the inheritance hierarchy type of this entity.</summary>
		/// <value>The type of the LLBLGen pro is in hierarchy of type.</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subType of another entity</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the numeric value of the entity's type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsalibraryAttributeDetailEntity;}
		}




		/// <summary>Called as last step of the InitClassEmpty/InitClassMembers methods. Performs standard action but can be overridden to do more work.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}




		/// <summary>Raised when the validity of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>Gets or sets a value indicating whether this entity is valid.</summary>
		public bool IsValidEntity
		{
			// The setter raises ValidationChanged only when the value actually changes, so setting
			// the same value twice raises no event.
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Performs validation on the current entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule is run, even after one fails, so that all field errors are recorded and
			// reported together. A rule that returns null or an empty string counts as a pass.
			foreach (var valRule in _validationRules)
			{
				var valResult = valRule.Value();
				if (!string.IsNullOrEmpty(valResult))
				{
					SetEntityFieldError(valRule.Key, (string)valResult, false);
					OnPropertyChanged(valRule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not just the ones found by this
			// run. An error set earlier, for example through SetRelatedEntityFieldError, keeps the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// This fills the audit fields by matching field-name suffixes, not fixed names. Here that
		/// means JadCreatedBy, JadCreatedOn, JadUpdatedBy and JadUpdatedOn. Renaming a column so
		/// that it no longer ends in one of these suffixes stops it from being audited.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service must be registered with the service locator, or resolving
			// it fails and the save is aborted.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fields = Fields.GetFieldNames();

			foreach (var fieldName in fields)
			{
				// The created fields are written only while the record is new, so later saves
				// never overwrite who made it or when.
				if (this.IsNew)
				{

					if (fieldName.EndsWith("CreatedBy"))
					{
						var userId = contextService.GetCurrentUser().UserId;

						// A null user id leaves the field as it was, rather than writing null over
						// a value the caller may have set.
						if (userId != null)
							this.Fields[fieldName].CurrentValue = userId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC. Readers comparing
						// times across servers must allow for that.
						var time = System.DateTime.Now;

						this.Fields[fieldName].CurrentValue = time;
					}
				}

				// The updated fields are set on every save, new records included. A new record
				// therefore gets matching created and updated values from the same user.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					var userId = contextService.GetCurrentUser().UserId;

					if (userId != null)
						this.Fields[fieldName].CurrentValue = userId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					var time = System.DateTime.Now;

					this.Fields[fieldName].CurrentValue = time;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the object using ValidateThis and generates the primary key of a new entity prior to saving.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters. Audit fields are filled first so that validation sees the
			// final user and time values. Validation then runs before any key is made, so an
			// invalid record throws without a key being generated. Key generation comes last,
			// after the record has passed validation.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever the caller
			// put in them, and nothing is filled in from the current user or the clock.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws here and stops the save, so nothing below runs and no key
			// is assigned.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();

				// DataErrorInfoErrorsPerField can be null when no field error was ever recorded.
				// The check stops the loop from failing in that case.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// A line break goes before each field's error, so every message starts on
						// its own line below the fixed heading.
						sb.Append(System.Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ System.Environment.NewLine
					+ sb.ToString(), this);

			}

			// A key is only generated for new records. An existing record keeps the key it was
			// loaded with.
			if (this.IsNew)
			{
				// Generation is limited to a single primary key field of string type. Composite
				// keys and non-string keys are left to the caller or the database.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Set the key if it is not already set.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator, so a
							// registration for IPrimaryKeyGenerator must exist before the first
							// new record is saved.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead without one.
							var canIntercept = generator.IsEvraToStandardIdentifier(this);

							if (canIntercept)
							{
								var newKey = generator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error against the named field and raises a property change for it. The
		/// next ValidateThis then treats the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


	}
}
