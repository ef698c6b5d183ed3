namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;
    using System.Text;
    
    
    /// <summary>
    /// Entity class which represents the entity 'FormTemplate'.<br/><br/>
    /// </summary>
    [Serializable()]
    public class FormTemplateEntity : CommonEntityBase
    {
        private EntityCollection<FormTemplateArrangementEntity> _formTemplateArrangements;
        private EntityCollection<FormTemplateControlEntity> _formTemplateControls;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static FormTemplateEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public FormTemplateEntity():base("FormTemplateEntity")
        {
			InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object. The new entity will be associated with these fields.</param>
        public FormTemplateEntity(IEntityFields2 fields):base("FormTemplateEntity")
        {
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this FormTemplateEntity</param>
        public FormTemplateEntity(IValidator validator):base("FormTemplateEntity")
        {
			InitClassEmpty(validator, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="formTemplateId">PK value for FormTemplate which data should be fetched into this FormTemplate object</param>
        public FormTemplateEntity(System.String formTemplateId):base("FormTemplateEntity")
        {
			InitClassEmpty(null, null);
            // The key is assigned after initialization because Fields exists only once
            // InitClassEmpty has run. Setting it means the key generator in OnBeforeEntitySave
            // leaves this value alone.
            this.FormTemplateId = formTemplateId;
        }

        /// <summary> CTor</summary>
        /// <param name="formTemplateId">PK value for FormTemplate which data should be fetched into this FormTemplate object</param>
        /// <param name="validator">The custom validator object for this FormTemplateEntity</param>
        public FormTemplateEntity(System.String formTemplateId, IValidator validator):base("FormTemplateEntity")
        {
			InitClassEmpty(validator, null);
            this.FormTemplateId = formTemplateId;
        }
        
        /// <summary> Protected CTor, for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected FormTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// Under Fast optimization the collections are not written or read here. The framework
			// handles them through its own serialization path, and this constructor then skips
			// FixupDeserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_formTemplateArrangements = (EntityCollection<FormTemplateArrangementEntity>)info.GetValue("_formTemplateArrangements", typeof(EntityCollection<FormTemplateArrangementEntity>));
				_formTemplateControls = (EntityCollection<FormTemplateControlEntity>)info.GetValue("_formTemplateControls", typeof(EntityCollection<FormTemplateControlEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // An unknown property name is passed to OnSetRelatedEntityProperty rather than being
            // ignored.
            switch(propertyName)
            {
                case "FormTemplateArrangements":
                    this.FormTemplateArrangements.Add((FormTemplateArrangementEntity)entity);
                    break;
                case "FormTemplateControls":
                    this.FormTemplateControls.Add((FormTemplateControlEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets the relations the entity has for a field of the type entity specified. If the entity doesn't have a relation for that field, it will return an empty collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return FormTemplateEntity.GetRelationsForField(fieldName);
        }
        
        /// <summary>Gets the relations of this entity installed in the reference entity of the relation for the field with the name specified. </summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            // An unknown field name gives an empty collection rather than an exception. Callers
            // that index [0] must pass one of the two handled names.
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "FormTemplateArrangements":
                    toReturn.Add(FormTemplateEntity.Relations.FormTemplateArrangementEntityUsingTemplateId);
                    break;
                case "FormTemplateControls":
                    toReturn.Add(FormTemplateEntity.Relations.FormTemplateControlEntityUsingFormTemplateId);
                    break;
            }
            return toReturn;
        }

        /// <summary> Determines whether the relation to the entity for the fieldname specified is a one-way relation, that is: no collection and no PK on the other side of the relation.</summary>
        /// <param name="propertyName">The fieldname to test the OneWayRelation for.</param>
        /// <returns>True if it is a one way relation, otherwise false</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int relationOneWayVerifier = 0;
            switch(propertyName)
            {
                default:
                    // This entity has no relation of its own to check, so every name is answered
                    // by the base class.
                    relationOneWayVerifier = base.CheckOneWayRelations(propertyName) ? 1 : 0;
                    break;
            }
            return relationOneWayVerifier > 0;
		}

        /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            // Unlike SetRelatedEntityProperty, this method ignores unknown field names without
            // raising anything.
            switch(fieldName)
            {
                case "FormTemplateArrangements":
                    this.FormTemplateArrangements.Add((FormTemplateArrangementEntity)relatedEntity);
                    break;
                case "FormTemplateControls":
                    this.FormTemplateControls.Add((FormTemplateControlEntity)relatedEntity);
                    break;
            }
        }

        /// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "FormTemplateArrangements":
                    this.PerformRelatedEntityRemoval(this.FormTemplateArrangements, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "FormTemplateControls":
                    this.PerformRelatedEntityRemoval(this.FormTemplateControls, relatedEntity, signalRelatedEntityManyToOne);
                    break;
            }
        }

        /// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).
        /// These entities will have to be persisted after this entity during a recursive save.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Returns an empty list, so recursive saves order no related entity through this
            // method.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Gets a collection of related entities referencing this entity via their FK fields (this entity is the PK side of their FK fields).
        /// These entities will have to be persisted before this entity during a recursive save.</summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a collection of all related entities contained in member variabeles of this entity.
        /// Used for recursive saving / refreshes / clones / get dirty handling.</summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            // The property getters are used here, so calling this method creates any collection
            // that has not been created yet.
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.FormTemplateArrangements);
            toReturn.Add(this.FormTemplateControls);
            return toReturn;
        }

        /// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when the entity is marked for deletion or the
				// collection is empty. The deserialization constructor then reads null, and the
				// property getter creates a new empty collection on first access.
				info.AddValue("_formTemplateArrangements", ((!this.MarkedForDeletion) && ((_formTemplateArrangements != null) && (_formTemplateArrangements.Count>0)) ? _formTemplateArrangements : null));
				info.AddValue("_formTemplateControls", ((!this.MarkedForDeletion) && ((_formTemplateControls != null) && (_formTemplateControls.Count>0)) ? _formTemplateControls : null));
			}
            base.GetObjectData(info, context);
        }

        /// <summary>Obtains all relations available for this entity type.</summary>
        /// <returns>List which contains all relationInfoElements applicable for this entity.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new FormTemplateRelations().GetAllRelations();
	    }

        /// <summary>Retrieves the related entities of type 'FormTemplateArrangement' which are related to this entity.</summary>
        /// <returns>A set of related entities, which can be a collection of an empty collection</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFormTemplateArrangements()
        {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the child's TemplateId with this FormTemplateId; while the key
			// is still null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateArrangementFields.TemplateId, null, ComparisonOperator.Equal, this.FormTemplateId));
			return bucket;
		}

        /// <summary>Retrieves the related entities of type 'FormTemplateControl' which are related to this entity.</summary>
        /// <returns>A set of related entities, which can be a collection of an empty collection</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFormTemplateControls()
        {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Controls are linked through their FormTemplateId field, while arrangements use
			// TemplateId. Each relation has its own foreign key name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateControlFields.FormTemplateId, null, ComparisonOperator.Equal, this.FormTemplateId));
			return bucket;
		}

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // The enqueue order must match the dequeue order in
            // GetFromMemberEntityCollectionsQueue and the order of
            // CreateMemberEntityCollectionsQueue: base first, then arrangements, then controls.
            // Reordering one without the others swaps the collections or fails the casts.
            collectionsQueue.Enqueue(this._formTemplateArrangements);
            collectionsQueue.Enqueue(this._formTemplateControls);
        }

        /// <summary>Gets the member collections queue from the queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            this._formTemplateArrangements = (EntityCollection<FormTemplateArrangementEntity>)collectionsQueue.Dequeue();
            this._formTemplateControls = (EntityCollection<FormTemplateControlEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether the entity has populated member collections</summary>
        /// <returns>true if the entity has populated member collections.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // The check is for a created collection, not for an empty one, so an allocated but
            // empty collection still counts as populated.
            toReturn |= (this._formTemplateArrangements != null);
            toReturn |= (this._formTemplateControls != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // One flag is taken from requiredQueue for each collection, in the same
            // arrangements-then-controls order. A false flag queues null, so that slot stays
            // unset.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormTemplateArrangementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateArrangementEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormTemplateControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlEntityFactory))) : null);
        }

        /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
        /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("FormTemplateArrangements", _formTemplateArrangements);
            toReturn.Add("FormTemplateControls", _formTemplateControls);
            return toReturn;
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this FormTemplateEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			this.OnInitializing();
            // When fields is null, a fresh field set is created so every constructor ends with a
            // usable Fields object.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            this.InitClassMembers();


			OnInitialized();
        }

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
            this.PerformDependencyInjection();
            
            OnInitClassMembersComplete();
        }

        /// <summary> Creates the Dictionary used to lookup customProperties. Static so CustomProperty names are only stored once per Type</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Both tables are static and built once per type, before the first instance exists.
            // Every field gets its own empty table, so a lookup by any of the ten field names
            // finds an entry.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateCreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSplitVertically", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsTopLabel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfColumns", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfRows", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateXaml", fieldHashtable);
        }

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static FormTemplateRelations Relations
        {
            // Each access builds a new relations object; callers should not rely on getting the
            // same instance twice.
            get { return new FormTemplateRelations(); }
        }
		
		#region Custom Property Hashtable Setup
        /// <summary> Returns the Dictionary with custom properties for this entity-type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary> Gets the prefetchPathElement function list for the related entities for this entity type (lazy prefetch)</summary>
        public static IPrefetchPathElement2 PrefetchPathFormTemplateArrangements
        {
            // 1022 is this entity's type value, the same as LLBLGenProEntityTypeValue, and 1023 is
            // the related type. The [0] index relies on GetRelationsForField returning exactly one
            // relation for this name.
            get { return new PrefetchPathElement2(new EntityCollection<FormTemplateArrangementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateArrangementEntityFactory))), (IEntityRelation)GetRelationsForField("FormTemplateArrangements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateArrangementEntity, 0, null, null, null, null, "FormTemplateArrangements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary> Gets the prefetchPathElement function list for the related entities for this entity type (lazy prefetch)</summary>
        public static IPrefetchPathElement2 PrefetchPathFormTemplateControls
        {
            // 1024 is the control entity's type value. The [0] index relies on the single relation
            // added for FormTemplateControls.
            get { return new PrefetchPathElement2(new EntityCollection<FormTemplateControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateControlEntityFactory))), (IEntityRelation)GetRelationsForField("FormTemplateControls")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateControlEntity, 0, null, null, null, null, "FormTemplateControls", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

		/// <summary> Custom Properties (hashtable of [string, string]) for this entity instance. May not be used in databound UI! Use the ReadOnlyCustomPropertiesOfType property for read-only usage</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormTemplateEntity.CustomProperties;}
		}

        /// <summary> Returns all Dictionaries in _fieldsCustomProperties </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

	    /// <summary> Gets a Dictionary (string, Dictionary (string, string)) of all Custom Property hashtables, per field. </summary>
		[Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FormTemplateEntity.FieldsCustomProperties;}
		}

		#endregion

        /// <summary> The DateCreated property of the Entity FormTemplate</summary>
        public virtual System.DateTime DateCreated
        {
            // Field indexes 0 to 9 follow the order of the field names in
            // SetupCustomPropertyHashtables; renumbering one property maps it to another column's
            // value.
            get { return (System.DateTime)GetValue(0, true); }
            set { SetValue(0, value); }
        }

        /// <summary> The FormTemplateId property of the Entity FormTemplate</summary>
        public virtual System.String FormTemplateId
        {
            get { return (System.String)GetValue(1, true); }
            set { SetValue(1, value); }
        }

        /// <summary> The Isdeleted property of the Entity FormTemplate</summary>
        public virtual System.Boolean Isdeleted
        {
            get { return (System.Boolean)GetValue(2, true); }
            set { SetValue(2, value); }
        }

        /// <summary> The IsSplitVertically property of the Entity FormTemplate</summary>
        public virtual Nullable<System.Boolean> IsSplitVertically
        {
            // Nullable columns are read with false as the second argument and cast to a Nullable
            // type, so a database null comes back as null rather than a default value.
            get { return (Nullable<System.Boolean>)GetValue(3, false); }
            set { SetValue(3, value); }
        }

        /// <summary> The IsTopLabel property of the Entity FormTemplate</summary>
        public virtual Nullable<System.Boolean> IsTopLabel
        {
            get { return (Nullable<System.Boolean>)GetValue(4, false); }
            set { SetValue(4, value); }
        }

        /// <summary> The Name property of the Entity FormTemplate</summary>
        public virtual System.String Name
        {
            get { return (System.String)GetValue(5, true); }
            set { SetValue(5, value); }
        }

        /// <summary> The NumberOfColumns property of the Entity FormTemplate</summary>
        public virtual Nullable<System.Int32> NumberOfColumns
        {
            get { return (Nullable<System.Int32>)GetValue(6, false); }
            set { SetValue(6, value); }
        }

        /// <summary> The NumberOfRows property of the Entity FormTemplate</summary>
        public virtual Nullable<System.Int32> NumberOfRows
        {
            get { return (Nullable<System.Int32>)GetValue(7, false); }
            set { SetValue(7, value); }
        }

        /// <summary> The Rowguid property of the Entity FormTemplate</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue(8, true); }
            set { SetValue(8, value); }
        }

        /// <summary> The TemplateXaml property of the Entity FormTemplate</summary>
        public virtual System.String TemplateXaml
        {
            get { return (System.String)GetValue(9, true); }
            set { SetValue(9, value); }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'FormTemplateArrangementEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(FormTemplateArrangementEntity))]
        public virtual EntityCollection<FormTemplateArrangementEntity> FormTemplateArrangements
        {
            // The collection is created on first access and stored in the backing field, so this
            // getter never returns null.
            get { return GetOrCreateEntityCollection<FormTemplateArrangementEntity, FormTemplateArrangementEntityFactory>("FormTemplate", true, false, ref _formTemplateArrangements); }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'FormTemplateControlEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(FormTemplateControlEntity))]
        public virtual EntityCollection<FormTemplateControlEntity> FormTemplateControls
        {
            get { return GetOrCreateEntityCollection<FormTemplateControlEntity, FormTemplateControlEntityFactory>("FormTemplate", true, false, ref _formTemplateControls); }
        }

        /// <summary> Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        /// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>Returns the entity type value of this entity.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateEntity; }
        }

		#region Custom Entity code

        /// <summary>
        /// Method called form the constructor to initialize the class.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Event thrown when a the IsValid value changed for this entity
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Indicates whether the entity is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // Assigning the current value again raises no event, so listeners see only real
                // transitions.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every registered rule and records each non-empty message as an error on the field
        /// named by the rule's key. It never clears errors, so a field keeps an error from an
        /// earlier run even after its rule passes. With no rules registered, the result depends
        /// only on errors set elsewhere, for example through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new error
                    // text.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // The entity is valid when the error store is missing or empty. Setting IsValidEntity
            // raises ValidationChanged only when the value actually changes.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        /// <summary>
        /// Stamps the created/updated user and time fields of this entity.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved on every save, so a current ServiceLocator provider that can
            // supply IContextUserService must be set before any save that stamps audit fields.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. A field named DateCreated matches none of these
            // suffixes and is never set here.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so an update keeps the
                // original creator and creation time.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId, the By field keeps its existing
                        // value, but the matching On field is still stamped.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is used, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are stamped on both insert and update, so a new entity gets the
                // same user in both its Created and Updated fields.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Indicates whether the audit fields are left untouched on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save runs three steps in a fixed order: stamp audit fields, validate, then assign a
        /// generated key. Stamping comes first so validation rules see the audit values that will
        /// be written. Validation comes before key generation so an invalid entity throws without
        /// drawing a key from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // SET AUDIT FIELDS
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // VALIDATE THE ENTITY
            if (!this.ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                // The check that sent control here also passes when DataErrorInfoErrorsPerField is
                // null, so the loop needs this guard.
                if (this.DataErrorInfoErrorsPerField != null)
                {                    
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }

                // The message joins every per-field error on its own line after a fixed header. A
                // failing save always throws here, so no key is generated for a rejected entity.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // SET PRIMARY KEY WITH EVRATO STANDARD IDENTIFIER
            if (this.IsNew)
            {
                // IF THIS IS A NEW ENTITY AND PK IS NOT SET THEN GENERATE IT
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null counts as unset here; a key set by a constructor that takes
                        // formTemplateId is kept as it is.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard identifier
                            // applies; when it declines, the key stays null and the save goes
                            // ahead with it.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error from outside the rules, such as a failure in a related entity. The next
        /// ValidateThis keeps it, because that method never clears errors, so this entity then
        /// fails to save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary> Member names definitions for FormTemplateEntity</summary>
        public static class MemberNames
        {
            public static readonly string FormTemplateArrangements = "FormTemplateArrangements";
            public static readonly string FormTemplateControls = "FormTemplateControls";
        }
    }
}
