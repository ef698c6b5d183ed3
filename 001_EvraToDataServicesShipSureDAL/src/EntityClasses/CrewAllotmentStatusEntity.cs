namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
using System.Text;

    /// <summary>
    /// Entity class which represents the entity 'CrewAllotmentStatus'.<br/><br/>
    /// </summary>
    [Serializable]
    public class CrewAllotmentStatusEntity : CommonEntityBase
    {
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Class Constructors
        static CrewAllotmentStatusEntity()
        {
            // The custom property tables are static and built once per type. Each field of the
            // entity has an entry, and every entry is empty.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAllotmentStatusEntity"/> class.
        /// </summary>
        public CrewAllotmentStatusEntity() : base("CrewAllotmentStatusEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAllotmentStatusEntity"/> class.
        /// </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewAllotmentStatusEntity(IEntityFields2 fields) : base("CrewAllotmentStatusEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="CrewAllotmentStatusEntity"/> class</summary>
        /// <param name="validator">The custom validator object for this CrewAllotmentStatusEntity</param>
        public CrewAllotmentStatusEntity(IValidator validator) : base("CrewAllotmentStatusEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAllotmentStatusEntity"/> class.
        /// </summary>
        /// <param name="plsId">PK value for CrewAllotmentStatus which data should be fetched into this CrewAllotmentStatus object</param>
        public CrewAllotmentStatusEntity(System.String plsId) : base("CrewAllotmentStatusEntity")
        {
            // Fields are created first so that assigning PlsId can store the value. Only the key
            // is set here; no data is fetched in this constructor.
            InitClassEmpty(null, null);
            this.PlsId = plsId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAllotmentStatusEntity"/> class.
        /// </summary>
        /// <param name="plsId">PK value for CrewAllotmentStatus which data should be fetched into this CrewAllotmentStatus object</param>
        /// <param name="validator">The custom validator object for this CrewAllotmentStatusEntity</param>
        public CrewAllotmentStatusEntity(System.String plsId, IValidator validator) : base("CrewAllotmentStatusEntity")
        {
            InitClassEmpty(validator, null);
            this.PlsId = plsId;
        }

        /// <summary>Protected constructor, for binary deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewAllotmentStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With fast serialization the base class restores the fields itself. Only the other
            // modes need the field info to be fixed up again.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
        #endregion

        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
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

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
        /// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
        /// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    // This entity declares no relations of its own, so the count stays zero and
                    // the answer comes from the base class.
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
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

        /// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of the CrewAllotmentStatusEntity</summary>
        /// <returns>A list of all relations of the entity</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CrewAllotmentStatusRelations().GetAllRelations();
        }

        /// <summary>Creates the entity factory for this type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentStatusEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member collections queue from the queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether the entity has populated member collections</summary>
        /// <returns>true if the entity has populated member collections.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // This entity holds no member collections, so the answer always comes from the base
            // class.
            return toReturn ? true : base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
        /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            return toReturn;
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            // Dependency injection runs before OnInitClassMembersComplete, so any override of that
            // hook already sees the injected members.
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }


        #region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PlsDesc", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PlsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PlsSeq", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PlsUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PlsUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CrewAllotmentStatusEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields are passed in, a fresh default field set is created.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }


        #region Class Property Declarations
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static CrewAllotmentStatusRelations Relations
        {
            // A new relations object is returned on every access.
            get { return new CrewAllotmentStatusRelations(); }
        }

        /// <summary>Returns a hashtable with custom properties for this entity, with the custom property entries of this entity's fields. </summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary>Returns all of the custom properties set for the fields of this entity.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary> The PlsDesc property of the Entity CrewAllotmentStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewAllotmentStatus"."PLS_DESC".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
        public virtual System.String PlsDesc
        {
            get { return (System.String)GetValue((int)CrewAllotmentStatusFieldIndex.PlsDesc, true); }
            // The column is VarChar(100) and nullable.
            set	{ SetValue((int)CrewAllotmentStatusFieldIndex.PlsDesc, value); }
        }

        /// <summary> The PlsId property of the Entity CrewAllotmentStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewAllotmentStatus"."PLS_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
        public virtual System.String PlsId
        {
            get { return (System.String)GetValue((int)CrewAllotmentStatusFieldIndex.PlsId, true); }
            // The primary key is VarChar(10) and not nullable. It can be left null on a new entity
            // so that it is generated on save.
            set	{ SetValue((int)CrewAllotmentStatusFieldIndex.PlsId, value); }
        }

        /// <summary> The PlsSeq property of the Entity CrewAllotmentStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewAllotmentStatus"."PLS_SEQ".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
        public virtual System.Int16 PlsSeq
        {
            get { return (System.Int16)GetValue((int)CrewAllotmentStatusFieldIndex.PlsSeq, true); }
            // The sequence value is a SmallInt, in the range -32768 to 32767.
            set	{ SetValue((int)CrewAllotmentStatusFieldIndex.PlsSeq, value); }
        }

        /// <summary> The PlsUpdatedBy property of the Entity CrewAllotmentStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewAllotmentStatus"."PLS_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
        public virtual System.String PlsUpdatedBy
        {
            get { return (System.String)GetValue((int)CrewAllotmentStatusFieldIndex.PlsUpdatedBy, true); }
            set	{ SetValue((int)CrewAllotmentStatusFieldIndex.PlsUpdatedBy, value); }
        }

        /// <summary> The PlsUpdatedOn property of the Entity CrewAllotmentStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewAllotmentStatus"."PLS_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
        public virtual System.DateTime PlsUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)CrewAllotmentStatusFieldIndex.PlsUpdatedOn, true); }
            // A null column value can't be cast to the non-nullable DateTime type, so reading it
            // when empty may fail.
            set	{ SetValue((int)CrewAllotmentStatusFieldIndex.PlsUpdatedOn, value); }
        }

        /// <summary> The Rowguid property of the Entity CrewAllotmentStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewAllotmentStatus"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CrewAllotmentStatusFieldIndex.Rowguid, true); }
            // The Rowguid is not nullable.
            set	{ SetValue((int)CrewAllotmentStatusFieldIndex.Rowguid, value); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CrewAllotmentStatusEntity.CustomProperties;}
        }

        /// <summary>The custom field properties for the fields of this entity type.</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return CrewAllotmentStatusEntity.FieldsCustomProperties;}
        }

        /// <summary>Gets a value indicating which inheritance hierarchy this instance is in, namely the Target Per Entity Hierarchy or a Target Per Entity - Entity Instance Hierarchy (subtype in subtype situation)</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }
        /// <summary>Gets a value indicating if this entity is a subtype.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary>The type of the entity, as integer. Is used for the entity factory.</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentStatusEntity; }
        }
        #endregion

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary> Event raised when the validation state of the entity changes</summary>
        public event System.EventHandler ValidationChanged;

        #region Class Property Declarations
        /// <summary> Returns a value which indicates if the entity is valid</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // twice raises it once.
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


        /// <summary>
        /// Performs Entity Validation by calling the Validators referenced during initialization.
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when it passes. Only failing
            // rules write a field error. A rule that passes does not clear an error set earlier on
            // the same field, so errors stay until something else removes them.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();

                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    // Raising the property change lets bound UI pick up the new error on that
                    // field.
                    OnPropertyChanged(validationRule.Key);
                }

            }

            // Validity is read from all field errors held by the base class, not only from this
            // run of rules. Errors set through SetRelatedEntityFieldError also make the entity
            // invalid. With no rules and no errors, the entity counts as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }


        /// <summary>
        /// Sets Audit Fields in the entity
        /// </summary>
        private void SetAuditFields()
        {
            // The service is looked up on every save, so a ServiceLocator provider must be set
            // before any entity is saved. Otherwise ServiceLocator.Current fails here.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are matched by the ending of the field name, not by a fixed list. For
            // this entity only PlsUpdatedBy and PlsUpdatedOn match. The CreatedBy and CreatedOn
            // branches apply only to entities that have such fields.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already holds. It is never cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This uses local server time, not UTC. The column type is DateTime(23,3),
                        // so the time is stored with millisecond precision.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }


        /// <summary>
        /// When true, the save skips audit stamping and keeps any audit values the caller set by
        /// hand. Validation and key generation still run either way.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is written. The order matters: audit fields are stamped
        /// first, then validation runs against the stamped values, and the key is generated last,
        /// only once the data has passed validation. Any validation failure throws, so nothing is
        /// saved and no key is taken from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Set audit fields
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validate the entity
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // The exception message lists one error per line, each taken from the base class's
                // per-field error dictionary.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(keyValuePair.Value);
                    }
                }
                // The entity is passed along with the exception so a handler can see which record
                // failed.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // Set Primary Key where required
            if (IsNew)
            {
                // Check if PK is a string, and auto generation of primary key is implemented
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IEntity2) this).PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // if primary key value is null
                        if (((IEntity2) this).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is asked for a key only for a new entity with exactly
                            // one primary key field, of string type, whose current value is null.
                            // A key the caller has already set is never replaced. An empty string
                            // is not null, so it is kept as it stands.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator itself decides whether this entity uses the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier((IEntity2) this))
                            {
                                var generatedPk = primaryKeyGenerator.GeneratePrimaryKey((IEntity2)this);
                                ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = generatedPk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error that comes from outside this entity's own rules, for example from a
        /// related entity. It makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
