namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using System.Text;

    /// <summary>
    /// Entity class which represents the entity 'RaAuditLogEventType'.<br/><br/>
    /// </summary>
    [Serializable]
    public partial class RaAuditLogEventTypeEntity : CommonEntityBase
    {
        #region Class Member Declarations
        private EntityCollection<RiskAssessmentAuditLogEntity> _riskAssessmentAuditLogs;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

        #region Enums

        #endregion

        #region Delegates

        #endregion

        #region Events

        #endregion

        /// <summary>
        /// Initializes the <see cref="RaAuditLogEventTypeEntity"/> class.
        /// </summary>
        static RaAuditLogEventTypeEntity()
        {
            // Runs once per type, before first use, so the static custom property tables are never
            // null when read through the static properties.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Maps field name to rule. While this dictionary is empty, ValidateThis depends only on
        /// errors recorded by other means.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public RaAuditLogEventTypeEntity() : base("RaAuditLogEventTypeEntity")
        {
            InitClassEmpty(null, null);
        }
		
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <remarks>Only used by InheritanceInfoProviders</remarks>
        public RaAuditLogEventTypeEntity(IEntityFields2 fields) : base("RaAuditLogEventTypeEntity")
        {
            InitClassEmpty(null, fields);
        }
		
        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this RaAuditLogEventTypeEntity</param>
        public RaAuditLogEventTypeEntity(IValidator validator) : base("RaAuditLogEventTypeEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="raeId">PK value for RaAuditLogEventType which data should be fetched into this RaAuditLogEventType object</param>
        public RaAuditLogEventTypeEntity(System.String raeId) : base("RaAuditLogEventTypeEntity")
        {
            InitClassEmpty(null, null);
            // The key is assigned after initialization, because the field set does not exist
            // before InitClassEmpty.
            RaeId = raeId;
        }
 
        /// <summary> CTor</summary>
        /// <param name="raeId">PK value for RaAuditLogEventType which data should be fetched into this RaAuditLogEventType object</param>
        /// <param name="validator">The custom validator object for this RaAuditLogEventTypeEntity</param>
        public RaAuditLogEventTypeEntity(System.String raeId, IValidator validator) : base("RaAuditLogEventTypeEntity")
        {
            InitClassEmpty(validator, null);
            RaeId = raeId;
        }

        /// <summary> Protected CTor for deserialization</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected RaAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // In Fast mode the related collection is neither written nor read here, so the two
            // serialization paths must use the same setting.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _riskAssessmentAuditLogs = (EntityCollection<RiskAssessmentAuditLogEntity>)info.GetValue("_riskAssessmentAuditLogs", typeof(EntityCollection<RiskAssessmentAuditLogEntity>));
				

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentAuditLogs":
					this.RiskAssessmentAuditLogs.Add((RiskAssessmentAuditLogEntity)entity);
					break;
				default:
					// Unknown property names go to the OnSetRelatedEntityProperty hook rather than
					// being dropped, unlike SetRelatedEntity below, which ignores them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for a field based on the name of the field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Unknown field names give an empty collection rather than an error.
			return RaAuditLogEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for a field based on the name of the field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for the field.</returns>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentAuditLogs":
					toReturn.Add(RaAuditLogEventTypeEntity.Relations.RiskAssessmentAuditLogEntityUsingRaeId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks if for this entity the OneWay relations defined in the passed entity should be updated. Some 1:1 relationships are represented as two
		/// many-one relationships, this causes the system to not set the entity correctly. This method is used by <see cref="SetRelatedEntity"/> to determine if the 2nd part of the 1:1
		/// is to be updated as well. In that case it returns true, false otherwise.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the oneway part has to be updated and propertyName represents the 'many' part of a 1:1, false otherwise</returns>
		/// <exception cref="ArgumentException">When propertyName is unknown</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so every name falls through to the base check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName"> Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentAuditLogs":
					this.RiskAssessmentAuditLogs.Add((RiskAssessmentAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName"> Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentAuditLogs":
					this.PerformRelatedEntityRemoval(this.RiskAssessmentAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a List which contains all IEntity2 instances this entity references via single-value (m:1 or 1:1) relations, which have a projected
		/// FK field of this entity. If such an entity is returned, changes to this entity will
		/// obsolete the validity of the returned entity.</summary>
		/// <returns>A List with IPersistenceInfo instances which this entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}


		/// <summary>Gets a List which contains all IEntity2 instances which reference this entity via single-value (m:1 or 1:1) relations, which have a projected
		/// FK field. If such an entity is returned, changes to this entity or changes to the returned entity will
		/// obsolete the validity of the returned entity.</summary>
		/// <returns>A List with IPersistenceInfo instances which reference this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}

		/// <summary>Gets a List with all member EntityCollections.</summary>
		/// <returns>A list with IPersistenceInfo instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RiskAssessmentAuditLogs);

			return toReturn;
		}

		/// <summary>Gets the object graph for serialization. Only used when the entity is member of a TypedList, and thus can't be stand-alone serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection when the entity is marked for deletion,
				// is written as null. Deserialization then leaves the field null and the property
				// creates a fresh collection on first access.
				info.AddValue("_riskAssessmentAuditLogs", ((_riskAssessmentAuditLogs!=null) && (_riskAssessmentAuditLogs.Count>0) && !this.MarkedForDeletion)?_riskAssessmentAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Returns all class relations, including relations from subclasses. Used by Dependency injection.</summary>
		/// <returns>Resolved relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RaAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets / creates the bucket for a 1:m relationship with related entities fetch logic. Every call will get or create the bucket.</summary>
		/// <returns>Ready to use RelationBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Selects audit log rows whose RaeId equals this entity's RaeId. When RaeId is null,
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentAuditLogFields.RaeId, null, ComparisonOperator.Equal, this.RaeId));
		
			return bucket;
		}

		/// <summary>Creates a new entity factory of the type as this entity instance is. This is used by inheritance framework elements to create clones of
		/// the current entity instance.</summary>
		/// <returns>The new entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache rather than built per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(RaAuditLogEventTypeEntityFactory));
		}
		
		/// <summary>Adds contained entity collections to the queue passed in. Only adds the ones which have a non-empty property or field name set,
		/// no other ones.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._riskAssessmentAuditLogs);
		}
		
		/// <summary>Gets the next level member entity collections from the queue passed in. Used to fill the queue with entity collection objects.
		/// These collections have been obtained by earlier calls to GetFromMemberEntityCollectionsQueue ordered by dependency tier descending.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue must mirror the enqueue in AddToMemberEntityCollectionsQueue: base
			// first, then this collection. Adding a collection means adding it in the same
			// position in both methods and in CreateMemberEntityCollectionsQueue.
			this._riskAssessmentAuditLogs = (EntityCollection<RiskAssessmentAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections. If the collections were not initialized, they are not populated
		/// yet, so it would not be necessary to save them as they're seen as default. This method is used by the saving code in the framework, to avoid
		/// a lot of unnecessary overhead.</summary>
		/// <returns>A boolean value</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but holds no entities still counts as populated, so
			// the framework goes on to visit it when saving.
			toReturn |= (this._riskAssessmentAuditLogs!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue with entity collections with a non-empty property or field name.</summary>
		/// <param name="collectionsQueue">The queue with member collection</param>
		/// <param name="requiredQueue">Indicates whether collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order. A false flag
			// queues null, so that collection is left unset.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAuditLogEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, projected on the member variables keys used in this entity.</summary>
		/// <returns>Dictionary with all fields objects, stored with keys which represent the member variables they're stored in</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("RiskAssessmentAuditLogs", _riskAssessmentAuditLogs);
			return toReturn;
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table of its own. Adding a field to the entity means
			// adding its name here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RaAuditLogEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a new, empty entity gets a fresh field set.
			// InheritanceInfoProviders pass their own.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after fields and validator are set, so anything it injects
			// can already use them.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Creates a new RaAuditLogEventTypeRelations instance.</summary>
		public static RaAuditLogEventTypeRelations Relations
		{
			// Each access returns a new instance, so callers should not rely on reference equality
			// between two reads.
			get	{ return new RaAuditLogEventTypeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable, which contains custom properties for the entity type and its fields</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentAuditLogs
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "RiskAssessmentAuditLogs". Renaming that case breaks this with an out-of-range
				// error.
				return new PrefetchPathElement2(new EntityCollection<RiskAssessmentAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RaAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAuditLogEntity, 0, null, null, null, null, "RiskAssessmentAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Used when <see cref="CommonEntityBase.FieldsCustomPropertyHashtable"/> is of length 0</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RaAuditLogEventTypeEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable, which contains custom properties for the entity type and its fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used when <see cref="CustomPropertiesOfType"/> is of length 0</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RaAuditLogEventTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>The RaeCreatedBy property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."RaeCreatedBy".<br/>Table field type characteristics: nvarchar, 100, 0, 0.<br/>Table field behavior characteristics: is nullable, is read-only.</remarks>
		public virtual System.String RaeCreatedBy
		{
			get { return (System.String)GetValue((int)RaAuditLogEventTypeFieldIndex.RaeCreatedBy, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.RaeCreatedBy, value); }
		}

		/// <summary>The RaeCreatedOn property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."RaeCreatedOn".<br/>Table field type characteristics: datetime, 3, 23, 0.<br/>Table field behavior characteristics: is read-only.</remarks>
		public virtual System.DateTime RaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RaAuditLogEventTypeFieldIndex.RaeCreatedOn, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.RaeCreatedOn, value); }
		}

		/// <summary>The RaeId property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."RaeId".<br/>Table field type characteristics: nvarchar, 100, 0, 0.<br/>Table field behavior characteristics: is nullable, is read-only.</remarks>
		public virtual System.String RaeId
		{
			get { return (System.String)GetValue((int)RaAuditLogEventTypeFieldIndex.RaeId, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.RaeId, value); }
		}

		/// <summary>The RaeName property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."RaeName".<br/>Table field type characteristics: nvarchar, 100, 0, 0.<br/>Table field behavior characteristics: is nullable, is read-only.</remarks>
		public virtual System.String RaeName
		{
			get { return (System.String)GetValue((int)RaAuditLogEventTypeFieldIndex.RaeName, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.RaeName, value); }
		}

		/// <summary>The RaeUpdatedBy property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."RaeUpdatedBy".<br/>Table field type characteristics: nvarchar, 100, 0, 0.<br/>Table field behavior characteristics: is nullable, is read-only.</remarks>
		public virtual System.String RaeUpdatedBy
		{
			get { return (System.String)GetValue((int)RaAuditLogEventTypeFieldIndex.RaeUpdatedBy, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.RaeUpdatedBy, value); }
		}

		/// <summary>The RaeUpdatedOn property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."RaeUpdatedOn".<br/>Table field type characteristics: datetime, 3, 23, 0.<br/>Table field behavior characteristics: is read-only.</remarks>
		public virtual System.DateTime RaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RaAuditLogEventTypeFieldIndex.RaeUpdatedOn, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.RaeUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity RaAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RaAuditLogEventType"."Rowguid".<br/>Table field type characteristics: uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics: is read-only.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RaAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RaAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'RiskAssessmentAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed. <br/><br/> If you don't want to use this property, you can also use GetMultiRiskAssessmentAuditLogs on the related DataAccessAdapter, or use a prefetch path on this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentAuditLogEntity))]
		public virtual EntityCollection<RiskAssessmentAuditLogEntity> RiskAssessmentAuditLogs
		{
			// Creates the collection on first access and stores it in the backing field, which is
			// why HasPopulatedMemberEntityCollections reports true after any read.
			get { return GetOrCreateEntityCollection<RiskAssessmentAuditLogEntity, RiskAssessmentAuditLogEntityFactory>("RaAuditLogEventType", true, false, ref _riskAssessmentAuditLogs);	}
		}

		/// <summary>Returns the value indicating what Type of Inheritance this instance uses. If the instance is in an Inheritance
		/// hierarchy the requested level is returned, otherwise it returns None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		
		/// <summary>Returns the entity type of this entity as an enum value of type 'EntityType'. Using this enum value the actual
		/// type of the entity object can be determined. Subtype will reflect the actual type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RaAuditLogEventTypeEntity; }
		}
		#region Custom Entity code


        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>
        /// ValidationChanged fires only when the value actually changes, so repeated validations
        /// with the same outcome raise no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (null != ValidationChanged)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Each rule is keyed by field name and returns an error text. A null or empty result means
        /// the field passed. A failing rule records its error on that field and raises a property
        /// change so bound views refresh.
        /// </summary>
        public bool ValidateThis()
        {
            foreach(var rule in _validationRules)
            {
                var result = rule.Value();
                if(!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // The result counts every field error currently recorded, not only those from the
            // rules above. Errors set through SetRelatedEntityFieldError or elsewhere also make
            // the entity invalid.
            IsValidEntity = !(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count > 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in "CreatedBy", "CreatedOn",
        /// "UpdatedBy" or "UpdatedOn" is stamped. For this entity those are RaeCreatedBy,
        /// RaeCreatedOn, RaeUpdatedBy and RaeUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string field in this.Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new. Update stamps are
                // written on every save, so a new entity gets both pairs.
                if (this.IsNew == true)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the user field keeps whatever value it
                        // already holds.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the save skips the stamps entirely and stores whatever values the caller set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters here: audit stamps are filled first so validation sees them, and
        /// validation runs before key generation so no key is drawn for an entity that then fails
        /// to save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // On failure the save is stopped by throwing. The message lists every recorded field
            // error, one per line, in the order the error dictionary yields them.
            if (!ValidateThis())
            {
                var msg = new StringBuilder();
                // The null check lets the exception still be thrown, with only the header text,
                // when no error dictionary exists.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        msg.Append(Environment.NewLine);
                        msg.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose value is still null and which the generator accepts. A key the caller
            // already set, including an empty string, is kept as is.
            if (this.IsNew == true)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<IPrimaryKeyGenerator>();
                            // When the generator does not accept this entity, the key stays null
                            // and the save goes on without one.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error from outside this entity's own rules, for example from a related
        /// entity. ValidateThis counts it on the next save, which then throws.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Hides the base MemberNames and only lists this entity's related collection name, which
        /// matches the string used in the relation switches above.
        /// </summary>
        public new static class MemberNames
        {
            public static readonly string RiskAssessmentAuditLogs = "RiskAssessmentAuditLogs";
        }

		#endregion
	}
}
