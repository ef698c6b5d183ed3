using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'OrderAuditEventType'.<br/><br/>
    /// </summary>
    [Serializable]
    public class OrderAuditEventTypeEntity : CommonEntityBase
    {
        // static members for custom properties
        private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// Not serialized by GetObjectData, so validity is false again after deserialization until
        /// ValidateThis runs.
        /// </summary>
        private bool _isValid;
        // static members for field custom properties
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Initializes static members of the <see cref="OrderAuditEventTypeEntity"/> class.
        /// </summary>
        static OrderAuditEventTypeEntity()
        {
            // The static constructor fills the shared dictionaries before any instance exists, so
            // CustomPropertiesOfType never returns null.
            SetupCustomPropertyHashtables();
        }

        #region Class Member Declarations

        /// <summary>
        /// Each rule is keyed by field name and returns an error message, or null or empty when the
        /// value is acceptable. Keys are unique, so each field can hold at most one rule. Nothing
        /// in this class adds rules, so by default ValidateThis only reflects errors set elsewhere.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion

        /// <summary>CTor</summary>
        public OrderAuditEventTypeEntity() : base("OrderAuditEventTypeEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public OrderAuditEventTypeEntity(IEntityFields2 fields) : base("OrderAuditEventTypeEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>CTor</summary>
        /// <param name="validator">The custom validator object for this OrderAuditEventTypeEntity</param>
        public OrderAuditEventTypeEntity(IValidator validator) : base("OrderAuditEventTypeEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>CTor</summary>
        /// <param name="aetId">PK value for OrderAuditEventType which data should be fetched into this OrderAuditEventType object</param>
        public OrderAuditEventTypeEntity(global::EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType aetId) : base("OrderAuditEventTypeEntity")
        {
            // Sets the key on an otherwise empty entity; nothing is fetched here. The entity
            // remains new until it is loaded through an adapter.
            InitClassEmpty(null, null);
            this.AetId = aetId;
        }

        /// <summary>CTor</summary>
        /// <param name="aetId">PK value for OrderAuditEventType which data should be fetched into this OrderAuditEventType object</param>
        /// <param name="validator">The custom validator object for this OrderAuditEventTypeEntity</param>
        public OrderAuditEventTypeEntity(global::EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType aetId, IValidator validator) : base("OrderAuditEventTypeEntity")
        {
            InitClassEmpty(validator, null);
            this.AetId = aetId;
        }

        /// <summary>Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected OrderAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With the fast serialization option the base class restores field info itself. Any
            // other option needs the fixup so the fields are linked back to the shared field info
            // provider.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            this.OnSetRelatedEntityProperty(propertyName, entity);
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
            // This entity has no relations to other entities, so every relation lookup returns an
            // empty collection. The overrides below return empty lists for the same reason.
            RelationCollection toReturn = new RelationCollection();
            return toReturn;
        }

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
        /// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
        /// <returns>true if the relation is a single sided / one way (so the opposite relation isn't present), false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            return base.CheckOneWayRelations(propertyName);
        }

        /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
        }

        /// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
        }

        /// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
        /// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of the OrderAuditEventTypeEntity</summary>
        /// <returns>A list of all relations of the OrderAuditEventTypeEntity</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            // A fresh relations instance is built on each call; nothing is cached.
            return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderAuditEventTypeRelations().GetAllRelations();
        }

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(OrderAuditEventTypeEntityFactory));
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
            // Since toReturn is always false, the result always comes from the base class.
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
            // Runs only after Fields and Validator are assigned, so injected members and hooks in
            // OnInitClassMembersComplete can rely on both.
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
            // One empty dictionary per mapped field. The names must match the field names exactly,
            // because lookups are done by name.
            _fieldsCustomProperties.Add("AetId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AetName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AetUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AetUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this OrderAuditEventTypeEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Passed-in fields are used as given, with no copy and no check against this entity's
            // field layout. When null is passed, a fresh field set is created.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderAuditEventTypeRelations Relations
        {
            // A new relations object is created on every access.
            get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderAuditEventTypeRelations(); }
        }
        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }
        /// <summary> The custom properties (hashtable) for this entity instance.</summary>
        /// <remarks>The Dictionary returned is the one which is directly used by the FieldIndex instances.</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return OrderAuditEventTypeEntity.CustomProperties; }
        }
        /// <summary>The field custom properties for this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }
        /// <summary> The field custom properties for this entity instance.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return OrderAuditEventTypeEntity.FieldsCustomProperties; }
        }
        /// <summary> Gets / sets the value of the 'AetId' field<br/><br/>
        /// Mapped on table field: "OrderAuditEventType"."AET_ID".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</summary>
        /// <remarks>Mapped on enumeration type: EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType. </remarks>
        public virtual global::EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType AetId
        {
            get { return (global::EvraTo.DataServices.Shared.Enumerations.Common.OrderAuditLogEventType)GetValue((int)OrderAuditEventTypeFieldIndex.AetId, true); }
            set { SetValue((int)OrderAuditEventTypeFieldIndex.AetId, value); }
        }

        /// <summary> Gets / sets the value of the 'AetName' field<br/><br/>
        /// Mapped on table field: "OrderAuditEventType"."AET_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</summary>
        public virtual System.String AetName
        {
            get { return (System.String)GetValue((int)OrderAuditEventTypeFieldIndex.AetName, true); }
            set { SetValue((int)OrderAuditEventTypeFieldIndex.AetName, value); }
        }

        /// <summary> Gets / sets the value of the 'AetUpdatedBy' field<br/><br/>
        /// Mapped on table field: "OrderAuditEventType"."AET_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</summary>
        public virtual System.String AetUpdatedBy
        {
            get { return (System.String)GetValue((int)OrderAuditEventTypeFieldIndex.AetUpdatedBy, true); }
            set { SetValue((int)OrderAuditEventTypeFieldIndex.AetUpdatedBy, value); }
        }

        /// <summary> Gets / sets the value of the 'AetUpdatedOn' field<br/><br/>
        /// Mapped on table field: "OrderAuditEventType"."AET_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</summary>
        public virtual System.DateTime AetUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)OrderAuditEventTypeFieldIndex.AetUpdatedOn, true); }
            set { SetValue((int)OrderAuditEventTypeFieldIndex.AetUpdatedOn, value); }
        }

        /// <summary> Gets / sets the value of the 'Rowguid' field<br/><br/>
        /// Mapped on table field: "OrderAuditEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly.</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)OrderAuditEventTypeFieldIndex.Rowguid, true); }
            set { SetValue((int)OrderAuditEventTypeFieldIndex.Rowguid, value); }
        }

        /// <summary>Returns the inheritance hierarchy type this entity is part of.</summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
        }

        /// <summary>Returns true if the entity has a TargetSubTypeField. If the entity no supertype for which it is sub type of, the value of this property is always false</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }
        /// <summary>Returns the entity type value of this entity.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            // Entity type number used by the ORM to identify this type, for example in
            // serialization and factories. It must stay unique among entities and must not change.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditEventTypeEntity; }
        }
        /// <summary> Called at the end of the constructor, allows for post-initialization routines before the entity is deemed initialized. </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only on an actual change, so calling ValidateThis repeatedly
                // with the same outcome raises nothing.
                if(_isValid == value) return;
                _isValid = value;
                if(ValidationChanged != null) 
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs every registered rule and records each non-empty message as an error on the field
        /// named by the rule key. A rule returning null or an empty string counts as passing.
        /// Errors already recorded are not cleared here, so validity is false while any field error
        /// remains, even one not produced by these rules.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (string.IsNullOrEmpty(result)) continue;

                // The third argument is false, so the message is added as a field error without
                // being appended to earlier messages for that field.
                this.SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // A null error dictionary and an empty one both count as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var userService = Microsoft
                .Practices
                .ServiceLocation
                .ServiceLocator
                .Current
                .GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so any field ending in "UpdatedBy" or
            // "UpdatedOn" is overwritten on every save. "CreatedBy" and "CreatedOn" are only set
            // for new entities. This entity has no Created fields, so only AetUpdatedBy and
            // AetUpdatedOn are stamped here.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its existing value
                        // rather than being cleared. A new entity with no user therefore saves
                        // whatever UpdatedBy already holds.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When true, the save leaves the audit fields exactly as the caller set them. Validation
        /// and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Save hook in a fixed order: audit fields are stamped first, then rules are checked, then
        /// a key is generated. Stamping first lets rules see the final UpdatedBy and UpdatedOn
        /// values. Any rule error aborts the save with an exception before any key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if(!ValidateThis())
            {
                var result = new StringBuilder();

                if(DataErrorInfoErrorsPerField != null)
                {
                    // Each field's message is placed on its own line. For example, two failing
                    // fields give a newline, then message one, then a newline, then message two,
                    // appended after the header line.
                    foreach (var response in DataErrorInfoErrorsPerField) 
                    {
                        result.Append(Environment.NewLine);
                        result.Append(response.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + 
                    Environment.NewLine + result.ToString(),
                    this);
            }

            // Key generation only runs for new entities with exactly one primary key field of type
            // string whose value is still null. AetId is a SmallInt mapped to an enum, so with
            // this mapping the string check fails and no key is generated for this entity.
            if (IsNew)
            {
                if(PrimaryKeyFields.Count == 1)
                {
                    if(PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft
                                .Practices
                                .ServiceLocation
                                .ServiceLocator
                                .Current
                                .GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether the standard key format
                            // applies. When it declines, the key stays null and the save goes
                            // ahead with it.
                            if(generator.IsEvraToStandardIdentifier(this))
                            {
                                var pkeyVal = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkeyVal;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks a field as having an error without running any rules, then raises change
        /// notification so bound views refresh. The error is kept until cleared, so ValidateThis
        /// will report the entity invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            base.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
