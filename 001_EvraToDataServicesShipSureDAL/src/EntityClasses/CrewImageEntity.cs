namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using System;
	// __LLBLGENPRO_USER_CODE_REGION_END
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

    /// <summary>Entity class which represents the entity 'CrewImage'.<br/><br/></summary>
	[Serializable]
	public partial class CrewImageEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		static CrewImageEntity()
		{
			// The lookup tables are built once per type, before any instance exists. Every
			// instance shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewImageEntity() : base("CrewImageEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object. The new entity will use this object as its Fields object.</param>
		public CrewImageEntity(IEntityFields2 fields) : base("CrewImageEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewImageEntity</param>
		public CrewImageEntity(IValidator validator) : base("CrewImageEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="crwId">PK value for CrewImage which data should be fetched into this CrewImage object</param>
		public CrewImageEntity(System.String crwId) : base("CrewImageEntity")
		{
			// The entity's primary key is CrpId, not CrwId. This constructor only sets the CrwId
			// field and does not identify a record to fetch.
			InitClassEmpty(null, null);
			// The key is assigned only after initialization. Setting it before would have no
			// Fields object to write into.
			this.CrwId = crwId;
		}

		/// <summary> CTor</summary>
		/// <param name="crwId">PK value for CrewImage which data should be fetched into this CrewImage object</param>
		/// <param name="validator">The custom validator object for this CrewImageEntity</param>
		public CrewImageEntity(System.String crwId, IValidator validator) : base("CrewImageEntity")
		{
			InitClassEmpty(validator, null);
			this.CrwId = crwId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewImageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // With fast serialization the base class restores the fields itself, so the fixup is
            // needed only for the standard serializer.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>No override for IsNew required, Clone() will always return a non-new Entity</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
            this.OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        /// <summary>Gets the relations of type non-InheritanceRelation (those with ActualContainerType equal to 0)</summary>
        /// <param name="fieldName"></param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
            return CrewImageEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type non-InheritanceRelation (those with ActualContainerType equal to 0). Is public static to be accessed by the elements in the FieldInfoProviders</summary>
        /// <param name="fieldName"></param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Checks if one-way entity relations (those with ActualContainerType equal to 1) are violated, and if so, will throw an exception.</summary>
		/// <param name="propertyName">If set, it will only check for 1:1/m:1 relations for the field/property mapped onto by this name.</param>
		/// <returns>true if no one-way relations are violated, otherwise an exception will be thrown</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfViolations = 0;
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			return ((numberOfViolations <= 0) && base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. For one-way relations, this is the only way to set the related entity, for 1:1 relations this code sets the correct property, for m:1 relations the collection is updated.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resulted in the relation between the two entities. Used to determine whether the relation is a 1:1 or m:1 relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
            switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property or removes the entity from the collection of entities. For one-way relations, this is the only way to unset the related entity, for 1:1 relations this code Unsets the correct property, for m:1 relations the collection is updated. It will also remove the current entity as the related entity to the other entity.</summary>
		/// <param name="relatedEntity">Entity wich is to be unset as a relation</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resulted in the relation between the two entities. Used to determine whether the relation is a 1:1 or m:1 relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
            switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

        /// <summary>Collects the entities (recursively) which depend on this entity, and have to be saved before this entity, so the dependent entities can refer to this entity.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

        /// <summary>Collects the entities (recursively) which are depending on this entity, and have to be saved after this entity (dependent on this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

        /// <summary>Gets all related data objects, related by a relation over which other entities are related to this entity. Used by EntityCore.GetDependentRelatedEntities() and EntityCollectionCore.GetDependentRelatedEntities()</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets all the relations of this Entity Type and all super-types of this entity type</summary>
		/// <returns>All the relations of this Entity Type and all super-types of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewImageRelations().GetAllRelations();
		}

		/// <summary>Creates a new entity factory for this type of entity. Is used to produce efficient entity instance producers for this type of entity. The factory should only produce
		/// entity objects of the type of this entity.</summary>
		/// <returns>A new IEntityFactory instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewImageEntityFactory));
		}			
				
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

        /// <summary> Gets a dictionary which contains related entities, with the fieldname the relation is targeted on. Used by DataAccessAdapter to inject PK/FKs.</summary>
        /// <returns>A dictionary with relatedentities and the fieldname the relation is targeted on</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            return toReturn;
        }

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods

		private void InitClassMembers()
		{
			PerformDependencyInjection();
		    OnInitClassMembersComplete();
		}

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field name gets its own empty table, so a lookup by any mapped field name
			// succeeds instead of throwing KeyNotFoundException.
			_fieldsCustomProperties.Add("CrpFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrpImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrpPicType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
            // When a fields object is passed in, it is used as it stands instead of a freshly
            // created one, so the caller keeps ownership of its values.
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so dependency
			// injection and the init-complete hook can already see both.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClass		
			// __LLBLGENPRO_USER_CODE_REGION_END

            OnInitialized();
		}

		#region Included Code

		#region Class Property Declarations

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewImageRelations Relations
		{
			// Each read builds a new relations object, so callers should keep the result rather
			// than read it repeatedly in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewImageRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 3.5+ code</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 3.5+ code</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CrewImageEntity.CustomProperties; }
        }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 3.5+ code</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 3.5+ code</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return CrewImageEntity.FieldsCustomProperties;  }
        }

		/// <summary>The CrpFileName property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrpFileName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String CrpFileName
        {
            get { return (System.String)GetValue((int)CrewImageFieldIndex.CrpFileName, true); }
            set { SetValue((int)CrewImageFieldIndex.CrpFileName, value); }
        }

		/// <summary>The CrpId property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrpId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String CrpId
        {
            get { return (System.String)GetValue((int)CrewImageFieldIndex.CrpId, true); }
            set { SetValue((int)CrewImageFieldIndex.CrpId, value); }
        }

		/// <summary>The CrpImage property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrpImage".<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Byte[] CrpImage
        {
            // The image column is not nullable, so saving a new record needs these bytes to be
            // set.
            get { return (System.Byte[])GetValue((int)CrewImageFieldIndex.CrpImage, true); }
            set { SetValue((int)CrewImageFieldIndex.CrpImage, value); }
        }

		/// <summary>The CrpPicType property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrpPicType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String CrpPicType
        {
            get { return (System.String)GetValue((int)CrewImageFieldIndex.CrpPicType, true); }
            set { SetValue((int)CrewImageFieldIndex.CrpPicType, value); }
        }

		/// <summary>The CrpUpdatedBy property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String CrpUpdatedBy
        {
            get { return (System.String)GetValue((int)CrewImageFieldIndex.CrpUpdatedBy, true); }
            set { SetValue((int)CrewImageFieldIndex.CrpUpdatedBy, value); }
        }

		/// <summary>The CrpUpdatedOn property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> CrpUpdatedOn
        {
            // Unlike the other getters, this passes false, so an unset date comes back as null
            // with no default substituted.
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewImageFieldIndex.CrpUpdatedOn, false); }
            set { SetValue((int)CrewImageFieldIndex.CrpUpdatedOn, value); }
        }

		/// <summary>The CrwId property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
        {
            get { return (System.String)GetValue((int)CrewImageFieldIndex.CrwId, true); }
            set	{ SetValue((int)CrewImageFieldIndex.CrwId, value); }
        }

		/// <summary>The Rowguid property of the Entity CrewImage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewImage"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
            // The rowguid column is not nullable, and no code here assigns it, so a value has to
            // come from elsewhere before insert.
            get { return (System.Guid)GetValue((int)CrewImageFieldIndex.Rowguid, true); }
            set { SetValue((int)CrewImageFieldIndex.Rowguid, value); }
        }

        #endregion

        #region Custom Properties
        /// <summary>Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get {return false;}
        }

		/// <summary>Returns the value object which identifies the type of the entity when this entity is saved to a persistent storage.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value tags the entity type inside the ORM and must stay unique among the
			// generated entity types.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewImageEntity; }
		}
		#endregion

        /// <summary>Called when the entity was initialized</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
		#endregion

		#region Custom  code

        #region Validation-Related

        /// <summary>
        /// ValidationChanged is the event that will be triggered if the validity of the entity has
        /// changed.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// IsValidEntity determines whether the entity has its propoerties as valid or invalid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually changes, so validating twice with
                // the same outcome raises no second notification.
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
        /// This starts empty. Rules added under a key are run on every ValidateThis call and on
        /// every save.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary>
        /// This starts as false, so a new entity reports itself invalid until ValidateThis has run
        /// at least once.
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// ValidateThis validates this instance of a CrewImageEntity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // With no rules registered, this loop adds nothing, and the result depends only on
            // errors already recorded. A rule that returns null or an empty string counts as
            // passing for its key.
            foreach (var v in _validationRules)
            {
                var errorMsg = v.Value();

                // Only non-empty messages are recorded. A passing rule does not clear an error set
                // earlier for the same field.
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    // Each error is stored under the rule's key, which is expected to be a field
                    // or property name. OnPropertyChanged then lets bound UI refresh its error
                    // display for that name.
                    SetEntityFieldError(v.Key, errorMsg, false);
                    OnPropertyChanged(v.Key);
                }
            }

            // Validity depends on the whole per-field error collection, not only on the errors
            // this pass added. An error set earlier through SetRelatedEntityFieldError therefore
            // still makes the entity invalid, even when every rule here passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #endregion Validation-Related

        /// <summary>
        /// sets audit fields (created/updated by/on) values during entity save
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a
            // registration must exist before any entity is saved, even when no audit field would
            // be set.
            var cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix across every field, so any field ending in
            // UpdatedBy or UpdatedOn is overwritten on each save. For this entity, that means
            // CrpUpdatedBy and CrpUpdatedOn.
            foreach (var f in Fields.GetFieldNames())
            {
                // Created-by and created-on fields are set only on the first insert, so later
                // saves keep the original creator and time. This entity has no field with those
                // suffixes, so only the updated pair ever changes.
                if (IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps its existing value and
                        // is not cleared to null.
                        if (cu.GetCurrentUser().UserId != null) Fields[f].CurrentValue = (object)cu.GetCurrentUser().UserId;
                    }
                    if (f.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. The column is SmallDateTime,
                        // which stores values only to the minute.
                        Fields[f].CurrentValue = (object)DateTime.Now;
                    }
                }
                if (f.EndsWith("UpdatedBy"))
                {
                    if (cu.GetCurrentUser().UserId != null) Fields[f].CurrentValue = (object)cu.GetCurrentUser().UserId;
                }
                if (f.EndsWith("UpdatedOn"))
                {
                    Fields[f].CurrentValue = (object)DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When this is true, no audit field is touched, so callers can keep imported or migrated
        /// audit values. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it does happens before the audit stamping,
            // validation and key generation below.
            base.OnBeforeEntitySave();

            //Update Audit Fields
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Validate the Entity
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();

                // Each recorded error message goes on its own line after the fixed header, so the
                // exception text lists every failing field.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }

                const string message =
                    "An attempt to save invalid data was identified. Please review the following errors - ";

                // Throwing from this hook is what stops the adapter from writing the entity. The
                // exception carries the entity so callers can inspect its field errors.
                throw new ORMEntityValidationException(message + Environment.NewLine + sb, this);
            }

            // Primary key generation runs only for new entities with exactly one string key field
            // whose value is still null. An explicitly assigned key, even an empty string, is kept
            // as given. Composite or non-string keys are never generated here.
            if (IsNew) //New Record
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null) //The user has not forcefully set the PK
                        {
                            // The key generator is also resolved from the service locator, and
                            // only when a new string key is actually missing.
                            var generater = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity follows the standard
                            // identifier scheme. When it answers false, the key stays null and the
                            // save goes ahead with no key generated here.
                            if (generater.IsEvraToStandardIdentifier(this))
                            {
                                var newPk = generater.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This allow us to set the error and force an NotifyPropertyChanged
        /// </summary>
        /// <param name="fieldname">Name of the field</param>
        /// <param name="result">The error to associate with it</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This works like one failing rule in ValidateThis. The error stays recorded and will
            // make the next validation or save fail.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
	}
}
