using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CRWCadetProgramType'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class CRWCadetProgramTypeEntity : CommonEntityBase
    {
        private EntityCollection<CRWCadetProgramDetailEntity> _cRWCadetProgramDetails;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static CRWCadetProgramTypeEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpCancelled", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpNotes", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpSeatimeInDays", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpSeatimeInMonths", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpStudyLengthYears", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcpUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion


        /// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
        public static CRWCadetProgramTypeRelations Relations { get { return new CRWCadetProgramTypeRelations(); } }

        /// <summary> CTor.<br/></summary>
        public CRWCadetProgramTypeEntity()
            : base("CRWCadetProgramTypeEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor<br/></summary>
        public CRWCadetProgramTypeEntity(IEntityFields2 fields)
            : base("CRWCadetProgramTypeEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this CRWCadetProgramTypeEntity</param>
        public CRWCadetProgramTypeEntity(IValidator validator)
            : base("CRWCadetProgramTypeEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor<br/></summary>
        /// <param name="ccpId">PK value for CRWCadetProgramType which data should be fetched into this CRWCadetProgramType object</param>
        public CRWCadetProgramTypeEntity(System.String ccpId) : base("CRWCadetProgramTypeEntity")
        {
            InitClassEmpty(null, null);
            this.CcpId = ccpId;
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this CRWCadetProgramTypeEntity</param>
        /// <param name="ccpId">PK value for CRWCadetProgramType which data should be fetched into this CRWCadetProgramType object</param>
        public CRWCadetProgramTypeEntity(System.String ccpId, IValidator validator)
            : base("CRWCadetProgramTypeEntity")
        {
            InitClassEmpty(validator, null);
            this.CcpId = ccpId;
        }

        /// <summary> Private CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CRWCadetProgramTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
#if !CF
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
#endif
                _cRWCadetProgramDetails = (EntityCollection<CRWCadetProgramDetailEntity>)info.GetValue("_cRWCadetProgramDetails", typeof(EntityCollection<CRWCadetProgramDetailEntity>));
                // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                // __LLBLGENPRO_USER_CODE_REGION_END
                FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
#if !CF
            }
#endif
            // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary> Sets the Related Entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as a related entity.</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "CRWCadetProgramDetails":
                    this.CRWCadetProgramDetails.Add((CRWCadetProgramDetailEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>
        /// Gets the relations of this entity, with the entity with the name specified 
        /// </summary>
        /// <param name="fieldName">Name of the field mapped onto the related entity.</param>
        /// <returns>IEntityRelation objects.</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>
        /// Gets the relations of this entity, for the entity type fieldName points to.
        /// </summary> 
        /// <param name="fieldName">Name of the field mapped onto the related entity.</param>
        /// <returns></returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "CRWCadetProgramDetails":
                    toReturn.Add(Relations.CRWCadetProgramDetailEntityUsingCcpId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary> Determines whether the predefined dependency chain applies for the property and related entity. </summary>
        /// <remarks> 
        /// If the property is of interest to dependency insert/delete logic, override and call
        /// the implementation in a base class until the dependency chain applies. Mark class entity in datasource designer as 
        /// TargetPerEntityDependencyInjection to enable this behavior. 
        /// </remarks>
        /// <param name="propertyName">The name of the property as found in designer.</param>
        /// <returns></returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            switch (propertyName)
            {
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary> Sets the related entity property to the entity specified. </summary>
        /// <param name="propertyName">The property name to set.</param>
        /// <param name="relatedEntity">The entity to set.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "CRWCadetProgramDetails":
                    this.CRWCadetProgramDetails.Add((CRWCadetProgramDetailEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Unsets the related entity property which refers to the entity specified. All entity collections where the object is found are searched and the object is removed from these collections.</summary>
        /// <param name="propertyName">The property name which is related to the entity specified.</param>
        /// <param name="relatedEntity">The entity that should be removed from the references.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "CRWCadetProgramDetails":
                    base.PerformRelatedEntityRemoval(this.CRWCadetProgramDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Determines the dependent related entities which have to be removed when the entity passed is removed</summary>
        /// <returns>List of entities related to this instance which have tbe removed prior to deleting this entity.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Determines the dependent related entities which have to be removed when the entity passed is removed</summary>
        /// <returns>List of entities related to this instance which have tbe removed after removing this entity.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
        /// <returns>List with entity collections, one for each member entity collection.</returns>
        /// <remarks>Only úsed by generic functionality.</remarks>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List <IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.CRWCadetProgramDetails);
            return toReturn;
        }



#if !CF
        /// <inheritdoc/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_cRWCadetProgramDetails", ((_cRWCadetProgramDetails!=null) && (_cRWCadetProgramDetails.Count>0) && !this.MarkedForDeletion)?_cRWCadetProgramDetails:null);

                // __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
                // __LLBLGENPRO_USER_CODE_REGION_END
            }
            base.GetObjectData(info, context);
        }
#endif

        // __LLBLGENPRO_USER_CODE_REGION_START Code

        /// <summary> Gets a list of all entity relations stored as member variables in this entity.</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CRWCadetProgramTypeRelations().GetAllRelations();
        }

        /// <summary> Creates a bucket with all fields and the IDs of all related entities. Used by validation-logic</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCRWCadetProgramDetails()
        {
            IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
            relationPredicateBucket.PredicateExpression.Add(CRWCadetProgramDetailFields.CcpId == this.CcpId);
            return relationPredicateBucket;
        }
        // __LLBLGENPRO_USER_CODE_REGION_END

        /// <summary> Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CRWCadetProgramTypeEntityFactory));
        }

        /// <summary>Adds the member entity collections queues to the collectionQueue, queue of IEntityCollection2 objects. Used in the framework internally.</summary>
        /// <param name="collectionsQueue">collectionsqueue to add the queues to.</param>
        /// <remarks>Used by generic entity collection data binding functionality.</remarks>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(this._cRWCadetProgramDetails);
        }

        /// <summary>Obtains from the collectionQueue the member collections stored as member variables in this entity. The size of the Queue is equal to the amount of member entity collections obtained from this entity.</summary>
        /// <param name="collectionsQueue">Queue with member entity collections.</param>
        /// <remarks>Used by generic entity collection data binding functionality.</remarks>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            this._cRWCadetProgramDetails = (EntityCollection<CRWCadetProgramDetailEntity>)collectionsQueue.Dequeue();
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CRWCadetProgramTypeEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;

            InitClassMembers();


            OnInitialized();
        }

        /// <summary>Determines whether any member entity collection of this entity has been created.</summary>
        /// <remarks>Potentially used internally by generated code.</remarks>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            toReturn |= this._cRWCadetProgramDetails != null;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();

            OnInitClassMembersComplete();
        }
        /// <summary> Creates a new queue with member entity collections. Depending on the required queue parameter, a queue is created for every member entity collection or the member entity collection is added itself to the queue.</summary>
        /// <param name="collectionsQueue">queue to create queue(s) for. The type of the queues added to the queue should be of IEntityCollection2</param>
        /// <param name="requiredQueue">boolean array with the same size as the amount of entity collections which are member of this entity.
        ///      If an element of this array is true, a queue is supposed to be bound to the collection exposed by that element. In that case 
        ///      a new queue has to be created and added to collectionsQueue. If the element is false, this function has to add the entity collection itself
        ///      to the collectionsQueue.</param>
        /// <remarks>Used by generic entity collection data binding functionality.</remarks>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWCadetProgramDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWCadetProgramDetailEntityFactory))) : null);
        }

        /// <summary>Gets the related data of this entity by the name of the member it is stored in.</summary>
        /// <returns>Dictionary with per member name the related entity collection, which may be null.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("CRWCadetProgramDetails", _cRWCadetProgramDetails);
            return toReturn;
        }

        /// <summary>Gets the dictionary containing the custom properties for this entity type</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary> Gets the dictionary containing the custom properties for all fields of this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary> Gets the custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties {  get { return _customProperties;}}

        /// <summary> Gets the custom properties for the fields of this entity type. </summary>
        /// <remarks> The returned Hashtable contains per fieldname a hashtable of name-&gt;value of custome properties. </remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

        /// <summary> Retrieves all related entities of type 'CRWCadetProgramDetailEntity', using a relation of type '1:n'</summary>
        /// <returns>A PrefetchPathElement2 object</returns>
        public static IPrefetchPathElement2 PrefetchPathCRWCadetProgramDetails
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<CRWCadetProgramDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWCadetProgramDetailEntityFactory))),
                    (IEntityRelation)GetRelationsForField("CRWCadetProgramDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramDetailEntity, 0, null, null, null, null, "CRWCadetProgramDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Gets / sets value of fields CcpCancelled. </summary>
        public virtual System.Boolean CcpCancelled
        {
            get { return (System.Boolean)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpCancelled, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpCancelled, value); }
        }
        /// <summary>Gets / sets value of fields CcpCreatedBy. </summary>
        public virtual System.String CcpCreatedBy
        {
            get { return (System.String)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpCreatedBy, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpCreatedBy, value); }
        }
        /// <summary>Gets / sets value of fields CcpCreatedOn. </summary>
        public virtual System.DateTime CcpCreatedOn
        {
            get { return (System.DateTime)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpCreatedOn, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpCreatedOn, value); }
        }
        /// <summary>Gets / sets value of fields CcpDescription. </summary>
        public virtual System.String CcpDescription
        {
            get { return (System.String)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpDescription, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpDescription, value); }
        }
        /// <summary>Gets / sets value of fields CcpId. </summary>
        public virtual System.String CcpId
        {
            get { return (System.String)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpId, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpId, value); }
        }
        /// <summary>Gets / sets value of fields CcpNotes. </summary>
        public virtual System.String CcpNotes
        {
            get { return (System.String)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpNotes, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpNotes, value); }
        }
        /// <summary>Gets / sets value of fields CcpSeatimeInDays. </summary>
        public virtual Nullable<System.Int32> CcpSeatimeInDays
        {
            get { return (Nullable<System.Int32>)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpSeatimeInDays, false); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpSeatimeInDays, value); }
        }
        /// <summary>Gets / sets value of fields CcpSeatimeInMonths. </summary>
        public virtual Nullable<System.Int32> CcpSeatimeInMonths
        {
            get { return (Nullable<System.Int32>)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpSeatimeInMonths, false); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpSeatimeInMonths, value); }
        }
        /// <summary>Gets / sets value of fields CcpStudyLengthYears. </summary>
        public virtual Nullable<System.Decimal> CcpStudyLengthYears
        {
            get { return (Nullable<System.Decimal>)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpStudyLengthYears, false); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpStudyLengthYears, value); }
        }
        /// <summary>Gets / sets value of fields CcpUpdatedBy. </summary>
        public virtual System.String CcpUpdatedBy
        {
            get { return (System.String)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpUpdatedBy, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpUpdatedBy, value); }
        }
        /// <summary>Gets / sets value of fields CcpUpdatedOn. </summary>
        public virtual System.DateTime CcpUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)CRWCadetProgramTypeFieldIndex.CcpUpdatedOn, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.CcpUpdatedOn, value); }
        }
        /// <summary>Gets / sets value of fields Rowguid. </summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CRWCadetProgramTypeFieldIndex.Rowguid, true); }
            set	{ SetValue((int)CRWCadetProgramTypeFieldIndex.Rowguid, value); }
        }

        /// <summary> Gets the collection of related entities of type 'CRWCadetProgramDetailEntity', using a relation of type '1:n'</summary>
        /// <returns>An EntityCollection of 'CRWCadetProgramDetailEntity' objects.</returns>
        [TypeContainedAttribute(typeof(CRWCadetProgramDetailEntity))]
        public virtual EntityCollection<CRWCadetProgramDetailEntity> CRWCadetProgramDetails
        {
            get { return GetOrCreateEntityCollection<CRWCadetProgramDetailEntity, CRWCadetProgramDetailEntityFactory>("CRWCadetProgramType", true, false, ref _cRWCadetProgramDetails); }
        }


        /// <summary> The EntityType member which returns the entity type of the current instance. Is needed for framework logic. Overriden in inherited classes. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

        /// <summary> Gets if this entity is a subtype of another entity</summary>
        protected override bool LLBLGenProIsSubType { get { return false;}}
        /// <inheritdoc/>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramTypeEntity; }
        }




        /// <summary>
        /// Implements the OnInitialized event, called when the entity is done initializing itself (fields etc.). Is for internal framework use.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();


            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

            // __LLBLGENPRO_USER_CODE_REGION_END
        }


#region Entity Validation Rules handling and Events

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
       
        /// <summary>
        /// Event that is raised when entity validation state was changed.
        /// </summary>
        public event EventHandler ValidationChanged;
        private bool _isValid;


        /// <summary>
        /// Gets or sets whether the entity is valid; raises ValidationChanged when the value changes.
        /// </summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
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
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var errors = item.Value();
                if (!string.IsNullOrEmpty(errors))
                {
                    SetEntityFieldError(item.Key, errors, false);
                    OnPropertyChanged(item.Key);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

#endregion

#region Audit field handling

        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {

                if (IsNew) {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if(userService.GetCurrentUser().UserId!=null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if(field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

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

#endregion


        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb, this);
            }

            if (IsNew)
            {
                //don't calculate PK value for a many to many table, as PK is FK, with values set at runtime by the user
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
                    {

                        if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = primaryKeyService.GeneratePrimaryKey(this);
                                ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = pkValue;
                            }


                        }
                    }
                }

            }
        }

        /// <summary>
        /// Sets the FieldError for the given fieldName
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Member names allows the UI and the BLL to refer to the corresponding fields by their property names
        /// </summary>
        public static class MemberNames
		{
			/// <summary>Member name CRWCadetProgramDetails </summary>
			public static readonly string CRWCadetProgramDetails = "CRWCadetProgramDetails";
		}
    }
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
