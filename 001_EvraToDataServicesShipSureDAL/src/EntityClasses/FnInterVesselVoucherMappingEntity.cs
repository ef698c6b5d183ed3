using System;
using System.Collections.Generic;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>
    /// Entity class which represents the entity 'FnInterVesselVoucherMapping'.<br/><br/>
    /// </summary>
    [global::System.Serializable]
    public class FnInterVesselVoucherMappingEntity : CommonEntityBase
    {
        /// <summary>
        /// These static dictionaries are shared by every instance and are filled once by the static
        /// constructor.
        /// </summary>
        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Constructors
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
        static FnInterVesselVoucherMappingEntity()
        {
            // The per-field custom property tables are built once for the whole type. Instances
            // share these dictionaries, so a change made through one instance is seen by all.
            SetupCustomPropertyHashtables();
        }

        /// <summary> Creates a new FnInterVesselVoucherMappingEntity instance.</summary>
        public FnInterVesselVoucherMappingEntity():base("FnInterVesselVoucherMappingEntity")
        {
            InitClassEmpty(null, null);
        }
                
        /// <summary> Creates a new FnInterVesselVoucherMappingEntity instance. This constructor will add the entity to the datacontext provided (if not null) </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public FnInterVesselVoucherMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FnInterVesselVoucherMappingEntity")
        {
            InitClassEmpty(null, fields);
        }
        
        /// <summary> Creates a new FnInterVesselVoucherMappingEntity instance. </summary>
        /// <param name="validator">The custom validator object for this FnInterVesselVoucherMappingEntity</param>
        public FnInterVesselVoucherMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnInterVesselVoucherMappingEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> Creates a new FnInterVesselVoucherMappingEntity instance. </summary>
        /// <param name="fvvId">PK value for FnInterVesselVoucherMapping which data should be fetched into this FnInterVesselVoucherMapping object</param>
        public FnInterVesselVoucherMappingEntity(System.String fvvId):base("FnInterVesselVoucherMappingEntity")
        {
            InitClassEmpty(null, null);
            // Setting FvvId here only sets the key value. Nothing is fetched from the database by
            // this constructor itself.
            this.FvvId = fvvId;
        }

        /// <summary> Creates a new FnInterVesselVoucherMappingEntity instance. </summary>
        /// <param name="fvvId">PK value for FnInterVesselVoucherMapping which data should be fetched into this FnInterVesselVoucherMapping object</param>
        /// <param name="validator">The custom validator object for this FnInterVesselVoucherMappingEntity</param>
        public FnInterVesselVoucherMappingEntity(System.String fvvId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnInterVesselVoucherMappingEntity")
        {
            InitClassEmpty(validator, null);
            this.FvvId = fvvId;
        }
        
        /// <summary> Protected constructor for deserialization.</summary> 
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected FnInterVesselVoucherMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Custom field info is rebuilt only for the standard serialization path. The Fast
            // optimization restores state in its own way and is skipped here.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
            }
        }
        #endregion

        
        /// <summary> Re-routes the SetRelatedEntityProperty to OnSetRelatedEntityProperty.</summary>
        /// <param name="propertyName">Name of the Property</param>
        /// <param name="entity">Related entity to set</param>
        protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
        {
            switch(propertyName)
            {
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary> Gets the relations object which represent the relations the fieldName field is involved in, for prefetch paths. Used by derived entity factories to build prefetch paths</summary>
        /// <returns>Relations instance</returns>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return FnInterVesselVoucherMappingEntity.GetRelationsForField(fieldName);
        }
        
        /// <summary> Gets the relations object which represent the relations the fieldName field is involved in, for prefetch paths.</summary>
        /// <returns>Relations instance</returns>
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

        /// <summary> Checks all one-way relations of this entity if they are dependency injected. Can be overridden in inheriting classes to check
        /// for all many-way relations as well. </summary>
        /// <param name="propertyName">Name of the related property for which the relation is looked for.</param>
        /// <returns>true if all injections for relations involving the property of the given name are completed, false if one or multiple injections are missing </returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfFoundInjections = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            // This entity declares no relations, so no injections are counted and the answer comes
            // entirely from the base class.
            return (numberOfFoundInjections > 0) || base.CheckOneWayRelations(propertyName);
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of field mapped onto the relation for which the related entity is fetched</param>
        protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="relatedEntity">Entity to unset as a related entity</param>
        /// <param name="fieldName">Name of field mapped onto the relation for which the related entity is set</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
        protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }


        /// <summary> Gets a list of all entities this entity depends on. These entities have to be saved before this entity is saved.</summary>
        /// <returns>A list with entities this entity depends on</returns>
        protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
        {
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            return toReturn;
        }
        /// <summary> Gets a list of all entities where this entity has a relation to, and which are created as being dependent on this entity</summary>
        /// <returns>A list with entities which depend on this entity</returns>
        protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
        {
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a list of all entity collections where this entity has a relation to. </summary>
        /// <returns>A list with entity collections this entity has</returns>
        protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
        {
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
            return toReturn;
        }


        #region Custom Serialization routines
        /// <summary> Will be called when the request to serialize this object instance is received by the CLR via the GetObjectData method. Use this method to store values
        /// of custom properties which are not stored through the normal serialization mechanism.</summary>
        /// <param name="info">Object which is used to store the serialized values.</param>
        /// <param name="context">Streaming context</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
            }
            base.GetObjectData(info, context);
        }
        #endregion

        /// <summary>Returns a list of all the relations the FnInterVesselVoucherMappingEntity type has.</summary>
        /// <returns>A list of all relations this entity has</returns>
        protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnInterVesselVoucherMappingRelations().GetAllRelations();
        }
        /// <summary>Returns EntityFactory object for this entity, to be used by inheriting entities and other generated .NET code.</summary>
        /// <returns>EntityFactory object of the type of this entity</returns>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
        {
            return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnInterVesselVoucherMappingEntityFactory));
        }

        /// <summary>Gets the collections in the data store queue so they can be added to a transaction queue</summary>
        /// <param name="collectionsQueue">Collection queue to add to</param>
        protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
        /// <summary>Gets the collections in the data store queue so they they can be fetched in a transaction queue</summary>
        /// <param name="collectionsQueue">Collection queue to fetch from</param>
        protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>
        /// Check if there are any member collections which are populated
        /// </summary>
        /// <returns></returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return false ||  base.HasPopulatedMemberEntityCollections();
        }
        /// <summary>
        /// Create member collections queue
        /// </summary>
        /// <param name="collectionsQueue"></param>
        /// <param name="requiredQueue"></param>
        /// <returns></returns>
        protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>
        /// Gets the related data.
        /// </summary>
        /// <returns></returns>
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
        /// <summary>Initialize the custom property hashtables</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every mapped field gets an entry, even an empty one, so a lookup by any field name
            // finds a dictionary instead of failing on a missing key.
            _customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
            global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CoyIdDest", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CoyIdSrc", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvCreatedBy", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvCreatedOn", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvUpdatedBy", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvUpdatedOn", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvVoucherDest", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("FvvVoucherSrc", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
        /// <param name="validator">The validator object for this FnInterVesselVoucherMappingEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
        {
            OnInitializing();

            // A fields object passed in is used as it is. Otherwise a fresh, empty set is created,
            // which makes the entity new.
            this.Fields = fields ?? CreateFields();
            // The validator is assigned after the fields and before member init, so dependency
            // injection and the init hooks see a fully set up entity.
            this.Validator = validator;
            InitClassMembers();


            OnInitialized();
        }
        
		///<summary>Returns an instance of the RelationClasses.FnInterVesselVoucherMappingRelations class which can be used by external code to enumerate the relations for this entity. Used by the Low-level API.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnInterVesselVoucherMappingRelations Relations
		{
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnInterVesselVoucherMappingRelations(); }
		}
        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>This dictionary is accessed by all instances of this entity class. Please be aware that these values are defaults for each instance of this class.
        /// Setting a value in one instance of this entity type changes it for all other instances of the same type. It is therefore user code responsibility to make a
        /// choice between storing values per instance or static per type of entity.</remarks>
        public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}
        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>This dictionary is accessed by all instances of this entity class. Please be aware that these values are defaults for each instance of this class.
        /// Setting a value in one instance of this entity type changes it for all other instances of the same type. It is therefore user code responsibility to make a
        /// choice between storing values per instance or static per type of entity.</remarks>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return FnInterVesselVoucherMappingEntity.CustomProperties;}}
        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>static collection because all instances of this entity type refer to the same set of fieldcollections</remarks>
        public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>non-static collection needed for inheritance</remarks>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnInterVesselVoucherMappingEntity.FieldsCustomProperties;}}
        
        /// <summary> The CoyIdDest property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."CO_ID_DEST".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
        public virtual System.String CoyIdDest
        {
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.CoyIdDest, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.CoyIdDest, value); }
        }

        /// <summary> The CoyIdSrc property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."CO_ID_SRC".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
        public virtual System.String CoyIdSrc
        {
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.CoyIdSrc, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.CoyIdSrc, value); }
        }

        /// <summary> The FvvCreatedBy property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_CREATED_BY".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Nullable, Writable</remarks>
        public virtual System.String FvvCreatedBy
        {
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvCreatedBy, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvCreatedBy, value); }
        }

        /// <summary> The FvvCreatedOn property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_CREATED_ON".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Nullable, Writable</remarks>
        public virtual System.DateTime FvvCreatedOn
        {
            // The column is nullable but the property is a non-nullable DateTime. The cast relies
            // on GetValue returning a value that can be cast, which an unset field on a new record
            // may not give.
            get { return (System.DateTime)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvCreatedOn, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvCreatedOn, value); }
        }

        /// <summary> The FvvId property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_ID".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable<br/>
        /// Primary key field</remarks>
        public virtual System.String FvvId
        {
            // This is the primary key. When it is left null on a new record, OnBeforeEntitySave
            // may fill it from the key generator.
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvId, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvId, value); }
        }

        /// <summary> The FvvUpdatedBy property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_UPDATED_BY".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Nullable, Writable</remarks>
        public virtual System.String FvvUpdatedBy
        {
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvUpdatedBy, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvUpdatedBy, value); }
        }

        /// <summary> The FvvUpdatedOn property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_UPDATED_ON".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Nullable, Writable</remarks>
        public virtual System.DateTime FvvUpdatedOn
        {
            // Same as FvvCreatedOn: a nullable column read through a non-nullable DateTime cast.
            get { return (System.DateTime)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvUpdatedOn, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvUpdatedOn, value); }
        }

        /// <summary> The FvvVoucherDest property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_VOUCHER_DEST".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
        public virtual System.String FvvVoucherDest
        {
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvVoucherDest, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvVoucherDest, value); }
        }

        /// <summary> The FvvVoucherSrc property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."FVV_VOUCHER_SRC".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
        public virtual System.String FvvVoucherSrc
        {
            get { return (System.String)GetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvVoucherSrc, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.FvvVoucherSrc, value); }
        }

        /// <summary> The Rowguid property of the Entity FnInterVesselVoucherMapping<br/><br/></summary>
        /// <remarks>Mapped on  table field: "FN_INTER_VESSEL_VOUCHER_MAPPING"."ROWGUID".<br/>
        /// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
        public virtual System.Guid Rowguid
        {
            // Declared not nullable, and nothing in this class assigns it, so it must be set by
            // the caller or by a database default.
            get { return (System.Guid)GetValue((int)FnInterVesselVoucherMappingFieldIndex.Rowguid, true); }
            set	{ SetValue((int)FnInterVesselVoucherMappingFieldIndex.Rowguid, value); }
        }
        /// <summary>Gets the inheritance hierarchy type for this entity.</summary>
        /// <remarks>Used by lo-level API.</remarks>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

        /// <summary>Returns true if this entity is a subtype of another entity.</summary>
        /// <remarks>Used by lo-level API.</remarks>
        protected override bool LLBLGenProIsSubType { get { return false;}}

        /// <summary>Gets the type code for this entity/subtype.</summary>
        /// <remarks>Used by lo-level API.</remarks>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnInterVesselVoucherMappingEntity;}}


        /// <summary>Occurs after the entity was initialized</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// When true, audit stamping is skipped on save and the caller is responsible for the
        /// created and updated fields.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        public event EventHandler ValidationChanged;
        private bool _isValid;
        /// <summary>
        /// The setter raises ValidationChanged only when the value actually flips, so repeated
        /// validations with the same outcome do not fire the event again.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Maps a field name to a rule that returns an error text, or null or empty when the rule
        /// passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Runs every registered rule. A rule that returns a non-empty string marks that field in
        /// error and raises PropertyChanged so bound views refresh. Rules that pass clear nothing,
        /// so errors set earlier on a field stay until removed elsewhere.
        /// </summary>
        public bool ValidateThis()
        {

            // The rule set starts empty and nothing in this class adds to it, so with no rules
            // registered validity depends only on errors already recorded per field.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }

            }
            // Validity is worked out from the whole per-field error store, not only from the rules
            // run just now. Errors set through SetRelatedEntityFieldError also block the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix rather than by fixed field index, so any field whose
        /// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, here FvvCreatedBy,
        /// FvvCreatedOn, FvvUpdatedBy and FvvUpdatedOn. The match is case-sensitive and on the end
        /// of the name only, so renaming a field changes whether it is stamped.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new. On an update the stored
                // creator and creation time are left as they were.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // The user id is copied only when it is not null, so a save with no
                        // current user id keeps whatever value the field already held instead of
                        // writing null. GetCurrentUser is called again for the assignment, so both
                        // calls are expected to return the same user.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and each field reads the
                        // clock on its own, so a new record's CreatedOn and UpdatedOn can differ
                        // by a few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                
                // Updated fields are stamped on every save, including the first, so a new record
                // gets both creator and updater set to the same user.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Order matters here: audit fields are set first, then validation runs, then the key is
        /// generated. Validation therefore sees the stamped audit values, and no key is generated
        /// for a record that fails validation.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // ByPassAutoAuditing lets a caller keep audit values it set itself, for example when
            // copying rows. It defaults to false, so stamping happens unless a caller turns it
            // off.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // A failed validation throws instead of returning, which aborts the save. Every error
            // collected per field is joined on its own line in the exception message.
            if (!ValidateThis())
            {
                //construct text of errors to return in exception
                StringBuilder sb = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no errors were recorded through the
                // per-field error store. The message is then built with an empty error list.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            // A key is generated only for new records with a single string primary key that is
            // still null. FvvId is the only key field here and is a string, so this applies, but
            // an empty string already counts as set and is kept.
            if (IsNew)
            {
                //prefer deriving primary key dynamically at runtime than using design time generation                
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // The generator is resolved through the service locator at save time, so a
                        // container must be configured before any new mapping is saved. Otherwise
                        // ServiceLocator.Current fails.
                        var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides whether this entity follows its standard
                        // identifier scheme. If it does not, the key stays null and the insert
                        // goes ahead without a generated key.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var pk = pkGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = pk;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Lets outside code record an error against a named field, for example a rule about
        /// related data. The error lasts until cleared and makes the next ValidateThis report the
        /// entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
