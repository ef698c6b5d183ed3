using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AuditEvent'.<br/><br/></summary>
	[global::System.Serializable]
	public class AuditEventEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors, Destructors

		static AuditEventEntity()
		{
			// Runs once per type, before any instance exists. All instances then share the same
			// custom property dictionaries.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when valid.
		/// The dictionary starts empty, so with no rules added ValidateThis adds no errors of its
		/// own.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="AuditEventEntity"/> class.</summary>
		public AuditEventEntity() : base("AuditEventEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="AuditEventEntity"/> class using a <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AuditEventEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("AuditEventEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="AuditEventEntity"/> class using a <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this AuditEventEntity</param>
		public AuditEventEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("AuditEventEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="AuditEventEntity"/> class.</summary>
		/// <param name="aeDescription">PK value for AuditEvent which data should be fetched into this AuditEvent object</param>
		public AuditEventEntity(System.String aeDescription) : base("AuditEventEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key on a new, empty entity. Nothing is fetched here, so the other
			// fields stay unset until a fetch fills them.
			this.AeDescription = aeDescription;
		}

		/// <summary>Initializes a new instance of the <see cref="AuditEventEntity"/> class.</summary>
		/// <param name="aeDescription">PK value for AuditEvent which data should be fetched into this AuditEvent object</param>
		/// <param name="validator">The custom validator object for this AuditEventEntity</param>
		public AuditEventEntity(System.String aeDescription, IValidator validator) : base("AuditEventEntity")
		{
			InitClassEmpty(validator, null);
			this.AeDescription = aeDescription;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AuditEventEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class restores the fields itself. Only the other
			// modes need field info re-attached after deserialization.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'AuditEventEntity' which has the field passed in as one of the keys</summary>
		/// <param name="fieldName">The fieldName the requested relations need to count on.</param>
		/// <returns>Relations which are of the type of this entity and have the passed in fieldname as one of its keys</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which have the field passed in as one of the keys.</summary>
		/// <param name="fieldName">The fieldName the requested relations need to count on.</param>
		/// <returns>The relations for the field; empty as this entity has no relations.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if one of the relations this entity has is describing a one way relation
		/// with an entity, so the relation is set twice on this entity. Used by DAO to determine whether
		/// to update a passed in related entity property which equals this entity to also have this entity
		/// set in its property (one way reversed updating).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it is describing a one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets an entity related using the relation the current entity has with it. Used by GetRelatedData().</summary>
		/// <param name="relatedEntity">instance of entity which used to eager fetch the related property</param>
		/// <param name="fieldName">fieldName to use for the relation determination.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets an entity related using the relation the current entity has with it. Used by RelatedEntityManyToOneUnset()</summary>
		/// <param name="relatedEntity">instance of entity which is currently referenced by the property</param>
		/// <param name="fieldName">fieldName to use for the relation determination.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call RelatedEntityManyToOneUnset on the related entity, otherwise not</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Collects all related data sources, based on the collection of IEntity's passed in. Is a helper function for collecting related entity data
		/// for the FillDependingRelations routine.</summary>
		/// <returns>List of IEntity instances which are entities having a referential constraint to this entity. Meaning that
		/// these entities are the 'primary key' or referenced entity in the relation</returns>

		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Collects all related data sources, based on the collection of IEntity's passed in. Is a helper function for collecting related entity data
		/// the FillDependentRelations routine.</summary>
		/// <returns>List of IEntity instances which are entities having a referential constraint to this entity. Meaning that
		/// these entities are the 'foreign key' or referencing entity in the relation</returns>

		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}


		/// <summary>Collects all member entity collections which are referenced by Foreign key fields of this entity. Is a helper
		/// function for the routine PreProcessMemberCollectionFetchTaskProducing and for CreateMemberEntityCollectionsQueue which creates a List instance which
		/// contains all ICollection objects to be fetched</summary>
		/// <returns>Generated list with collection which have to be fetched in a Parallel for</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a filter (predicate expression) for the unique constraint on the field Rowguid.</summary>
		/// <returns>Predicate expression filled with the filter for the unique constraint.</returns>
		public IPredicateExpression ConstructFilterForUCRowguid()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Filters on the current Rowguid value, which may not yet be saved. This lets a lookup
			// find the existing row through the unique constraint rather than through the
			// description key.
			filter.Add(AuditEventFields.Rowguid == this.Fields.GetCurrentValue((int)AuditEventFieldIndex.Rowguid));

			return filter;
		}

		/// <summary>Creates the entity specific RelationCollection, with the set of relations the entity has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AuditEventRelations().GetAllRelations();
		}

		/// <summary>Creates the IEntityFactory2 instance for this type, used by LLBLGen Pro runtime.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditEventEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue. This routine calls the implementation of the base class.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue (System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Extract data from the queue. With this data, call for each entity collection member the
		/// AddToTransactions routine. This routine calls the implementation of the base class.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue (System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has PopulatedMemberEntityCollections. </summary>
		/// <returns>True if PopulatedMemberEntityCollections available.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Helper method for EntityCollection Prefetch Path logic, creates an array with all EntityCollections which have data coming in via
		/// prefetch and will not perform a query to fetch the data, but instead will use the prefetched data</summary>
		/// <param name="requiredQueue">Queue indicating which prefetch paths are required ( true ) or not</param>
		/// <param name="collectionsQueue">The already filled collections queue of EntityCollections which have data coming in via a prefetch. </param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Collects the related entities of this entity and returns them as a dictionary.</summary>
		/// <returns>Dictionary with the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty dictionary rather than none, so lookups by field name never
			// find a missing entry.
			_fieldsCustomProperties.Add("AeDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditEventEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as it is. Only when none is given are
			// default fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, so injected code and the
			// completion hook see a fully built entity.
			InitClassMembers();
			OnInitialized();
		}

		#region Property Definitions
		
		#region Class Property Definitions
		/// <summary>Gets the relations object of this entity</summary>
		public static AuditEventRelations Relations {
			get	{ return new AuditEventRelations(); }
		}

		/// <summary>Gets the custom properties hashtable, which is a copy of the static one defined in this class</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself, not a copy. A change made through it
			// affects every instance.
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which is a copy of the static one defined in this class</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AuditEventEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which is a copy of the static one defined in this class</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity. The data is retrieved from the FieldsCustomPropertiesOfType. It's a hashtable
		/// per fieldname containing the custom properties. The Hashtable is empty (but not null) for fields with no custom properties</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AuditEventEntity.FieldsCustomProperties;	}
		}
		#endregion

			
		/// <summary>Gets / sets the value of the AeDescription property.<br/><br/></summary>
		public virtual System.String AeDescription
		{
			get { return (System.String)GetValue((int)AuditEventFieldIndex.AeDescription, true); }
			set	{ SetValue((int)AuditEventFieldIndex.AeDescription, value); }		}

		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AuditEventFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AuditEventFieldIndex.Rowguid, value); }		}


		/// <summary>Returns the hierarchy type the entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Returns true if it's a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the type integer value for the entity. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditEventEntity;} }
		#endregion


		/// <summary>Called when the entity is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Validation Implementation

        /// <summary>
        /// Raised when the IsValidEntity property changes.
        /// </summary>
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only when the value actually changes. Setting the same value
                // twice raises nothing.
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
        #endregion

        #region Validation Implementation
        /// <summary>
        /// Validate the current AuditEvent fields and indicate the outcome via the IsValidEntity property.
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field is valid. A
            // failing rule records the error under the rule's key, which is expected to be a field
            // name, and raises PropertyChanged so bound views refresh.
            foreach (KeyValuePair<String, Func<String>> validationRule in _validationRules)
            {
                String validationResult = validationRule.Value();
                if (!String.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(validationRule.Key, validationResult, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity comes from all recorded field errors, not only the ones added in this pass.
            // A null error dictionary counts as no errors.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion

        #region Audit Field Override Methods

        /// <summary>
        /// Sets the default audit fields without regard as to whether they are empty or not.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from ServiceLocator.Current on every save. A locator
            // must therefore be configured, with an IContextUserService registered, before any
            // save that does not bypass auditing.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix, not by exact name. Any field whose name ends in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. A field with none of these
            // suffixes is left untouched.
            foreach (String auditField in this.Fields.GetFieldNames())
            {
                // The Created fields are stamped only on insert, so later updates keep the
                // original creator and time. The Updated fields are stamped on both insert and
                // update.
                if (IsNew)
                {
                    if (auditField.EndsWith("CreatedBy"))
                    {
                        // If the current user has no id, the By field keeps its previous value and
                        // is not nulled. The On timestamps are always overwritten.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[auditField].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (auditField.EndsWith("CreatedOn"))
                    {
                        // Times use local server time from DateTime.Now, not UTC.
                        this.Fields[auditField].CurrentValue = DateTime.Now;
                    }
                }
                if (auditField.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[auditField].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (auditField.EndsWith("UpdatedOn"))
                {
                    this.Fields[auditField].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Can be set if auto setting of audit fields is not required. The default is for the audit fields (Created and Updated) to be set automatically.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region Custom Event Handlers
        /// <summary>
        /// Runs just before the entity is written. The order is fixed: audit fields are stamped
        /// first, then the entity is validated, then a missing string key is generated. Validation
        /// rules therefore see the stamped values, and an entity that fails validation never gets a
        /// key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // If ByPassAutoAuditing is set, every audit field keeps whatever value the caller gave
            // it. This includes leaving them empty on insert.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // ValidateThis adds errors but never clears them. Errors left from earlier calls to
            // SetEntityFieldError or SetRelatedEntityFieldError still count, so they block the
            // save until something removes them.
            if (!this.ValidateThis())
            {
                var content = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
                    {
                        content.Append(Environment.NewLine);
                        content.Append(entry.Value);
                    }
                }

                // Throwing here stops the save. The message lists each field error on its own
                // line, in the order of the error dictionary.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + content, this);
            }

            // Keys are generated only for new entities. Existing rows keep the key they were
            // fetched with.
            if (this.IsNew)
            {
                // Generates string ids for supported tables when no key has been set
                if ((PrimaryKeyFields.Count == 1) &&
                    (PrimaryKeyFields[0].DataType == typeof(String)))
                {
                    // Null is the only value treated as unset. An empty string is kept as a real
                    // key and is sent to the database as it is.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator service decides, per entity, whether the standard
                        // identifier applies. If it says no, the key stays null and the save goes
                        // on with it.
                        if (primaryKeyService.IsEvraToStandardIdentifier(this))
                        {
                            string uniqueIdentifier = primaryKeyService.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = uniqueIdentifier;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Records an error coming from a related entity against a field of this entity. Like the
        /// rules in ValidateThis, it raises PropertyChanged so the error shows up in the UI. The
        /// error stays until it is removed, so it will make the next save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);

        }
        #endregion
    }
}
