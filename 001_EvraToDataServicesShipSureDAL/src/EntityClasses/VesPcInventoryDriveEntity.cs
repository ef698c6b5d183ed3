using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    [global::System.Serializable]
    public class VesPcInventoryDriveEntity : CommonEntityBase
    {
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        private bool _isValid;
        static VesPcInventoryDriveEntity()
        {
            VesPcInventoryDriveEntity.SetupCustomPropertyHashtables();
        }
        
        public VesPcInventoryDriveEntity()
            : base("VesPcInventoryDriveEntity")
        {
            this.InitClassEmpty(null, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public VesPcInventoryDriveEntity(IEntityFields2 fields)
            : base("VesPcInventoryDriveEntity")
        {
            this.InitClassEmpty(null, fields);
        }
        
        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this VesPcInventoryDriveEntity</param>
        public VesPcInventoryDriveEntity(IValidator validator)
            : base("VesPcInventoryDriveEntity")
        {
            this.InitClassEmpty(validator, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="pcdId">PK value for VesPcInventoryDrive which data should be fetched into this VesPcInventoryDrive object</param>
        public VesPcInventoryDriveEntity(System.String pcdId) : base("VesPcInventoryDriveEntity")
        {
            this.InitClassEmpty(null, null);
            this.PcdId = pcdId;
        }

        /// <summary> CTor</summary>
        /// <param name="pcdId">PK value for VesPcInventoryDrive which data should be fetched into this VesPcInventoryDrive object</param>
        /// <param name="validator">The custom validator object for this VesPcInventoryDriveEntity</param>
        public VesPcInventoryDriveEntity(System.String pcdId, IValidator validator) : base("VesPcInventoryDriveEntity")
        {
            this.InitClassEmpty(validator, null);
            this.PcdId = pcdId;
        }

        /// <summary>Protected CTor, for (de)serialization</summary>
#if !CF && !SILVERLIGHT && !WINDOWS_PHONE
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected VesPcInventoryDriveEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance()); 
            }
        }
#endif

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
        
        /// <summary>Gets the relations this entity has for the passed in fieldname, only if the field is a foreign key, otherwise it returns an empty collection. Used by prefetch path logic.</summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return VesPcInventoryDriveEntity.GetRelationsForField(fieldName);
        }
        
        /// <summary>Gets the relations this entity has for the passed in fieldname, only if the field is a foreign key, otherwise it returns an empty collection. Used by prefetch path logic.</summary>
        internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
        {
            SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
            switch(fieldName)
            {
                default:
                    // no foreign key or it's a foreign key pointing to a field in myself. 
                    break;
            }
            return toReturn;
        }
        
        /// <summary>Checks of one or more of the 'one way' relations (ones that don't have a related property hold by an entity) have related entities</summary>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            var numberOfRelationsWithEntities = 0;
            switch(propertyName)
            {
                case null:
                    return(numberOfRelationsWithEntities > 0) || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        
        /// <summary>Sets a related entity as the one related to this entity. </summary>
        /// <remarks>The physical foreign key in the database is set as well, using the relationship mapping specified.</remarks>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary>Unsets the passed in related entity from this entity. Fieldname is the fieldname in this entity and identifies the FK to update.</summary>
        /// <remarks>The physical foreign key in the database for this relation is removed. Depending on the relation type, the related entity is refetched from the database
        /// to remove the relation, or the relation is queued for later save/removal, with the related entity being marked for deletion in case it's a required one to one.</remarks>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary>Gets a list with all EntityRelation objects this entity uses to find dependent (sub) entities. Only 1:1 or 1:n relations are used, and target entities are
        /// where this entity is the principal of.</summary>
        protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
        {
            System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
            return toReturn;
        }


        /// <summary>Gets a list with all EntityRelation objects this entity uses to find dependentent entities. Only 1:1 or n:1 relations are used, and target entities are
        /// where this entity is the FK entry of.</summary>
        protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
        {
            System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
            return toReturn;
        }
    

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
        protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
        {
            System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
            return toReturn;
        }

 #if !CF && !SILVERLIGHT && !WINDOWS_PHONE    

        /// <summary>Serializes this entity using the LLBLGenProEntitySerializationInfo.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
            }            
            base.GetObjectData(info, context);
        }
#endif
        /// <summary>Gets all relations of this entity, as long as they are not m:n relations. </summary>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPcInventoryDriveRelations().GetAllRelations();
        }


        /// <summary>Creates the entity factory for this type.</summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPcInventoryDriveEntityFactory));
        }




        /// <summary>
        /// Method which allows derived classes to inject EntityCollections into the member collections processing queue.
        /// </summary>
        /// <param name="collectionsQueue">The queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
             base.AddToMemberEntityCollectionsQueue(collectionsQueue);
    
        }

        /// <summary>
        /// Method which allows derive classes to load EntityCollections set on the queue
        /// </summary>
        /// <param name="collectionsQueue">The queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
             base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }



        /// <summary>
        /// Determines whether this instance is an eventual result of EntityCollections which are lazy loaded.
        /// </summary>
        /// <returns>
        /// <br />
        /// </returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return false || base.HasPopulatedMemberEntityCollections();
        }


        /// <summary>
        /// Craetes the needed collections and adds it to the queue
        /// </summary>
        /// <param name="collectionsQueue">Queue to put the Collections for the current entity. </param>
        /// <param name="requiredQueue">Queue to put bool value if collection needed is required.     </param>
        protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
        {
             base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }


        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            return toReturn;
        }


        /// <summary>Initializes this Entity instance with default values.</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();

            OnInitClassMembersComplete();
        }

        /// <summary>
        /// Sets up the custom property hashtables.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdCapacity", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdFree", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcdUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PciGuId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PciId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Initializes this Entity instance with the passed in validator and the passed in fields</summary>
        /// <param name="validator">The validator object for this VesPcInventoryDriveEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();

            this.Fields = fields ?? CreateFields();
            this.Validator = validator;

            this.InitClassMembers();
            OnInitialized();
        }

        #region Class Property Declarations
        /// <summary>Returns a new VesPcInventoryDriveRelations object, to use it as a factory.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPcInventoryDriveRelations Relations
        {
            get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPcInventoryDriveRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>This property should be overriden by derived classes in case they have custom properties, instead of overriding CustomProperties.</remarks>
        public static new Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }
        
        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>This property invokes CustomProperties. Override the property CustomProperties in derived classes to provide custom field collections</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return VesPcInventoryDriveEntity.CustomProperties;}
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>This property should be overriden by derived classes in case they have custom properties, instead of overriding FieldsCustomProperties.</remarks>
        public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>This property invokes FieldsCustomProperties. Override the property FieldsCustomProperties in derived classes to provide custom field collections</remarks>
        [Browsable (false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return VesPcInventoryDriveEntity.FieldsCustomProperties;}
        }

        /// <summary>Gets / sets the value of the PcdCapacity property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_CAPACITY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String PcdCapacity
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PcdCapacity, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdCapacity, value); }
        }
        /// <summary>Gets / sets the value of the PcdFree property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_FREE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String PcdFree
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PcdFree, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdFree, value); }
        }
        /// <summary>Gets / sets the value of the PcdId property.</summary>
        /// <remarks>PK, AllowNull: False. </remarks>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String PcdId
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PcdId, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdId, value); }
        }
        /// <summary>Gets / sets the value of the PcdName property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String PcdName
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PcdName, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdName, value); }
        }
        /// <summary>Gets / sets the value of the PcdType property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_TYPE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String PcdType
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PcdType, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdType, value); }
        }
        /// <summary>Gets / sets the value of the PcdUpdatedBy property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String PcdUpdatedBy
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PcdUpdatedBy, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdUpdatedBy, value); }
        }
        /// <summary>Gets / sets the value of the PcdUpdatedOn property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCD_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime PcdUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)VesPcInventoryDriveFieldIndex.PcdUpdatedOn, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PcdUpdatedOn, value); }
        }
        /// <summary>Gets / sets the value of the PciGuId property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCI_GU_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String PciGuId
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PciGuId, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PciGuId, value); }
        }
        /// <summary>Gets / sets the value of the PciId property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."PCI_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String PciId
        {
            get { return (System.String)GetValue((int)VesPcInventoryDriveFieldIndex.PciId, true); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.PciId, value); }
        }
        /// <summary>Gets / sets the value of the Rowguid property.</summary>
        /// <remarks>Mapped on  table field: "VES_PC_INVENTORY_DRIVES"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual Nullable<System.Guid> Rowguid
        {
            get { return (Nullable<System.Guid>)GetValue((int)VesPcInventoryDriveFieldIndex.Rowguid, false); }
            set	{ SetValue((int)VesPcInventoryDriveFieldIndex.Rowguid, value); }
        }
        #endregion

        /// <summary>Returns which type of inheritance hierarchy this entity is in.</summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        { 
            get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
        }

        /// <summary>Returns true if this entity is in an hierarchytype which can actually represent multiple entity types. </summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }
        /// <summary>Gets the actual type of the entity BEFORE it was deserialized, value is PrimaryEntityTypeValue, the value that represents the type of this entity for
        /// inheritance hierarchies.</summary>
        /// <remarks>Used for efficient prefetch queries only in inheritance hierarchies.</remarks>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPcInventoryDriveEntity; }
        }

        /// <summary>Called when initialize of the Entity is finished. </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        
        }

        /// <summary>Raised when IsValidEntity is set, to notify the UI the validation state has changed.</summary>
        public event System.EventHandler ValidationChanged;
        /// <summary>Flag indicating whether the Entity Is Valid. This flag is set when the overridden IsValid method is called.</summary>
        public bool IsValidEntity { get
        { return _isValid; }

            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
                }
            } }

        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                    }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        return IsValidEntity;
            }
        private void SetAuditFields()
        {
            var currentuserservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {

                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                        if (currentuserservice.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = currentuserservice.GetCurrentUser().UserId;
                    if (field.EndsWith("CreatedOn")) Fields[field].CurrentValue = DateTime.Now;

                            }
                if (field.EndsWith("UpdatedBy"))
                    if (currentuserservice.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = currentuserservice.GetCurrentUser().UserId;
                if (field.EndsWith("UpdatedOn")) Fields[field].CurrentValue = DateTime.Now;
    }
        }
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
            SetAuditFields();
        }
            if (!ValidateThis())
            {
                var errormessages = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        errormessages.Append(Environment.NewLine);
                        errormessages.Append(err.Value);
    }
                    }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errormessages.ToString(), this);
                }
                //if the primary key is a single string and has a forced none next ID on it, then create one that is vessel standard

                if (IsNew)
                {
                    if (PrimaryKeyFields.Count == 1)
                    {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue==null)
                        {
                            var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkgen.IsEvraToStandardIdentifier(this))
                            {
                                var pkgenid = pkgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkgenid;
                }
            }
                        }
            }
        }
    }
	
        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityCode
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);

        }
        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
