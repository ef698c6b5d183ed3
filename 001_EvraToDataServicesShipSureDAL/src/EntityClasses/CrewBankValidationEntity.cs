namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>
	/// Entity class which represents the entity 'CrewBankValidation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewBankValidationEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false and is updated by ValidateThis or by direct assignment.
		/// </summary>
		private bool _isValid;
        /// <summary>
        /// Maps a field name to a check that returns error text, or null or empty when the value
        /// passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CrewBankValidationEntity()
		{
			// Runs once per type, so all instances share the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public CrewBankValidationEntity()
			: base("CrewBankValidationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will otherwise create a new fields object for you in the constructor.</remarks>
		public CrewBankValidationEntity(IEntityFields2 fields)
			: base("CrewBankValidationEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewBankValidationEntity</param>
		public CrewBankValidationEntity(IValidator validator)
			: base("CrewBankValidationEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		public CrewBankValidationEntity(System.String cbvId)
			: base("CrewBankValidationEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because setting it earlier would be overwritten
			// when the fields are created.
			this.CbvId = cbvId;
		}

		/// <summary> CTor</summary>
		public CrewBankValidationEntity(System.String cbvId, IValidator validator)
			: base("CrewBankValidationEntity")
		{
			InitClassEmpty(validator, null);
			this.CbvId = cbvId;
		}

		/// <summary> Protected Constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewBankValidationEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// With Fast optimization, fixup is skipped here and left to the fast serialization
			// path.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
            switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the relations the fieldname specified has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewBankValidationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field specified and returns it. Static so it can be used from other static member functions</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the relations the fieldname specified has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Evaluates expression bool value passed in</summary>
		/// <param name="propertyName">Name of the property for which evaluation should compare with, null if all one way relations should be evaluated.</param>
		/// <returns> Bool value</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the counter stays
					// zero and the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the insert action of a new Entity to the persistent storage, when it is in a hierarchy.</summary>
		/// <param name="relatedEntity">Related entity, can be used if needed but not required.</param>
		/// <param name="fieldName">Fieldname by which the related entity is referenced by this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the disassociation of the related entity, which is specified with the parameters</summary>
		/// <param name="relatedEntity">Entity which should be removed as a relation from this entity.</param>
		/// <param name="fieldName">Fieldname by which the entities are related to each other</param>
		/// <param name="signalRelatedEntityManyToOne">bool which specifies if the related entity has to be signalled for a many-to-one kind of relation, or the related entity holds the foreign key. Independent from the m-1 / 1-1 direction of this relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity as FK. (Via relationtype) </summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities referencing this entity as FK. (Via relationtype) </summary>
		/// <returns>List with referencing entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all sub-entity collections which are stored in this entity, related to this entity (e.g. 1:n relations).</summary>
		/// <returns>List with sub-entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		/// <summary> Returns a list of all relations of this Entity. </summary>
		/// <returns>List with all relations this Entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewBankValidationRelations().GetAllRelations();
		}
		/// <summary> Creates the entity factory to use for this entity, when a new entity object is created and fields have been set. </summary>
		/// <returns>Entity factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewBankValidationEntityFactory));
		}

		/// <summary>Adds the member collections which are known by this entity to the queue specified (for deep fetch cycle detection)</summary>
		/// <param name="collectionsQueue">Queue to put the members on.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections queued from the queue specified (for deep fetch cycle detection)</summary>
		/// <param name="collectionsQueue">Queue to get collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has one or more populated embedded collections; false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne = false;
			return foundOne || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Appends the member entity collections to the queues specified when they're initialized for prefetch path support</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> This function can be used to retrieve related data for the current Entity instance related to the primary key of the current instance.
		/// (E.g. For Customer instance, .GetRelatedData('_orders') would return an ArrayList (for 1:n) with Orders instances).
		/// It provides a non-typed way of retrieving related data, which can be convenient. The prefetchPathIndex indicates which prefetchPathElement
		/// in the prefetch path is currently f
		/// etched, so when multiple of the same type in the prefetch path are traversed, it's clear for which instance the related data has to be returned.</summary>
		/// <returns>Entity instance for preftch paths which target 1:1 relations, ArrayList instance otherwise.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Sets initial values for fields and properties to be used inside of the constructors</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvBankCodeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvRegex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvSkipRegexValidation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvSqlRegex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbvWarningMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewBankValidationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Otherwise a fresh, empty set is created, as
			// for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so injection and
			// hooks can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Gets a list of all Entity Type customs properties. </summary>
		/// <returns>Dictionary of EntityType custom properties. </returns>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Gets a list of all entity type's field custom properties. </summary>
		/// <returns> Dictionary of entity types field custom properties. </returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> Gets a list of all custom properties. </summary>
		/// <returns> Dictionary of all custom properties.</returns>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets a list of all fields containing custom properties.</summary>
		/// <returns>Dictionary of all fields which have custom properties.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}
		#endregion
		

		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewBankValidationRelations Relations
		{
			// A new relations object is returned on each call.
			get	{ return new CrewBankValidationRelations(); }
		}

		/// <summary> Represents the link to the member '_CbvActive'<br/><br></summary>
		public virtual System.Boolean CbvActive
		{
			get { return (System.Boolean)GetValue((int)CrewBankValidationFieldIndex.CbvActive, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvActive, value); }
		}

		/// <summary> Represents the link to the member '_CbvBankCodeType'<br/><br></summary>
		public virtual System.Nullable<System.Int32> CbvBankCodeType
		{
			// False here, unlike the other fields, matches the nullable type. A missing bank code
			// type reads as null rather than being given a default.
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewBankValidationFieldIndex.CbvBankCodeType, false); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvBankCodeType, value); }
		}

		/// <summary> Represents the link to the member '_CbvCreatedBy'<br/><br></summary>
		public virtual System.String CbvCreatedBy
		{
			get { return (System.String)GetValue((int)CrewBankValidationFieldIndex.CbvCreatedBy, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvCreatedBy, value); }
		}

		/// <summary> Represents the link to the member '_CbvCreatedOn'<br/><br></summary>
		public virtual System.DateTime CbvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewBankValidationFieldIndex.CbvCreatedOn, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvCreatedOn, value); }
		}

		/// <summary> Represents the link to the member '_CbvId'<br/><br></summary>
		public virtual System.String CbvId
		{
			get { return (System.String)GetValue((int)CrewBankValidationFieldIndex.CbvId, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvId, value); }
		}

		/// <summary> Represents the link to the member '_CbvRegex'<br/><br></summary>
		public virtual System.String CbvRegex
		{
			get { return (System.String)GetValue((int)CrewBankValidationFieldIndex.CbvRegex, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvRegex, value); }
		}

		/// <summary> Represents the link to the member '_CbvSkipRegexValidation'<br/><br></summary>
		public virtual System.Boolean CbvSkipRegexValidation
		{
			get { return (System.Boolean)GetValue((int)CrewBankValidationFieldIndex.CbvSkipRegexValidation, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvSkipRegexValidation, value); }
		}

		/// <summary> Represents the link to the member '_CbvSqlRegex'<br/><br></summary>
		public virtual System.String CbvSqlRegex
		{
			get { return (System.String)GetValue((int)CrewBankValidationFieldIndex.CbvSqlRegex, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvSqlRegex, value); }
		}

		/// <summary> Represents the link to the member '_CbvWarningMessage'<br/><br></summary>
		public virtual System.String CbvWarningMessage
		{
			get { return (System.String)GetValue((int)CrewBankValidationFieldIndex.CbvWarningMessage, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CbvWarningMessage, value); }
		}

		/// <summary> Represents the link to the member '_CntId'<br/><br></summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewBankValidationFieldIndex.CntId, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.CntId, value); }
		}

		/// <summary> Represents the link to the member '_Rowguid'<br/><br></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewBankValidationFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewBankValidationFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the inheritance hierarchy type for this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewBankValidationEntity; } }

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Validation flag
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips, not on every
                // validation run.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Rules return an empty or null string on success. Any other text becomes the error for
        /// the field named by the rule's key.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validation in _validationRules)
            {
                var result = validation.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    // The third argument false is passed on as given. The rule's key must match a
                    // field name for the error to show against that field.
                    SetEntityFieldError(validation.Key, result, false);
                    // Raising PropertyChanged lets bound views pick up the new field error.
                    OnPropertyChanged(validation.Key);
                }
            }
            // Validity is judged by all recorded field errors, not just the ones set in this call.
            // Errors set earlier, for example through SetRelatedEntityFieldError, also make the
            // entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null ||
                            DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. The entity field name does not need to be listed
        /// here.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service comes from the Common Service Locator. Saving therefore fails if no
            // IContextUserService is registered and auditing is not bypassed.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Creator fields are written only on insert, so later saves never overwrite who
                // created the record. A null user id leaves the field as it was.
                if (IsNew && field.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
                {
                    Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                // DateTime.Now is local server time, not UTC.
                if (IsNew && field.EndsWith("CreatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
                // Updater fields are stamped on every save, including inserts, whenever a user id
                // is available.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The order matters. Audit fields are stamped first, so validation sees the values that
        /// will be written. The key is generated last, so a record that fails validation is
        /// rejected before any key is drawn from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing skips only the stamping. Validation and key generation
            // still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // An invalid entity throws here, which stops the save. Nothing after this point runs
            // for it.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no field error was ever recorded.
                // In that case the message carries only the fixed text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field's error goes on its own line. For example, two failing fields
                    // produce the heading followed by two lines, one per error text.
                    foreach (var kvps in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(kvps.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                                                       "Please review the following errors - " + Environment.NewLine +
                                                       errors.ToString(), this);
            }



            // Only new records get a key here. Existing records keep the key they were fetched
            // with.
            if (IsNew)
            {
                // Composite keys and non-string keys are left alone. Only a single string key that
                // is still null is filled in.
                if (PrimaryKeyFields.Count == 1)
                {
                    var primaryKeyField = PrimaryKeyFields[0];
                    if (primaryKeyField.DataType == typeof (string))
                    {
                        // A key already set by the caller, for example through the constructor
                        // taking cbvId, is kept as given.
                        if (primaryKeyField.CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard text
                            // key. If it declines, the key stays null and the save goes on with
                            // it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                primaryKeyField.CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error for a named field from outside the entity. It makes the next
        /// ValidateThis, and so the next save, fail until the error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
