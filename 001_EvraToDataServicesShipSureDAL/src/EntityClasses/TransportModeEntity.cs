using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'TransportMode'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public partial class TransportModeEntity :
        
        CommonEntityBase
                
    {
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity> _entOrderDeliveries;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity> _orderDeliveries;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity> _orderFreightDetail;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



        static TransportModeEntity()
        {
            SetupCustomPropertyHashtables();
        }

        #region Validation
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> 
        /// Initializes a new instance of the <see cref="TransportModeEntity"/> class.
        /// </summary>
        public TransportModeEntity() : base("TransportModeEntity")
        {
            InitClassEmpty(null, null);
        }
        
        /// <summary> 
        /// Initializes a new instance of the <see cref="TransportModeEntity"/> class.
        /// </summary>
        /// <param name="fields">Fields of this entity</param>
        public TransportModeEntity(IEntityFields2 fields) : base("TransportModeEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="TransportModeEntity"/> class.
        /// </summary>
        /// <param name="validator">The custom validator object for this TransportModeEntity</param>
        public TransportModeEntity(IValidator validator) : base("TransportModeEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary> 
        /// Initializes a new instance of the <see cref="TransportModeEntity"/> class.
        /// </summary>
        /// <param name="tmdId">PK value for TransportMode which data should be fetched into this TransportMode object</param>
        public TransportModeEntity(System.String tmdId) : base("TransportModeEntity")
        {
            // Only sets the primary key value. No fetch happens here, so the other fields stay at
            // their defaults until an adapter fills them.
            InitClassEmpty(null, null);
            this.TmdId = tmdId;
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="TransportModeEntity"/> class.
        /// </summary>
        /// <param name="tmdId">PK value for TransportMode which data should be fetched into this TransportMode object</param>
        /// <param name="validator">The custom validator object for this TransportModeEntity</param>
        public TransportModeEntity(System.String tmdId, IValidator validator) : base("TransportModeEntity")
        {
            InitClassEmpty(validator, null);
            this.TmdId = tmdId;
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="TransportModeEntity"/> class.
        /// Protected Constructor for deserialization.
        /// Will not work for entities which are in an inheritance hierarchy.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected TransportModeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // The keys and casts must match the names and types written in GetObjectData. With
                // Fast optimization nothing is read here, so the collections stay null until first
                // access.
                _entOrderDeliveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity>)info.GetValue("_entOrderDeliveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity>));
                _orderDeliveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity>)info.GetValue("_orderDeliveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity>));
                _orderFreightDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity>)info.GetValue("_orderFreightDetail", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity>));
                
                // Runs only after the collections are restored, so the field info can be linked up
                // with the deserialized graph.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
        #endregion
        
        /// <inheritdoc/>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // The property name must match a navigator name, as listed in MemberNames. Any unknown
            // name goes to the partial hook instead of being ignored.
            switch(propertyName)
            {
                case "EntOrderDeliveries":
                    this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)entity);
                    break;
                case "OrderDeliveries":
                    this.OrderDeliveries.Add((OrderDeliveryEntity)entity);
                    break;
                case "OrderFreightDetail":
                    this.OrderFreightDetail.Add((OrderFreightDetailEntity)entity);
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <inheritdoc/>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Returns the RelationCollection for the navigator with the field name specified, which will be used to retrieve an related Entity or related Entity collection. 
        /// This method doesn't need a valid Entity instance to retrieve the RelationCollection for a navigator property.</summary>
        /// <param name="fieldName">Name of the field which represents the navigator property to get the relations for.</param>
        /// <returns>RelationCollection for the relation between the referenced entity and the field specified.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown field name returns an empty collection, not an error.
            switch(fieldName)
            {
                case "EntOrderDeliveries":
                    toReturn.Add(Relations.EntOrderDeliveryEntityUsingTmdId);
                    break;
                case "OrderDeliveries":
                    toReturn.Add(Relations.OrderDeliveryEntityUsingTmdId);
                    break;
                case "OrderFreightDetail":
                    toReturn.Add(Relations.OrderFreightDetailEntityUsingTmdId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }
        /// <inheritdoc/>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            // No navigator of this entity is one-way, so only the base class decides.
            return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
        }

        /// <inheritdoc/>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            // Names that are not recognised are ignored here, unlike in SetRelatedEntityProperty.
            switch(fieldName)
            {
                case "EntOrderDeliveries":
                    this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)relatedEntity);
                    break;
                case "OrderDeliveries":
                    this.OrderDeliveries.Add((OrderDeliveryEntity)relatedEntity);
                    break;
                case "OrderFreightDetail":
                    this.OrderFreightDetail.Add((OrderFreightDetailEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <inheritdoc/>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "EntOrderDeliveries":
                    this.PerformRelatedEntityRemoval(this.EntOrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "OrderDeliveries":
                    this.PerformRelatedEntityRemoval(this.OrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "OrderFreightDetail":
                    this.PerformRelatedEntityRemoval(this.OrderFreightDetail, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }
        
        /// <inheritdoc/>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // This entity depends on no other entity being saved first.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <inheritdoc/>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // The related collections are not counted as dependents here. They are saved by being
            // returned from GetMemberEntityCollections.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
                        
        /// <inheritdoc/>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            // Reading each property creates its collection if it is missing, so the returned list
            // never holds null.
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.EntOrderDeliveries);
            toReturn.Add(this.OrderDeliveries);
            toReturn.Add(this.OrderFreightDetail);
            return toReturn;
        }
        
        /// <inheritdoc/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A collection is written only when it exists, holds at least one entity and the
                // entity is not marked for deletion. In every other case null is written, so an
                // empty or deleted graph is not serialized.
                info.AddValue("_entOrderDeliveries", ((_entOrderDeliveries!=null) && (_entOrderDeliveries.Count>0) && !this.MarkedForDeletion)?_entOrderDeliveries:null);
                info.AddValue("_orderDeliveries", ((_orderDeliveries!=null) && (_orderDeliveries.Count>0) && !this.MarkedForDeletion)?_orderDeliveries:null);
                info.AddValue("_orderFreightDetail", ((_orderFreightDetail!=null) && (_orderFreightDetail.Count>0) && !this.MarkedForDeletion)?_orderFreightDetail:null);
            }

            base.GetObjectData(info, context);
        }
        
        /// <inheritdoc/>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TransportModeRelations().GetAllRelations();
        }

        /// <summary>Gets a new RelationPredicateBucket instance which targets this entity with the field specified and the value specified. It will
        /// return only those instances that are related with this entity.</summary>
        /// <returns>RelationPredicateBucket with relation info</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEntOrderDeliveries()
        {
            IRelationPredicateBucket toReturn = new RelationPredicateBucket();
            // Filters on the current TmdId. A null key gives a predicate that compares with null.
            toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.TmdId, null, ComparisonOperator.Equal, this.TmdId));
            return toReturn;
        }
        
        /// <summary>Gets a new RelationPredicateBucket instance which targets this entity with the field specified and the value specified. It will
        /// return only those instances that are related with this entity.</summary>
        /// <returns>RelationPredicateBucket with relation info</returns>
        public virtual IRelationPredicateBucket GetRelationInfoOrderDeliveries()
        {
            IRelationPredicateBucket toReturn = new RelationPredicateBucket();
            toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.TmdId, null, ComparisonOperator.Equal, this.TmdId));
            return toReturn;
        }
        
        /// <summary>Gets a new RelationPredicateBucket instance which targets this entity with the field specified and the value specified. It will
        /// return only those instances that are related with this entity.</summary>
        /// <returns>RelationPredicateBucket with relation info</returns>
        public virtual IRelationPredicateBucket GetRelationInfoOrderFreightDetail()
        {
            IRelationPredicateBucket toReturn = new RelationPredicateBucket();
            toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightDetailFields.TmdId, null, ComparisonOperator.Equal, this.TmdId));
            return toReturn;
        }
        
        #region Custom Entity code

        /// <inheritdoc />
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TransportModeEntityFactory));
        }

        /// <inheritdoc />
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);

            // The enqueue order here (after the base) must be the dequeue order in
            // GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or the
            // casts there would get the wrong collection type.
            collectionsQueue.Enqueue(_entOrderDeliveries);
            collectionsQueue.Enqueue(_orderDeliveries);
            collectionsQueue.Enqueue(_orderFreightDetail);
        }

        /// <inheritdoc />
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

            // Collections come back in the order they were enqueued in
            // AddToMemberEntityCollectionsQueue. The base class dequeues its own collections
            // first, so this call must stay before these three lines.
            _entOrderDeliveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity>)collectionsQueue.Dequeue();
            _orderDeliveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity>)collectionsQueue.Dequeue();
            _orderFreightDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity>)collectionsQueue.Dequeue();

        }

        /// <inheritdoc />
        protected override bool HasPopulatedMemberEntityCollections()
        {
            var toReturn = false;
            // True as soon as any collection has been created, even an empty one. This is what
            // decides whether the queue-based collection transfer runs.
            toReturn |= _entOrderDeliveries != null;
            toReturn |= _orderDeliveries != null;
            toReturn |= _orderFreightDetail != null;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <inheritdoc />
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

            // Each Dequeue on requiredQueue must match, in the same order, the flag pushed for the
            // same collection, after the base class has taken its own flags. Swapping two of these
            // lines would give a collection to the wrong navigator.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntOrderDeliveryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderDeliveryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderFreightDetailEntityFactory))) : null);
        }

        /// <inheritdoc />
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            // These are the raw fields, so a collection never accessed is stored as null.
            toReturn.Add("EntOrderDeliveries", _entOrderDeliveries);
            toReturn.Add("OrderDeliveries", _orderDeliveries);
            toReturn.Add("OrderFreightDetail", _orderFreightDetail);
            return toReturn;
        }

        #endregion

        #region Included code

        private void InitClassMembers()
        {
        PerformDependencyInjection();

        OnInitClassMembersComplete();
        }
        #endregion





        private static void SetupCustomPropertyHashtables()
        {
            // Runs once from the static constructor. Each field gets an empty dictionary, so a
            // lookup by these four field names never misses.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TmdDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TmdDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TmdId", fieldHashtable);
        }
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When fields are passed in, they are used as they are. Otherwise a new set is
            // created.
            this.Fields = fields ?? CreateFields();
            // A null validator is allowed.
            this.Validator = validator;
            // Fields must be assigned before dependency injection and the init hooks run, because
            // those may read them.
            InitClassMembers();

            this.OnInitialized();
        }

        /// <summary> The relation object holding the relation between this entity and the related container entities.</summary>
        /// <returns>The Relations object holding the relation between this entity and the related entity(-ies)</returns>
        /// <remarks>This method is used internally, and in generated code.</remarks>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TransportModeRelations Relations
        {
            // A new relations object is created on every access.
            get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TransportModeRelations(); }
        }




        /// <summary> CustomProperty Dictionary which is thread-safe accessable static readonly.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntOrderDeliveries' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathEntOrderDeliveries
        {
            // Index 0 is safe only because GetRelationsForField adds exactly one relation for this
            // navigator name. If the name passed there changes, this throws.
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntOrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, 0, null, null, null, null, "EntOrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }
        /// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDeliveries' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathOrderDeliveries
        {
            // Depends on the single relation returned for "OrderDeliveries".
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, 0, null, null, null, null, "OrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }
        /// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderFreightDetail' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathOrderFreightDetail
        {
            // Depends on the single relation returned for "OrderFreightDetail".
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderFreightDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderFreightDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity, 0, null, null, null, null, "OrderFreightDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>CustomProperty Dictionary which is thread-safe accessable static readonly. It's used to access custom properties object specific for this collection.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return TransportModeEntity.CustomProperties;}
        }


        /// <summary>
        /// CustomFieldsInfo Dictionary which is per Field in this entity a dictionary filled with (customPropertyName, value) from the FieldInfo Custom Properties.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>
        /// CustomFieldsInfo Dictionary which is per Field in this entity a dictionary filled with (customPropertyName, value) from the FieldInfo Custom Properties.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return TransportModeEntity.FieldsCustomProperties; }
        }


        #region Custom Entity properties code

        /// <summary>Gets / sets the value of the entity  property. </summary>
        /// <remarks>Mapped on database field: TransportMode.Rowguid</remarks>
        public virtual System.Guid Rowguid
        {
            get
            { return (System.Guid)GetValue((int)TransportModeFieldIndex.Rowguid, true);}
            set	{ SetValue((int)TransportModeFieldIndex.Rowguid, value);}
        }

        /// <summary>Gets / sets the value of the  entity property. </summary>
        /// <remarks>Mapped on database field: TransportMode.TmdDeleted</remarks>
        public virtual System.Boolean TmdDeleted
        {
            get
            { return (System.Boolean)GetValue((int)TransportModeFieldIndex.TmdDeleted, true);}
            set	{ SetValue((int)TransportModeFieldIndex.TmdDeleted, value);}
        }

        /// <summary>Gets / sets the value of the  entity property. </summary>
        /// <remarks>Mapped on database field: TransportMode.TmdDescription<br/><br/></remarks>
        public virtual System.String TmdDescription
        {
            get
            { return (System.String)GetValue((int)TransportModeFieldIndex.TmdDescription, true);}
            set	{ SetValue((int)TransportModeFieldIndex.TmdDescription, value);}
        }

        /// <summary>Gets / sets the value of the entity  property. </summary>
        /// <remarks>Mapped on database field: TransportMode.TmdId</remarks>
        public virtual System.String TmdId
        {
            get
            { return (System.String)GetValue((int)TransportModeFieldIndex.TmdId, true);}
            set	{ SetValue((int)TransportModeFieldIndex.TmdId, value);}
        }


        /// <summary>Retrieves the related entity of type 'EntOrderDeliveryEntity', using a relation of type '1:n'</summary>
        /// <returns>A collection of related Entities</returns>
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntOrderDeliveryEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderDeliveryEntity> EntOrderDeliveries
        {
            // Lazily creates the collection and stores it in the field on first access, so later
            // reads return the same instance.
            get { return GetOrCreateEntityCollection<EntOrderDeliveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntOrderDeliveryEntityFactory>("TransportMode", true, false, ref _entOrderDeliveries); }
        }
        /// <summary>Retrieves the related entity of type 'OrderDeliveryEntity', using a relation of type '1:n'</summary>
        /// <returns>A collection of related Entities</returns>
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderDeliveryEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderDeliveryEntity> OrderDeliveries
        {
            get { return GetOrCreateEntityCollection<OrderDeliveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderDeliveryEntityFactory>("TransportMode", true, false, ref _orderDeliveries); }
        }
        /// <summary>Retrieves the related entity of type 'OrderFreightDetailEntity', using a relation of type '1:n'</summary>
        /// <returns>A collection of related Entities</returns>
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightDetailEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFreightDetailEntity> OrderFreightDetail
        {
            get { return GetOrCreateEntityCollection<OrderFreightDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderFreightDetailEntityFactory>("TransportMode", true, false, ref _orderFreightDetail); }
        }

        /// <summary>Gets the inheritance hierarchy type for this entity.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary>Gets whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary>Returns the type of this entity as an integer.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity; }

        }
        #endregion

        #region Custom Entity methods

        /// <summary> OnInitialized override which links this entity with related entities based on its relations and foreign key fields.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Occurs when IsValidEntity value is changed true or false
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Indicates whether the current entity is valid. ValidateThis() must be called prior.
        /// </summary>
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
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }


        /// <summary>
        /// Updates the Errors collection. Returns false if one or more validations fail.
        /// </summary>
        public bool ValidateThis()
        {
            // Only rules that return a non-empty message add an error. A passing rule does not
            // clear an earlier error for its field, so any errors already recorded stay in place.
            foreach (var rule in _validationRules)
            {
                var message = rule.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    SetEntityFieldError(rule.Key, message, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity depends on every recorded field error, not only on the rules run here. With
            // no rules and no earlier errors, the entity is valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private bool _isValid;

        private void SetAuditFields()
        {
            // Set the audit properties if they exist first.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Created fields are set only while the entity is
            // new, and updated fields on every save.
            foreach (var field in Fields.GetFieldNames())
            {
                // Set defaultable fields
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // The user id is written only when it is not null. For an unknown user the
                        // existing value of the field is kept.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Uses local server time from DateTime.Now, not UTC.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                // Set audited fields
                if (field.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }


        /// <summary>
        /// Dictates whether audit fieds are auto populated on save. Default = false
        /// </summary>
        public bool ByPassAutoAuditing{get;set;}


        /// OnBeforeSave extension point to set audit fields, perform validation 
        /// & populate Primary Key fieds automatically.
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller sets the audit fields. Validation and
            // key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules that check those fields
            // see the values that will be saved. If any rule fails, the save is stopped by the
            // exception below.
            if (!ValidateThis())
            {
                
                // Puts every per-field error message on its own line. For two failing fields, the
                // exception text ends with the header, a newline, then each message after its own
                // newline.
                var allErrors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string,string> err in DataErrorInfoErrorsPerField)
                    {
                        allErrors.Append(Environment.NewLine);
                        allErrors.Append(err.Value);
                    }
                }
                // The exception carries this entity, so the caller can read the per-field errors
                // from it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors.ToString(), this);
            }

            // A key is generated only for new entities with a single string primary key that has
            // no value yet. A key set by the caller, including one from the tmdId constructors, is
            // left unchanged.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // check we're not overriding an existing value
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            {
                                // The generator first decides whether this entity uses its
                                // standard identifier. If it does not, the key stays null and the
                                // save goes ahead without a generated key.
                                if (pkgenerator.IsEvraToStandardIdentifier(this))
                                {
                                    var primaryKey = pkgenerator.GeneratePrimaryKey(this);
                                    this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Populates the given errors resulting from server-side validation attempts
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raises property changed so bound views pick up the new error for the field.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

	}
}
