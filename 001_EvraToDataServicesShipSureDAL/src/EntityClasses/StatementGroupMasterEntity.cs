namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.Collections.Generic;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    
    /// <summary>
    /// Entity class which represents the entity 'StatementGroupMaster'.<br/><br/>
    /// </summary>
    /// <remarks>Inherited from CommonEntityBase</remarks>
    [Serializable()]
    public class StatementGroupMasterEntity : CommonEntityBase
    {
        private EntityCollection<StatementGroupDetailEntity> _statementGroupDetails;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Constructors

        /// <summary>
        /// Static CTor for setting up custom property hashtables.
        /// </summary>
        static StatementGroupMasterEntity()
        {
            SetupCustomPropertyHashtables();
        }
        
        /// <summary>
        /// Private list of validation rules, defined as Func for speed
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
        
        /// <summary> CTor</summary>
        /// <remarks>Included for databinding. Preferred constructor is 'StatementGroupMasterEntity(System.String sgrId)</remarks>
        public StatementGroupMasterEntity():base("StatementGroupMasterEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
#if !CF
		/// <exception cref="T:System.ArgumentNullException">When <paramref name="fields"/> is null.</exception>
#endif
        public StatementGroupMasterEntity(IEntityFields2 fields):base("StatementGroupMasterEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this StatementGroupMasterEntity</param>
        public StatementGroupMasterEntity(IValidator validator):base("StatementGroupMasterEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="sgrId">PK value for StatementGroupMaster which data should be fetched into this StatementGroupMaster object</param>
        public StatementGroupMasterEntity(System.String sgrId):base("StatementGroupMasterEntity")
        {
            InitClassEmpty(null, null);
            this.SgrId = sgrId;
        }

        /// <summary> CTor</summary>
        /// <param name="sgrId">PK value for StatementGroupMaster which data should be fetched into this StatementGroupMaster object</param>
        /// <param name="validator">The custom validator object for this StatementGroupMasterEntity</param>
        public StatementGroupMasterEntity(System.String sgrId, IValidator validator):base("StatementGroupMasterEntity")
        {
            InitClassEmpty(validator, null);
            this.SgrId = sgrId;
        }
        
        /// <summary>Protected CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StatementGroupMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _statementGroupDetails = (EntityCollection<StatementGroupDetailEntity>)info.GetValue("_statementGroupDetails", typeof(EntityCollection<StatementGroupDetailEntity>));
                
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
        
        #endregion


        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "StatementGroupDetails":
                    this.StatementGroupDetails.Add((StatementGroupDetailEntity)entity);
                    break;
                default:
                    // try to set it on a related entity to this one 
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets the relations collection for the field with the name specified.</summary>
        /// <param name="fieldName">Name of the field to get the relations collection of</param>
        /// <returns>Relations collection with the relations the field specified with fieldName has. If the fieldname doesn't match our known fields, an empty collection is returned.</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations collection for the field with the name specified.</summary>
        /// <param name="fieldName">Name of the field to get the relations collection of</param>
        /// <returns>Relations collection with the relations the field specified with fieldName has. If the fieldname doesn't match our known fields, an empty collection is returned.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "StatementGroupDetails":
                    toReturn.Add(Relations.StatementGroupDetailEntityUsingSgrId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Determines whether the entity has a one-way given. If propertyName is null, true is returned if there is at least a single one way reference.</summary>
        /// <param name="propertyName">the name of the property to check OneWayness on, or null for true if there is at least one single.</param>
        /// <returns>true if the reference specified with propertyName is one way, or true if propertyName is null </returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    // no default required because other cases are handled by base method
                    break;
            }
            return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
        }
        
        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
        /// <param name="fieldName">Name of field mapping onto the related entity</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "StatementGroupDetails":
                    this.StatementGroupDetails.Add((StatementGroupDetailEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }


        /// <summary>Unsets the related entity property, which relates to the fieldName specified. Reverses the actions taken by SetRelatedEntity()</summary>
        /// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
        /// <param name="fieldName">Name of field mapping onto the related entity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "StatementGroupDetails":
                    base.PerformRelatedEntityRemoval(this.StatementGroupDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }
        /// <summary>Gets a list of all entities, which are depending on this entity, which means they will be deleted after deleting this entity.</summary>
        /// <returns>List with entities depending on this entity in a delete action.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Gets a list of all entities, which are referenced by this entity, which means they will be saved before this entity is saved.</summary>
        /// <returns>List with entities referenced by this entity in a save action.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Gets all related data objects of this entity, stored in data member entities, queued in a queue object.</summary>
        /// <returns>A queue with data member collections</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections() 
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.StatementGroupDetails);
            return toReturn;
        }
        
        /// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_statementGroupDetails", ((_statementGroupDetails!=null) && (_statementGroupDetails.Count>0) && !this.MarkedForDeletion)?_statementGroupDetails:null);
            }

            base.GetObjectData(info, context);
        }



        /// <summary>Gets all relations of the StatementGroupMasterEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new StatementGroupMasterRelations().GetAllRelations();
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StatementGroupDetail' to this entity.</summary>
        /// <returns>ready to use IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoStatementGroupDetails()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StatementGroupDetailFields.SgrId, null, ComparisonOperator.Equal, this.SgrId));
            return bucket;
        }

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(StatementGroupMasterEntityFactory));
        }

        /// <summary>Adds the member collections queue to the queue specified.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_statementGroupDetails);
        }
        
        /// <summary>Gets the member collections queue from the queue specified.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _statementGroupDetails = (EntityCollection<StatementGroupDetailEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether this entity has populated member collections.</summary>
        /// <returns></returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            var toReturn = false;
            toReturn |= (_statementGroupDetails != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }


        /// <summary>Creates the member entity collections queue from the queue specified, which is used during a Fetch. </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">Queue with boolean elements to identify if a collection member is required</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
                        collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<StatementGroupDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StatementGroupDetailEntityFactory))) : null);
        }
        /// <summary>Gets all data of the data members so it can be persisted</summary>
        /// <returns>dictionary with as key the name of the member and as value the entity/collection itself</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("StatementGroupDetails", _statementGroupDetails);
            return toReturn;
        }

        /// <summary> Performs dependency injection, if required.</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary> Initializes the custom properties</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SgrCoy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SgrDescr", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SgrId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SgrRespOff", fieldHashtable);
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this StatementGroupMasterEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
		}

        #region Custom Property Hashtable Setup





        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static StatementGroupMasterRelations Relations
        {
            get	{ return new StatementGroupMasterRelations(); }
        }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
			get { return _customProperties; }
        }

        /// <summary>Returns a prefetch path element which can be used by a new query to prefetch the related elements denoted by the propertyname specified. Only useful for entity fetches, but can also be used 
        /// in convenience methods. </summary>
        /// <returns>Null if propertyName doesn't point to a known association, otherwise a ready to use IPrefetchPathElement2 instance</returns>
        public static IPrefetchPathElement2 PrefetchPathStatementGroupDetails
        {
            get { return new PrefetchPathElement2(new EntityCollection<StatementGroupDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StatementGroupDetailEntityFactory))), (IEntityRelation)GetRelationsForField("StatementGroupDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.StatementGroupMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.StatementGroupDetailEntity, 0, null, null, null, null, "StatementGroupDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }
        #endregion

        #region Custom Properties

        /// <summary>
        /// A hashtable with custom properties for a given fieldname in this entity. If there are none for the field, it will return an empty
        /// Hashtable instance
        /// </summary>
        /// <remarks> The set of custom properties for a field is extendable via templates. </remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return StatementGroupMasterEntity.CustomProperties;}
        }

        /// <summary> Returns the custom properties hashtable per fieldname, for this type of entity. Used by the base entity for lookup.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
			get { return _fieldsCustomProperties; }
        }
        
        /// <summary>
        /// A hashtable with per fieldname a hashtable of custom properties for that field. If there are none for the field, it will return an empty
        /// Hashtable instance
        /// </summary>
        /// <remarks> The set of custom properties for a field is extendable via templates. </remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return StatementGroupMasterEntity.FieldsCustomProperties;}
        }

        #endregion

        /// <summary>The Rowguid property of the Entity StatementGroupMaster<br/><br/></summary>
        /// <remarks>Mapped on  table field: "StatementGroupMaster"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)StatementGroupMasterFieldIndex.Rowguid, false); }
			set { SetValue((int)StatementGroupMasterFieldIndex.Rowguid, value); }
		}

		/// <summary>The SgrCoy property of the Entity StatementGroupMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "StatementGroupMaster"."SGR_COY".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SgrCoy
		{
			get { return (System.String)GetValue((int)StatementGroupMasterFieldIndex.SgrCoy, true); }
			set { SetValue((int)StatementGroupMasterFieldIndex.SgrCoy, value); }
		}

		/// <summary>The SgrDescr property of the Entity StatementGroupMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "StatementGroupMaster"."SGR_DESCR".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SgrDescr
		{
			get { return (System.String)GetValue((int)StatementGroupMasterFieldIndex.SgrDescr, true); }
			set { SetValue((int)StatementGroupMasterFieldIndex.SgrDescr, value); }
		}

		/// <summary>The SgrId property of the Entity StatementGroupMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "StatementGroupMaster"."SGR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SgrId
		{
			get { return (System.String)GetValue((int)StatementGroupMasterFieldIndex.SgrId, true); }
			set { SetValue((int)StatementGroupMasterFieldIndex.SgrId, value); }
		}

		/// <summary>The SgrRespOff property of the Entity StatementGroupMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "StatementGroupMaster"."SGR_RESP_OFF".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SgrRespOff
		{
			get { return (System.String)GetValue((int)StatementGroupMasterFieldIndex.SgrRespOff, true); }
			set { SetValue((int)StatementGroupMasterFieldIndex.SgrRespOff, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'StatementGroupDetailEntity' which are related to this entity via the field 'StatementGroupDetail.SgrId'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(StatementGroupDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<StatementGroupDetailEntity> StatementGroupDetails
		{
			get { return GetOrCreateEntityCollection<StatementGroupDetailEntity, StatementGroupDetailEntityFactory>("StatementGroupMaster", true, false, ref _statementGroupDetails); }
		}

		/// <summary>Returns the value of the hierarchy type of this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subType, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary>Returns the value of the EntityType enum which this entity object represents.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.StatementGroupMasterEntity; } }    
        #region Code in Framework region

        /// <summary>Called in OnInitialize, override it to read/write your own initialization code.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            
        }

        #endregion
        #region Included Code

        /// <summary>
        /// Fires if the result of the IsValidEntity property changes
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Result of the last ValidateThis call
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
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        
        /// <summary>
        /// Validation error and Is ready to save
        /// </summary>
        public bool ValidateThis()
        {
            // trigger field error on each property
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
            
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // created by field
                    if (field.EndsWith("CreatedBy"))
                    {
                        if(user.GetCurrentUser().UserId != null) {
                            Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                    
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }                    
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if(user.GetCurrentUser().UserId != null) {
                        Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }


        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Before entity save
        /// </summary>
		protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();

            if(!ByPassAutoAuditing) {
                SetAuditFields();
            }

            
            // if there is a field error, throw an exception 
            if (!ValidateThis())
            {
                StringBuilder errormsgs = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errormsgs.Append(Environment.NewLine);
                        errormsgs.Append(kvp.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errormsgs.ToString()), 
                    this);
            }

            // generate a standard identifier for a new entity whose single string primary key is not set
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
            {
                var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                if (idGenerator.IsEvraToStandardIdentifier(this))
                {
                    var id = idGenerator.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = id;
                }
            }
        }

        /// <summary>
        /// Sets a field error for related data and notifies the change of the field
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>
        /// Enums for member types
        /// </summary>
        public static class MemberNames
        {
            public static readonly string StatementGroupDetails = "StatementGroupDetails";
        }
    }
}
