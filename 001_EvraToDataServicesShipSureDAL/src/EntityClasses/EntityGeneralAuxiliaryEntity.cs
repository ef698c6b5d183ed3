namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;

    /// <summary>
    /// Entity class which represents the entity 'EntityGeneralAuxiliary'.<br/><br/>
    /// </summary>
    [Serializable]
    public partial class EntityGeneralAuxiliaryEntity : CommonEntityBase
    {
        #region Class Member Declarations
        /// <summary>
        /// Type-wide custom property tables, built once by the static constructor and shared by all
        /// instances.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        #endregion

        #region Static CTor for setting up custom property hashtables.

        /// <summary>
        /// Static CTor for setting up custom property hashtables.
        /// </summary>
        static EntityGeneralAuxiliaryEntity()
        {
            // Runs before any instance or static member is used, so CustomProperties and
            // FieldsCustomProperties are never null when read.
            SetupCustomPropertyHashtables();
        }
        #endregion //

        /// <summary>
        /// Field name to rule. Each rule returns error text, or null or empty for a passing field.
        /// The dictionary belongs to each instance and starts empty.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public EntityGeneralAuxiliaryEntity()
            : base("EntityGeneralAuxiliaryEntity")
        {
            // New entity with a fresh field set and no validator.
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public EntityGeneralAuxiliaryEntity(IEntityFields2 fields)
            : base("EntityGeneralAuxiliaryEntity")
        {
            // Uses the supplied fields instead of creating new ones. Passing null falls back to
            // CreateFields.
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this EntityGeneralAuxiliaryEntity</param>
        public EntityGeneralAuxiliaryEntity(IValidator validator)
            : base("EntityGeneralAuxiliaryEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="auxId">PK value for EntityGeneralAuxiliary which data should be fetched into this EntityGeneralAuxiliary object</param>
        public EntityGeneralAuxiliaryEntity(System.String auxId)
            : base("EntityGeneralAuxiliaryEntity")
        {
            // Fields are created first, because AuxId is written into them.
            InitClassEmpty(null, null);
            // Setting AuxId here only assigns the key value; the entity is still new until it is
            // fetched or saved.
            this.AuxId = auxId;
        }

        /// <summary> CTor</summary>
        /// <param name="auxId">PK value for EntityGeneralAuxiliary which data should be fetched into this EntityGeneralAuxiliary object</param>
        /// <param name="validator">The custom validator object for this EntityGeneralAuxiliaryEntity</param>
        public EntityGeneralAuxiliaryEntity(System.String auxId, IValidator validator)
            : base("EntityGeneralAuxiliaryEntity")
        {
            InitClassEmpty(validator, null);
            this.AuxId = auxId;
        }

        /// <summary>Protected CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected EntityGeneralAuxiliaryEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // With fast serialization the base class restores state itself; otherwise field info
            // must be reattached after deserialization.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch ((string)propertyName)
            {
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations collection for the field with the name specified. If the field is not mapped onto an entity property or is mapped onto a non-related property, it will throw an exception.</summary>
        /// <remarks>Is used by prefetch path functionality and by EntityQuery to fetch the relations for projections</remarks>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return EntityGeneralAuxiliaryEntity.GetRelationsForField((string)fieldName);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            // No relations are mapped, so every field name, including unknown projection fields,
            // gets an empty collection.
            var toReturn = new RelationCollection();
            switch ((string)fieldName)
            {
                    // __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
                    // __LLBLGENPRO_USER_CODE_REGION_END
                default:
                    // most probably extra fields from a projection.
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
        /// 
        /// will return true if the entity has a single sided relation. </summary>
        /// <returns>true if the relation is a single sided (one way) relation, false otherwise</returns>
        /// <remarks>Is used by designer code. </remarks>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch ((string)propertyName)
            {
                case null:
                    // Null asks whether the type has any one-way relation; with none of its own,
                    // the answer comes from the base class.
                    return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
                    // __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
                    // __LLBLGENPRO_USER_CODE_REGION_END
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch ((string)fieldName)
            {
                // __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
                // __LLBLGENPRO_USER_CODE_REGION_END
                default:
                    break;
            }
        }


        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch ((string)fieldName)
            {
                // __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
                // __LLBLGENPRO_USER_CODE_REGION_END
                default:
                    break;
            }
        }

        /// <summary> Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary> Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity, including those of all super-types of this entity.</summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <remarks>Should not be used directly.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
            }
            // __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.GetObjectData(info, context);
        }

        /// <summary>Creates a filter (predicate expression) for the unique constraint defined on the fields: AuxCodeType , AuxShortCode.</summary>
        /// <returns>IPredicateExpression instance which matches the unique constraint values of this entity.</returns>
        public IPredicateExpression ConstructFilterForUCAuxCodeTypeAuxShortCode()
        {
            IPredicateExpression filter = new PredicateExpression();
            // Built from current, unsaved values, so the filter finds rows clashing with what is
            // about to be saved, not with what was loaded.
            filter.Add(EntityGeneralAuxiliaryFields.AuxCodeType == Fields.GetCurrentValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCodeType));
            // Both conditions are joined with AND, matching the unique pair AuxCodeType plus
            // AuxShortCode. A null value compares against null.
            filter.Add(EntityGeneralAuxiliaryFields.AuxShortCode == Fields.GetCurrentValue((int)EntityGeneralAuxiliaryFieldIndex.AuxShortCode));
            return filter;
        }

        /// <summary>Gets all relations of the EntityGeneralAuxiliaryEntity class.</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new EntityGeneralAuxiliaryRelations().GetAllRelations();
        }

        /// <summary>Creates the entity factory for this type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EntityGeneralAuxiliaryEntityFactory));
        }

        /// <summary>Adds the member collections to the queue of collections which should always be saved, after ourselves is saved.</summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Gets the member collections from the queue of collections which should always be saved, after ourselves is saved.</summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Determines whether this entity has the member collections loaded meaning the collections which should always be saved after ourselves are populated</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary> Creates a new member collections queue object for saving.</summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary> Gets all related data objects, stored by name.</summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            return toReturn;
        }


        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            // Injection runs before OnInitClassMembersComplete, so that hook sees injected
            // members.
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets its own empty table, so a lookup by any of the listed field names
            // succeeds and yields no entries. A name not listed throws on indexer access.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            var fieldHashtable = default(Dictionary<string, string>);
            fieldHashtable = new Dictionary<string, string>();
            // Keys must match the field names exactly; adding a duplicate key here would make the
            // static constructor throw and leave the type unusable.
            _fieldsCustomProperties.Add("AuxActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxBalanced", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxCharterer", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxCharterFrom", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxCharterOwner", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxCharterStatus", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxCharterTo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxCodeType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxDesc", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxDesc2", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxEntity", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxInOutStatus", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxLocation", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxNotes", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxPublic", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxShortCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuxVoyageNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this EntityGeneralAuxiliaryEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // A caller-supplied field set is used as is; only a null one is replaced with a fresh
            // set.
            Fields = fields ?? CreateFields();
            Validator = validator;
            // Members are set up after Fields and Validator exist, so dependency injection can
            // rely on both.
            InitClassMembers();


            OnInitialized();
        }
        #region Custom Property Hashtable Setup
        /// <summary> Dictionary with the custom properties for this entity class. The Key is the fieldname, Value is the custom property value</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary> Dictionary with the custom properties for the fields of this entity class. The Key is the fieldname, Value is a Dictionary of it's custom properties with key being the custom property name
        /// and value being it's value.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }
        #endregion

        #region Class Property Declarations
        /// <summary> Returns a new EntityRelationCollection instance with all the entity relation objects this EntityType has.</summary>
        public static EntityGeneralAuxiliaryRelations Relations
        {
            // A new instance on every read; cache it if used in a loop.
            get { return new EntityGeneralAuxiliaryRelations(); }
        }

        /// <summary> Hashtable with custom properties for this Entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return EntityGeneralAuxiliaryEntity.CustomProperties; }
        }

        /// <summary> Hashtable with field custom properties for this Entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return EntityGeneralAuxiliaryEntity.FieldsCustomProperties; }
        }

        /// <summary> The AuxActive property of the Entity type. </summary>
        public virtual System.Byte? AuxActive
        {
            // Nullable columns pass false and return null for a null field; non-nullable ones pass
            // true so the cast to a value type gets a default instead of null.
            get { return (System.Byte?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxActive, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxActive, value);
            }
        }

        /// <summary> The AuxBalanced property of the Entity type. </summary>
        public virtual System.Byte? AuxBalanced
        {
            get { return (System.Byte?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxBalanced, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxBalanced, value);
            }
        }

        /// <summary> The AuxCharterer property of the Entity type. </summary>
        public virtual System.String AuxCharterer
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterer, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterer, value);
            }
        }

        /// <summary> The AuxCharterFrom property of the Entity type. </summary>
        public virtual System.DateTime? AuxCharterFrom
        {
            get { return (System.DateTime?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterFrom, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterFrom, value);
            }
        }

        /// <summary> The AuxCharterOwner property of the Entity type. </summary>
        public virtual System.String AuxCharterOwner
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterOwner, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterOwner, value);
            }
        }

        /// <summary> The AuxCharterStatus property of the Entity type as a byte value. </summary>
        public virtual System.Byte? AuxCharterStatus
        {
            get { return (System.Byte?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterStatus, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterStatus, value);
            }
        }

        /// <summary> The AuxCharterTo property of the Entity type. </summary>
        public virtual System.DateTime? AuxCharterTo
        {
            get { return (System.DateTime?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterTo, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCharterTo, value);
            }
        }

        /// <summary> The AuxCodeType property of the Entity type. </summary>
        public virtual System.String AuxCodeType
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCodeType, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxCodeType, value);
            }
        }

        /// <summary> The AuxDesc property of the Entity type. </summary>
        public virtual System.String AuxDesc
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxDesc, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxDesc, value);
            }
        }

        /// <summary> The AuxDesc2 property of the Entity type. </summary>
        public virtual System.String AuxDesc2
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxDesc2, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxDesc2, value);
            }
        }

        /// <summary> The AuxEntity property of the Entity type. </summary>
        public virtual System.String AuxEntity
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxEntity, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxEntity, value);
            }
        }

        /// <summary> The AuxId property of the Entity type. </summary>
        public virtual System.String AuxId
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxId, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxId, value);
            }
        }

        /// <summary> The AuxInOutStatus property of the Entity type as a byte value. </summary>
        public virtual System.Byte? AuxInOutStatus
        {
            get { return (System.Byte?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxInOutStatus, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxInOutStatus, value);
            }
        }

        /// <summary> The AuxLocation property of the Entity type. </summary>
        public virtual System.String AuxLocation
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxLocation, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxLocation, value);
            }
        }

        /// <summary> The AuxNotes property of the Entity type. </summary>
        public virtual System.String AuxNotes
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxNotes, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxNotes, value);
            }
        }

        /// <summary> The AuxPublic property of the Entity type. </summary>
        public virtual System.Byte AuxPublic
        {
            // AuxPublic is a non-nullable byte, so a null field reads as the default value rather
            // than failing the cast.
            get { return (System.Byte)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxPublic, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxPublic, value);
            }
        }

        /// <summary> The AuxShortCode property of the Entity type. </summary>
        public virtual System.String AuxShortCode
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxShortCode, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxShortCode, value);
            }
        }

        /// <summary> The AuxUpdatedBy property of the Entity type. </summary>
        public virtual System.String AuxUpdatedBy
        {
            get { return (System.String)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxUpdatedBy, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxUpdatedBy, value);
            }
        }

        /// <summary> The AuxUpdatedOn property of the Entity type. </summary>
        public virtual System.DateTime AuxUpdatedOn
        {
            // A null AuxUpdatedOn reads as the default DateTime until auditing or the caller sets
            // it.
            get { return (System.DateTime)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxUpdatedOn, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxUpdatedOn, value);
            }
        }

        /// <summary> The AuxVoyageNumber property of the Entity type. </summary>
        public virtual System.Int32? AuxVoyageNumber
        {
            get { return (System.Int32?)GetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxVoyageNumber, false); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.AuxVoyageNumber, value);
            }
        }

        /// <summary> The Rowguid property of the Entity type. </summary>
        public virtual System.Guid Rowguid
        {
            // Rowguid is non-nullable; an unset value reads as the default Guid.
            get { return (System.Guid)GetValue((int)EntityGeneralAuxiliaryFieldIndex.Rowguid, true); }
            set
            {
                SetValue((int)EntityGeneralAuxiliaryFieldIndex.Rowguid, value);
            }
        }

        /// <summary> The LLBLGenProIsInHierarchyOfType property of the Entity type as a InheritanceHierarchyType value. </summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
        }

        /// <summary> The IsSubType property of the Entity type. </summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary> Returns the value of the property representing the type indicator.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            // The type indicator value for this entity, used by the mapper to pick the factory and
            // metadata.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntityGeneralAuxiliaryEntity; }
        }
        #endregion

        #region Custom ORMSupportClasses code
        // __LLBLGENPRO_USER_CODE_REGION_START CustomORMSupportClassesCode
        /// <summary>
        /// Called when the entity has been initialized
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Changes to this flag raise ValidationChanged only when the value actually flips, so
        /// repeated validation with the same outcome sends no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is read twice; callers that unsubscribe from another thread
                    // between the check and the call are not guarded against.
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returns null or an empty string for success, and any
        /// other text is recorded as that field's error.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Rules are keyed by field name, and the key is used as the field name for the
                // error and for the change notification.
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never removed. A field stays invalid until its
                    // error is cleared elsewhere, even if its rule now passes.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field makes bound UI re-read its error text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity comes from all recorded field errors, not just this run's rules. An error
            // set earlier, for example through SetRelatedEntityFieldError, still makes the entity
            // invalid. No rules and no errors means valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Fills audit columns by name suffix rather than by fixed property. For this entity, the
        /// columns AuxUpdatedBy and AuxUpdatedOn match "UpdatedBy" and "UpdatedOn"; no field here
        /// ends in "CreatedBy" or "CreatedOn".
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on every save; a missing IContextUserService registration makes the save
            // fail here, before validation.
            var ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            var fieldNames = Fields.GetFieldNames();
            foreach (var propertyName in fieldNames)
            {
                // Created columns are written only on the first save. Later saves leave the
                // original creator and time untouched.
                if (this.IsNew)
                {
                    if (propertyName.EndsWith( "CreatedBy" ))
                    {
                        // A null user id leaves the column as it was, so a save without a known
                        // user keeps the previous author instead of blanking it.
                        if (ctxUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[propertyName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (propertyName.EndsWith( "CreatedOn" ))
                    {
                        // DateTime.Now is local server time, not UTC. Comparisons with values from
                        // other sources must allow for the time zone.
                        Fields[propertyName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated columns are written on every save, new or existing, unless auditing is
                // bypassed.
                if (propertyName.EndsWith( "UpdatedBy" ))
                {
                    if (ctxUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[propertyName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
                    }
                }

                // Every field whose name ends in "UpdatedOn" gets the same clock reading per
                // field. Two such fields may differ by the time between reads.
                if (propertyName.EndsWith( "UpdatedOn" ))
                {
                    Fields[propertyName].CurrentValue = DateTime.Now;
                }
            }

        }

        /// <summary>
        /// When set, the audit fields are not filled in on save
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Save-time hook, run in a fixed order: audit fields first, then validation, then key
        /// generation. Audit values are therefore in place before the rules run, and a failed
        /// validation throws before any key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets is already present when auditing and
            // validation run.
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the audit columns keep whatever the caller put in
            // them. This lets imported or copied rows keep their original author and time.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation comes after auditing so that rules checking AuxUpdatedBy or AuxUpdatedOn
            // see the values about to be written, not the stale ones.
            if (!ValidateThis())
            {
                // The message lists every field error recorded on the entity, one per line. This
                // includes errors added through SetRelatedEntityFieldError, not only those from
                // _validationRules.
                var exceptionMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        exceptionMessage.Append(Environment.NewLine);
                        exceptionMessage.Append(error.Value);
                    }
                }
                // Throwing here aborts the save. The exception carries this entity so the caller
                // can show the per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage.ToString() , this);
            }

            // The key is filled only for new entities whose key is still null. An existing row, or
            // a new one whose caller already set AuxId, keeps its key.
            if (IsNew)  // applies only if the standard identifier has not been  built by the VS Database
            {
                // Only a single-column string key qualifies. Here that is AuxId, so composite or
                // numeric keys never reach the generator.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on each save, so
                            // a registration for IPrimaryKeyGenerator must exist when a new entity
                            // with a null key is saved.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // now check that the PK  obeys the Standard naming rule
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var standardIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                                // The key is generated after validation has passed. Rules
                                // therefore never see the generated AuxId, and no key is consumed
                                // for an entity that fails validation.
                                PrimaryKeyFields[0].CurrentValue = standardIdentifier;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity attach an error to any field name. The error then blocks
        /// the next save through ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError( string fieldname, string result)
        {
             SetEntityFieldError(fieldname, result, false);
             OnPropertyChanged(fieldname);
        }

	    // __LLBLGENPRO_USER_CODE_REGION_END
	    #endregion
    }
}
