namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    /// <summary>
    /// Entity class which represents the entity 'CrewRecruitmentTrackingStatus'.
    /// </summary>
    [Serializable]
    public class CrewRecruitmentTrackingStatusEntity : CommonEntityBase
    {
        private bool  _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

    #region Class Constructors

        /// <summary>
        /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
        /// </summary>
        static CrewRecruitmentTrackingStatusEntity()
        {
            // The custom property tables are shared by all instances. Each field gets its own
            // empty dictionary, keyed by field name.
            SetupCustomPropertyHashtables();
        }

        /// <summary> 
        /// CTor
        /// </summary>
        public CrewRecruitmentTrackingStatusEntity():base("CrewRecruitmentTrackingStatusEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> 
        /// CTor
        /// </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewRecruitmentTrackingStatusEntity(IEntityFields2 fields):base("CrewRecruitmentTrackingStatusEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="validator">The custom validator object for this CrewRecruitmentTrackingStatusEntity</param>
        public CrewRecruitmentTrackingStatusEntity(IValidator validator):base("CrewRecruitmentTrackingStatusEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="rtsId">PK value for CrewRecruitmentTrackingStatus which data should be fetched into this CrewRecruitmentTrackingStatus object</param>
        public CrewRecruitmentTrackingStatusEntity(System.Int32 rtsId):base("CrewRecruitmentTrackingStatusEntity")
        {
            InitClassEmpty(null, null);
            // Setting the key only marks which row to fetch. This constructor does not load any
            // data itself.
            this.RtsId = rtsId;
        }

        /// <summary> CTor</summary>
        /// <param name="rtsId">PK value for CrewRecruitmentTrackingStatus which data should be fetched into this CrewRecruitmentTrackingStatus object</param>
        /// <param name="validator">The custom validator object for this CrewRecruitmentTrackingStatusEntity</param>
        public CrewRecruitmentTrackingStatusEntity(System.Int32 rtsId, IValidator validator):base("CrewRecruitmentTrackingStatusEntity")
        {
            InitClassEmpty(validator, null);
            this.RtsId = rtsId;
        }

        /// <summary> Protected CTor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewRecruitmentTrackingStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With Fast serialization optimization, the fixup is skipped on the assumption that
            // the base deserialization has already restored the field info.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
    #endregion




        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                default:
                    break;
            }
            // This entity has no relations, so every property name falls through to the partial
            // hook.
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
        /// <returns>true if the relation is single sided / one way, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    // With no one-way relations here, the answer for a null name comes only from
                    // the base class.
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
            }
            return base.CheckOneWayRelations(propertyName);
        }

        /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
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

        /// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
        /// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CrewRecruitmentTrackingStatusRelations().GetAllRelations();
        }

        /// <summary>Creates the entity factory for this type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CrewRecruitmentTrackingStatusEntityFactory));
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
            return toReturn || base.HasPopulatedMemberEntityCollections();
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

    #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsCancelled", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsDesc", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsExcluded", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RtsUpdatedOn", fieldHashtable);
        }
    #endregion

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CrewRecruitmentTrackingStatusEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When fields are passed in, they are used as given; otherwise a fresh set is created.
            // Fields must be set before InitClassMembers runs, because dependency injection may
            // touch the fields.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            // Dependency injection runs after the validator is assigned and before OnInitialized,
            // so injected members are available in OnInitialized.
            InitClassMembers();
            OnInitialized();
        }
        

    #region Class Property Declarations

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static CrewRecruitmentTrackingStatusRelations Relations
        {
            // A new relations object is created on every access, so callers should not rely on
            // getting the same instance back.
            get	{ return new CrewRecruitmentTrackingStatusRelations(); }
        }


        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }


        /// <summary> The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CrewRecruitmentTrackingStatusEntity.CustomProperties;}
        }


        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }


        /// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return CrewRecruitmentTrackingStatusEntity.FieldsCustomProperties;}
        }


        /// <summary> The Rowguid property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.Rowguid, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.Rowguid, value); }
        }

        /// <summary> The RtsActive property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Byte, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Boolean RtsActive
        {
            get { return (System.Boolean)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsActive, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsActive, value); }
        }

        /// <summary> The RtsCancelled property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSCANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Byte, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Boolean RtsCancelled
        {
            get { return (System.Boolean)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsCancelled, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsCancelled, value); }
        }

        /// <summary> The RtsCreatedBy property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSCREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String RtsCreatedBy
        {
            get { return (System.String)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedBy, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedBy, value); }
        }

        /// <summary> The RtsCreatedOn property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSCREATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime RtsCreatedOn
        {
            get { return (System.DateTime)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedOn, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedOn, value); }
        }

        /// <summary> The RtsDesc property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSDESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String RtsDesc
        {
            get { return (System.String)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsDesc, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsDesc, value); }
        }

        /// <summary> The RtsExcluded property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSEXCLUDED".<br/>Table field type characteristics (type, precision, scale, length): Byte, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Boolean RtsExcluded
        {
            get { return (System.Boolean)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsExcluded, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsExcluded, value); }
        }

        /// <summary> The RtsId property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.Int32 RtsId
        {
            get { return (System.Int32)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsId, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsId, value); }
        }

        /// <summary> The RtsUpdatedBy property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSUPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String RtsUpdatedBy
        {
            get { return (System.String)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedBy, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedBy, value); }
        }

        /// <summary> The RtsUpdatedOn property of the Entity CrewRecruitmentTrackingStatus<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CREWRECRUITTRACKINGSTATUS"."RTSUPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime RtsUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedOn, true); }
            set	{ SetValue((int)CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedOn, value); }
        }




        /// <summary>Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
        
        /// <summary>Gets whether or not this entity is in an inheritance hierarchy and is a subtype.</summary>
        protected override bool LLBLGenProIsSubType { get { return false;} }

        /// <summary> Gets the configured EntityType instance for the entity type of this instance, or null if it isn't configured</summary>
        [Browsable(false), XmlIgnore]
        protected override System.Int32 LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRecruitmentTrackingStatusEntity; } }

    #endregion
        
    #region Custom Methods

        /// <summary> 
        /// This method will be invoked as soon as all member variables are initialized to their default value.
        /// Override this method in partial class to add code that should be executed as part of the construction of this entity.
        /// @see InitClassMembers
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }


    	/// <summary>
    	/// This method will be invoked from the constructor in order to setup the DI stuff.
    	/// </summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
    #endregion


        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validations
                // with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Method to validate each class.
        /// </summary>
        /// <returns>True, if all the fields are valid.</returns>
        public bool ValidateThis()
        {
            //Execute all validation rules
            foreach (var rule in _validationRules)
            {
                // Each rule returns null or an empty string for success and a message for failure.
                // The rule dictionary starts empty and nothing in this class adds to it, so
                // validation here depends only on errors already recorded on the fields.
                var result = rule.Value();

                // If the result contains something, then validation failed, otherwise successful!
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is stored under the rule's key, so the key must match a field name
                    // for the error to show on that field. The property change notification that
                    // follows lets bound UI pick up the new error.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Rules only ever add errors here and never clear them, so an error set by an earlier
            // call or by SetRelatedEntityFieldError still counts and keeps the entity invalid. A
            // null error dictionary counts as no errors.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


        /// <summary>
        /// Method to auto populate auditing fields.
        /// </summary>
        private void SetAuditFields()
        {

            // get user context 
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are matched by name suffix, not by index, so any field whose name ends
            // in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that is
            // RtsCreatedBy, RtsCreatedOn, RtsUpdatedBy and RtsUpdatedOn.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // The created fields are set only while the entity is new, so later saves keep the
                // original creator and time. The updated fields are set on every save, including
                // the first.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the CreatedBy value is left untouched.
                        // On a new entity it then stays unset, even though the column is not
                        // nullable.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The timestamp is local server time from DateTime.Now, not UTC, and it is
                        // read separately for each field. A created time and an updated time on
                        // the same save can therefore differ by a few ticks.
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
            } // end fields
        } // end method

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields completely. The caller then owns all
        /// four audit columns.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Method which will perform checks before save. Also validates
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets can still be overwritten by the audit
            // values below.
            base.OnBeforeEntitySave();

            // Auditing runs before validation so that the non-nullable created and updated columns
            // are filled before the rules see them. With ByPassAutoAuditing set, the caller must
            // supply those values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation throws, which aborts the save. The message lists every recorded
            // field error, each on its own line.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            // The key is only generated after validation passes, so a failed save never consumes a
            // generated key. Generation applies only to new entities with a single string primary
            // key that is still null; this entity's key, RtsId, is an Int32, so for it this block
            // never assigns anything.
            if ((this.IsNew) && (this.PrimaryKeyFields.Count == 1))
            {
                if (this.PrimaryKeyFields[0].DataType == typeof (string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides per entity whether the standard key scheme
                        // applies; when it declines, a null string key is left as is and goes to
                        // the database unchanged.
                        if (idGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var value = idGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = value;
                        }
                    } // end pk null
                } // end string pk
            } // end pk count 1
        } // end method

        /// <summary>
        /// Call this method to fire PropertyChanged explicitly
        /// </summary>
        /// <param name="fieldname">Name of the field the error applies to.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded but the entity is not revalidated. The next ValidateThis call
            // will still see this error and report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
