    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.Xml.Serialization;
    using System.Text;
    using EvraTo.DataServices.ShipSure.DAL;
    using System.Linq;


    namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
    {
        /// <summary>
        /// Entity class which represents the entity 'OrderFreightHeader'.<br/><br/>
        /// 
        /// </summary>
        [Serializable]
        public class OrderFreightHeaderEntity : CommonEntityBase
        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
        // __LLBLGENPRO_USER_CODE_REGION_END
        {
            private EntityCollection<OrderFreightCargoEntity> _orderFreightCargos;
            private EntityCollection<OrderFreightDetailEntity> _orderFreightDetails;
            private EntityCollection<PurchorderEntity> _purchorders;
            private OrderDeliveryEntity _orderDelivery;
            private static Dictionary<string, string> _customProperties;
            private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


            /// <summary>The custom properties for the type of this entity instance.</summary>
            public static Dictionary<string, string> CustomProperties {
                get { return _customProperties; }
            }

            /// <summary>Get the 'FieldsCustomProperties' List.<br/><br/></summary>
            public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
                get { return _fieldsCustomProperties; }
            }

            #region Class Constructors
                        
#region -------------------------------------------------Order delivery and Order Dispatch Direct to Shop
            /// <summary>
            /// Prepares a new freight header whose dispatch-from address is the given delivery
            /// address id. It builds a fresh, non-deleted OrderDelivery flagged as the from side
            /// and tagged with the given company type. Assigning through the OrderDelivery property
            /// wires up the sync, so OfhFrom is filled from the delivery's key when that delivery
            /// is saved.
            /// </summary>
            public void SetCreateFreightOrderDetails(string accountingCompanyId, string orderNumber, string fromDeliveryAddressId, Shared.Enumerations.Common.CompanyTypeEnum companyType)
            {

                CoyId = accountingCompanyId;
                OrdOrderNo = orderNumber;                

                OrderDelivery = new OrderDeliveryEntity()
                {
                    DeaId = fromDeliveryAddressId,
                    CmtId = Shared.Enumerations.EnumsHelper.GetKeyValue(companyType),
                    OdvDeleted = false,
                    IsDeliveryFrom = true
                };
            }


            /// <summary>
            /// Same as SetCreateFreightOrderDetails, but for a direct dispatch to a shop. The
            /// company type is always Shop, the delivery points at the given address entity instead
            /// of an id, and it is tied to the given order id. Any OrderDelivery already attached
            /// is replaced and its sync is removed.
            /// </summary>
            public void SetDispatchDirectProperties(Shared.Contracts.Purchasing.IssueOrderRequest dispatchDirectRequest, DeliveryAddressEntity deliveryFromAddress, string OrderId)
            {
                CoyId = dispatchDirectRequest.AccountingCompanyId;
                OrdOrderNo = dispatchDirectRequest.OrderNumber;

                OrderDelivery = new OrderDeliveryEntity()
                {
                    DeliveryAddress = deliveryFromAddress,
                    CmtId  = Shared.Enumerations.EnumsHelper.GetKeyValue(Shared.Enumerations.Common.CompanyTypeEnum.Shop),
                    OrdId = OrderId,
                    OdvDeleted = false,
                    IsDeliveryFrom = true
                };
            }
            #endregion

            /// <summary>
            /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
            /// </summary>
            static OrderFreightHeaderEntity()
            {
                // Runs once per type before any instance exists, so the static property tables are
                // filled before any code reads them.
                SetupCustomPropertyHashtables();
            }


            // __LLBLGENPRO_USER_CODE_REGION_START ClassPreConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END

            private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

            /// <summary> Initializes a new instance of the <see cref="OrderFreightHeaderEntity"/> class.</summary>
            public OrderFreightHeaderEntity():base("OrderFreightHeaderEntity")
            {
                InitClassEmpty(null, null);
            }

            /// <summary> Initializes a new instance of the <see cref="OrderFreightHeaderEntity"/> class.</summary>
            /// <param name="fields">Fields object to set as the fields for this entity.</param>
            public OrderFreightHeaderEntity(IEntityFields2 fields):base("OrderFreightHeaderEntity")
            {
                InitClassEmpty(null, fields);
            }

            /// <summary> Initializes a new instance of the <see cref="OrderFreightHeaderEntity"/> class.</summary>
            /// <param name="validator">The validator object for this OrderFreightHeaderEntity</param>
            public OrderFreightHeaderEntity(IValidator validator):base("OrderFreightHeaderEntity")
            {
                InitClassEmpty(validator, null);
            }

            /// <summary> Initializes a new instance of the <see cref="OrderFreightHeaderEntity"/> class.</summary>
            /// <param name="ofhId">PK value for OrderFreightHeader which data should be fetched into this OrderFreightHeader object</param>
            public OrderFreightHeaderEntity(System.String ofhId):base("OrderFreightHeaderEntity")
            {
                InitClassEmpty(null, null);
                // The key is only assigned. Nothing is fetched here, and a non-null key means
                // OnBeforeEntitySave will not generate another one.
                OfhId = ofhId;
            }

            /// <summary> Initializes a new instance of the <see cref="OrderFreightHeaderEntity"/> class.</summary>
            /// <param name="ofhId">PK value for OrderFreightHeader which data should be fetched into this OrderFreightHeader object</param>
            /// <param name="validator">The custom validator object for this OrderFreightHeaderEntity</param>
            public OrderFreightHeaderEntity(System.String ofhId, IValidator validator):base("OrderFreightHeaderEntity")
            {
                InitClassEmpty(validator, null);
                OfhId = ofhId;
            }

            /// <summary>Protected constructor, for binary deserialization</summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected OrderFreightHeaderEntity(SerializationInfo info, StreamingContext context) 
                    : base(info, context)
            {
                // Deserialization skips the field initializers, so the rules dictionary is
                // recreated here. Without this it would be null and ValidateThis would throw.
                _validationRules = new Dictionary<string, Func<string>>();

                // Related data is read back only when the fast optimization is off. This must
                // match GetObjectData, which writes these same names under the same condition.
                if(SerializationHelper.Optimization != SerializationOptimization.Fast)
                {
                    _orderFreightCargos = (EntityCollection<OrderFreightCargoEntity>)info.GetValue("_orderFreightCargos", typeof(EntityCollection<OrderFreightCargoEntity>));
                    _orderFreightDetails = (EntityCollection<OrderFreightDetailEntity>)info.GetValue("_orderFreightDetails", typeof(EntityCollection<OrderFreightDetailEntity>));
                    _purchorders = (EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EntityCollection<PurchorderEntity>));
                    _orderDelivery = (OrderDeliveryEntity)info.GetValue("_orderDelivery", typeof(OrderDeliveryEntity));
                    if(_orderDelivery!=null)
                    {
                        // The AfterSave handler is hooked again because event subscriptions are
                        // not carried through serialization. Without it, OfhFrom would not pick up
                        // the delivery's key once the delivery is saved.
                        _orderDelivery.AfterSave+=new EventHandler(OnEntityAfterSave);
                    }

                    this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
                }
                // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                // __LLBLGENPRO_USER_CODE_REGION_END
            }
            #endregion


            /// <summary>Performs the desync setup when a FK field has been set. It will initialize the relation mapping objects so the referenced entity will be synced with this entity when the referenced entity is saved.</summary>
            /// <param name="fieldIndex">Index of the field which points to an entity which has to be synced.</param>
            protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
            {
                switch((OrderFreightHeaderFieldIndex)fieldIndex)
                {
                    case OrderFreightHeaderFieldIndex.OfhFrom:
                        // Changing OfhFrom directly detaches the in-memory OrderDelivery, but
                        // leaves OfhFrom as the caller set it, so the entity reference and the raw
                        // FK cannot disagree.
                        DesetupSyncOrderDelivery(true, false);
                        break;
                    default:
                        base.PerformDesyncSetupFKFieldChange(fieldIndex);
                        break;
                }
            }

            /// <inheritdoc cref="IEntityCore.SetRelatedEntityProperty"/>
            protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
            {
                switch(propertyName)
                {
                    case "OrderDelivery":
                        this.OrderDelivery = (OrderDeliveryEntity)entity;
                        break;
                    case "OrderFreightCargos":
                        // Related entities are added to the collection, not replacing it, so
                        // repeated calls accumulate entries.
                        this.OrderFreightCargos.Add((OrderFreightCargoEntity)entity);
                        break;
                    case "OrderFreightDetails":
                        this.OrderFreightDetails.Add((OrderFreightDetailEntity)entity);
                        break;
                    case "Purchorders":
                        this.Purchorders.Add((PurchorderEntity)entity);
                        break;
                    default:
                        // Names not handled here go to OnSetRelatedEntityProperty.
                        this.OnSetRelatedEntityProperty(propertyName, entity);
                        break;
                }
            }

            /// <inheritdoc cref="IEntity.GetRelationsForField"/>
            protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
            {
                return OrderFreightHeaderEntity.GetRelationsForField(fieldName);
            }

            /// <inheritdoc cref="IEntity.GetRelationsForField"/>
            internal static RelationCollection GetRelationsForField(string fieldName)
            {
                // An unknown field name gives an empty collection. The prefetch path properties
                // index element 0, so they depend on each of their names being listed here.
                RelationCollection toReturn = new RelationCollection();
                switch(fieldName)
                {
                    case "OrderDelivery":
                        toReturn.Add(Relations.OrderDeliveryEntityUsingOfhFrom);
                        break;
                    case "OrderFreightCargos":
                        toReturn.Add(Relations.OrderFreightCargoEntityUsingOfhId);
                        break;
                    case "OrderFreightDetails":
                        toReturn.Add(Relations.OrderFreightDetailEntityUsingOfhId);
                        break;
                    case "Purchorders":
                        toReturn.Add(Relations.PurchorderEntityUsingOfhId);
                        break;
                    default:
                        break;
                }
                return toReturn;
            }

            /// <summary>Checks whether the given property is the navigator of a one-way relation of this entity.</summary>
            /// <returns>True if the property belongs to a one-way relation, false otherwise.</returns>
            protected override bool CheckOneWayRelations(string propertyName) {
                switch(propertyName)
                {
                    default:
                        return base.CheckOneWayRelations(propertyName);
                }
            }

            /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
            /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
            /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
            protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
            {
                switch(fieldName)
                {
                    case "OrderDelivery":
                        SetupSyncOrderDelivery(relatedEntity);
                        break;
                    case "OrderFreightCargos":
                        this.OrderFreightCargos.Add((OrderFreightCargoEntity)relatedEntity);
                        break;
                    case "OrderFreightDetails":
                        this.OrderFreightDetails.Add((OrderFreightDetailEntity)relatedEntity);
                        break;
                    case "Purchorders":
                        this.Purchorders.Add((PurchorderEntity)relatedEntity);
                        break;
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
                    case "OrderDelivery":
                        // Unlinking the delivery also resets OfhFrom. The related entity is not
                        // signalled back, because this call comes from that side.
                        DesetupSyncOrderDelivery(false, true);
                        break;
                    case "OrderFreightCargos":
                        this.PerformRelatedEntityRemoval(this.OrderFreightCargos, relatedEntity, signalRelatedEntityManyToOne);
                        break;
                    case "OrderFreightDetails":
                        this.PerformRelatedEntityRemoval(this.OrderFreightDetails, relatedEntity, signalRelatedEntityManyToOne);
                        break;
                    case "Purchorders":
                        this.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>Gets the related entities which depend on this entity, so this entity is the PK side of their FK fields.</summary>
            /// <returns>a list of all currently available depending related entities. No new related entities are fetched by this method.</returns>
            protected override List<IEntity2> GetDependingRelatedEntities()
            {
                List<IEntity2> toReturn = new List<IEntity2>();
                return toReturn;
            }

            /// <summary>Gets the related entities this entity depends on, so this entity is the FK side of their PK fields.</summary>
            /// <returns>a list of all currently available related entities this entity depends on. No new related entities are fetched by this method.</returns>
            protected override List<IEntity2> GetDependentRelatedEntities()
            {
                // Only the delivery this header points to through OfhFrom is returned, so a save
                // persists the delivery before the header that takes its key.
                List<IEntity2> toReturn = new List<IEntity2>();
                if(_orderDelivery!=null)
                {
                    toReturn.Add(_orderDelivery);
                }
                return toReturn;
            }

            /// <summary>Gets all related data objects, which have already been fetched. Only fetched objects for which their properties aren't dirty, are really fetched, the rest is ignored. </summary>
            /// <returns>a list of all currently available referenced and referencing entities. No new related entities are fetched by this method.</returns>
            protected override List<IEntityCollection2> GetMemberEntityCollections()
            {
                List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
                toReturn.Add(OrderFreightCargos);
                toReturn.Add(OrderFreightDetails);
                toReturn.Add(Purchorders);
                return toReturn;
            }

            /// <summary>Adds the related data of this entity to the serialization info when not using the fast serialization.</summary>
            /// <param name="info">The information to fill.</param>
            /// <param name="context">The streaming context.</param>
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                if(SerializationHelper.Optimization != SerializationOptimization.Fast)
                {
                    // Collections are written only when they hold entities and the entity is not
                    // marked for deletion. Otherwise null is written, which keeps the stream small
                    // and drops related data of rows being deleted.
                    info.AddValue("_orderFreightCargos", ((_orderFreightCargos!=null) && (_orderFreightCargos.Count>0) && !this.MarkedForDeletion)?_orderFreightCargos:null);
                    info.AddValue("_orderFreightDetails", ((_orderFreightDetails!=null) && (_orderFreightDetails.Count>0) && !this.MarkedForDeletion)?_orderFreightDetails:null);
                    info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count>0) && !this.MarkedForDeletion)?_purchorders:null);
                    info.AddValue("_orderDelivery", (!this.MarkedForDeletion?_orderDelivery:null));
                }
                base.GetObjectData(info, context);
            }

            /// <summary>Gets a list of all the relations of this entity.</summary>
            /// <returns>A list of all relations of this entity.</returns>
            protected override List<IEntityRelation> GetAllRelations()
            {
                return new OrderFreightHeaderRelations().GetAllRelations();
            }


            /// <summary> Gets the related entities of type 'OrderFreightCargos' to this entity.</summary>
            /// <returns>A bucket with the filter to fetch the related entities.<br/><br/></returns>
            public virtual IRelationPredicateBucket GetRelationInfoOrderFreightCargos()
            {
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                // Filters cargo lines on their OfhId equal to this header's key. If the key is
                // still null, such as on a new unsaved header, the filter compares against null.
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFreightCargoFields.OfhId, null, ComparisonOperator.Equal, this.OfhId));
                return bucket;
            }

            /// <summary> Gets the related entities of type 'OrderFreightDetails' to this entity.</summary>
            /// <returns>A bucket with the filter to fetch the related entities.<br/><br/></returns>
            public virtual IRelationPredicateBucket GetRelationInfoOrderFreightDetails()
            {
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFreightDetailFields.OfhId, null, ComparisonOperator.Equal, this.OfhId));
                return bucket;
            }

            /// <summary> Gets the related entities of type 'Purchorders' to this entity.</summary>
            /// <returns>A bucket with the filter to fetch the related entities.<br/><br/></returns>
            public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
            {
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OfhId, null, ComparisonOperator.Equal, this.OfhId));
                return bucket;
            }

            /// <summary> Gets the related entities of type 'OrderDelivery' to this entity.</summary>
            /// <returns>A bucket with the filter to fetch the related entity.<br/><br/></returns>
            public virtual IRelationPredicateBucket GetRelationInfoOrderDelivery()
            {
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                // The delivery is found by matching its OdvId to this header's OfhFrom, not to
                // OfhId.
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDeliveryFields.OdvId, null, ComparisonOperator.Equal, this.OfhFrom));
                return bucket;
            }

            /// <summary>Creates a new instance of the factory related to this entity</summary>
            protected override IEntityFactory2 CreateEntityFactory()
            {
                return EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightHeaderEntityFactory));
            }

            /// <summary>Adds the member collections to the collections queue (base first)</summary>
            /// <param name="collectionsQueue">The collections queue.</param>
            protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
            {
                // The base class goes first and the three collections are queued in a fixed order
                // of cargos, details and purchorders. GetFromMemberEntityCollectionsQueue and
                // CreateMemberEntityCollectionsQueue must dequeue in exactly the same order.
                base.AddToMemberEntityCollectionsQueue(collectionsQueue);
                collectionsQueue.Enqueue(_orderFreightCargos);
                collectionsQueue.Enqueue(_orderFreightDetails);
                collectionsQueue.Enqueue(_purchorders);
            }

            /// <summary>Gets the member collections queue from the queue (base first)</summary>
            /// <param name="collectionsQueue">The collections queue.</param>
            protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
            {
                // Dequeues in the same order that AddToMemberEntityCollectionsQueue enqueued,
                // after the base class has taken its share.
                base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
                _orderFreightCargos = (EntityCollection<OrderFreightCargoEntity>) collectionsQueue.Dequeue();
                _orderFreightDetails = (EntityCollection<OrderFreightDetailEntity>) collectionsQueue.Dequeue();
                _purchorders = (EntityCollection<PurchorderEntity>) collectionsQueue.Dequeue();
            }

            /// <summary>Determines whether the entity has populated member collections</summary>
            /// <returns>true if the entity has populated member collections.</returns>
            protected override bool HasPopulatedMemberEntityCollections()
            {
                bool toReturn = false;
                toReturn |=(_orderFreightCargos != null);
                toReturn |=(_orderFreightDetails != null);
                toReturn |=(_purchorders != null);
                // True as soon as any of the three collections has been created, even if it is
                // empty. Otherwise the answer comes from the base class.
                return toReturn ? true : base.HasPopulatedMemberEntityCollections();
            }

            /// <summary>Creates the member entity collections queue.</summary>
            /// <param name="collectionsQueue">The collections queue.</param>
            /// <param name="requiredQueue">The required queue.</param>
            protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
            {
                base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
                // Each flag in requiredQueue decides whether a matching empty collection or null
                // is queued. There is one flag per collection, in the same fixed order.
                collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderFreightCargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightCargoEntityFactory))) : null);
                collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderFreightDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightDetailEntityFactory))) : null);
                collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))) : null);
            }

            /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
            /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
            protected override Dictionary<string, object> GetRelatedData()
            {
                Dictionary<string, object> toReturn = new Dictionary<string, object>();
                toReturn.Add("OrderDelivery", _orderDelivery);
                toReturn.Add("OrderFreightCargos", _orderFreightCargos);
                toReturn.Add("OrderFreightDetails", _orderFreightDetails);
                toReturn.Add("Purchorders", _purchorders);
                return toReturn;
            }


            #region Custom Property Hashtable Setup
            /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
            private static void SetupCustomPropertyHashtables() 
            {
                // One empty per-field table is added for each entity field, so lookups by field
                // name find an entry instead of a missing key.
                _customProperties = new Dictionary<string, string>();
                _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
                Dictionary<string, string> fieldHashtable;
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("CoyId", fieldHashtable);
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("OfhFrom", fieldHashtable);
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("OfhId", fieldHashtable);
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("OfhUpdatedBy", fieldHashtable);
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("OfhUpdatedOn", fieldHashtable);
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
                fieldHashtable = new Dictionary<string, string>();
                _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            }
            #endregion


            #region Class Property Declarations
            /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
            public static OrderFreightHeaderRelations Relations
            {
                // A new relations object is built on every access, so a caller that reuses it
                // should keep its own reference.
                get { return new OrderFreightHeaderRelations(); }
            }

            /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderFreightCargo' for this entity.</summary>
            /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
            public static IPrefetchPathElement2 PrefetchPathOrderFreightCargos
            {
                // Each access builds a new prefetch element with its own empty collection, so
                // elements are not shared between queries.
                get { return new PrefetchPathElement2( new EntityCollection<OrderFreightCargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightCargoEntityFactory))), (IEntityRelation)GetRelationsForField("OrderFreightCargos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightCargoEntity, 0, null, null, null, null, "OrderFreightCargos", RelationType.OneToMany); }
            }

            /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderFreightDetail' for this entity.</summary>
            /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
            public static IPrefetchPathElement2 PrefetchPathOrderFreightDetails
            {
                get { return new PrefetchPathElement2( new EntityCollection<OrderFreightDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderFreightDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity, 0, null, null, null, null, "OrderFreightDetails", RelationType.OneToMany); }
            }

            /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
            /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
            public static IPrefetchPathElement2 PrefetchPathPurchorders
            {
                get { return new PrefetchPathElement2( new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", RelationType.OneToMany); }
            }

            /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDelivery' for this entity.</summary>
            /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
            public static IPrefetchPathElement2 PrefetchPathOrderDelivery
            {
                // The delivery is many-to-one, so this element uses an untyped collection and
                // RelationType.ManyToOne, unlike the one-to-many collections above.
                get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDelivery")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, 0, null, null, null, null, "OrderDelivery", RelationType.ManyToOne); }
            }

            /// <summary> Gets / sets the value of the type specific custom properties hashtable.</summary>
            [Browsable(false), XmlIgnore]
            protected override Dictionary<string, string> CustomPropertiesOfType
            {
                get { return OrderFreightHeaderEntity.CustomProperties; }
            }

            /// <summary> Gets / sets the value of the object specific custom properties hashtable.</summary>
            [Browsable(false), XmlIgnore]
            protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
            {
                get { return OrderFreightHeaderEntity.FieldsCustomProperties; }
            }

            /// <summary> The CoyId property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.String CoyId
        {
            get { return (System.String)GetValue((int)OrderFreightHeaderFieldIndex.CoyId, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.CoyId, value); }
        }
            /// <summary> The OfhFrom property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.String OfhFrom
        {
            get { return (System.String)GetValue((int)OrderFreightHeaderFieldIndex.OfhFrom, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.OfhFrom, value); }
        }
            /// <summary> The OfhId property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.String OfhId
        {
            get { return (System.String)GetValue((int)OrderFreightHeaderFieldIndex.OfhId, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.OfhId, value); }
        }
            /// <summary> The OfhUpdatedBy property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.String OfhUpdatedBy
        {
            get { return (System.String)GetValue((int)OrderFreightHeaderFieldIndex.OfhUpdatedBy, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.OfhUpdatedBy, value); }
        }
            /// <summary> The OfhUpdatedOn property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.DateTime OfhUpdatedOn
        {
            // This is a non-nullable DateTime cast from the stored value. A database null would
            // fail the cast, so SetAuditFields sets it on every audited save.
            get { return (System.DateTime)GetValue((int)OrderFreightHeaderFieldIndex.OfhUpdatedOn, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.OfhUpdatedOn, value); }
        }
            /// <summary> The OrdOrderNo property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.String OrdOrderNo
        {
            get { return (System.String)GetValue((int)OrderFreightHeaderFieldIndex.OrdOrderNo, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.OrdOrderNo, value); }
        }
            /// <summary> The Rowguid property of the Entity OrderFreightHeader<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
            // This is a non-nullable Guid cast from the stored value, so the field must hold a
            // value before it is read.
            get { return (System.Guid)GetValue((int)OrderFreightHeaderFieldIndex.Rowguid, true); }
            set { SetValue((int)OrderFreightHeaderFieldIndex.Rowguid, value); }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'OrderFreightCargoEntity' which are related to this entity via a relation of type '1:n'.<br/>Generated property for entity OrderFreightHeader, field OrderFreightCargos.</summary>
        [TypeContainedAttribute(typeof(OrderFreightCargoEntity))]
        public virtual EntityCollection<OrderFreightCargoEntity> OrderFreightCargos
        {
            get
            {
                // The collection is created on first access, so reading this property never
                // returns null. The private field stays null until then, which is what
                // HasPopulatedMemberEntityCollections and GetObjectData check.
                return GetOrCreateEntityCollection<OrderFreightCargoEntity, OrderFreightCargoEntityFactory>("OrderFreightHeader", true, false, ref _orderFreightCargos);
            }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'OrderFreightDetailEntity' which are related to this entity via a relation of type '1:n'.<br/>Generated property for entity OrderFreightHeader, field OrderFreightDetails.</summary>
        [TypeContainedAttribute(typeof(OrderFreightDetailEntity))]
        public virtual EntityCollection<OrderFreightDetailEntity> OrderFreightDetails
        {
            get
            {
                return GetOrCreateEntityCollection<OrderFreightDetailEntity, OrderFreightDetailEntityFactory>("OrderFreightHeader", true, false, ref _orderFreightDetails);
            }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'PurchorderEntity' which are related to this entity via a relation of type '1:n'.<br/>Generated property for entity OrderFreightHeader, field Purchorders.</summary>
        [TypeContainedAttribute(typeof(PurchorderEntity))]
        public virtual EntityCollection<PurchorderEntity> Purchorders
        {
            get
            {
                return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("OrderFreightHeader", true, false, ref _purchorders);
            }
        }

        /// <summary> Gets / sets related entity of type 'OrderDeliveryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>Generated property for entity OrderFreightHeader, field OrderDelivery.</summary>
        [Browsable(false)]
        public virtual OrderDeliveryEntity OrderDelivery
        {
            get
            {
                return _orderDelivery;
            }
            set
            {
                // During deserialization, the related entity is only re-linked locally, without
                // going through the navigator logic, because the other side may not be fully
                // rebuilt yet.
                if(this.IsDeserializing)
                {
                    SetupSyncOrderDelivery(value);
                }
                else
                {
                    // Outside deserialization, the navigator keeps both sides consistent: this
                    // header is added to the delivery's OrderFreightHeaders and the previous
                    // delivery is unlinked.
                    SetSingleRelatedEntityNavigator(value, "OrderFreightHeaders", "OrderDelivery", _orderDelivery, true);
                }
            }
        }



        /// <summary> Returns true if this entity is a sub-type of another entity. </summary>
        protected override bool LLBLGenProIsSubType
        {
            get
            {
                return false;
            }
        }
        
        /// <summary> Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get
            {
                return InheritanceHierarchyType.None;
            }
        }

        /// <summary>Gets the value of the Entity Type integer for this entity.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get
            {
                return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity;
            }
        }
        #endregion
        #region Custom Entity code (ValidationMetaData etc.)
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

        #region MemberNames class

        /// <summary>
        /// Property name container class for static usage of property names in e.g. the PropertyChangedEvent
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name OrderDelivery</summary>
            public static readonly string OrderDelivery = "OrderDelivery";
            /// <summary>Member name OrderFreightCargos</summary>
            public static readonly string OrderFreightCargos = "OrderFreightCargos";
            /// <summary>Member name OrderFreightDetails</summary>
            public static readonly string OrderFreightDetails = "OrderFreightDetails";
            /// <summary>Member name Purchorders</summary>
            public static readonly string Purchorders = "Purchorders";
        }

        #endregion

        #region Custom Event Handlers

        private bool _isValid;


        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // Setting the same value again returns early, so ValidationChanged fires only on a
                // real change between valid and invalid.
                if (_isValid == value)
                {
                    return;
                }

                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ValidateThis()
        {
            // Each rule is keyed by field name and returns an error message, where null or empty
            // means the field passed. A failing rule records its message against that field and
            // raises a property change so bound controls can show it.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when the per-field error store is absent or empty,
            // so errors set by SetRelatedEntityFieldError or by earlier runs also block the save,
            // not just the rules evaluated in this pass.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


        void SetAuditFields()
        {
            // The user service is resolved from the Common Service Locator on every save, so a
            // service must be registered before any save that is not bypassed, or the lookup
            // fails.
            Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            // Audit columns are found by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Created fields are set only on insert, while
            // updated fields are set on every save, insert included. On this entity only
            // OfhUpdatedBy and OfhUpdatedOn match.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    //Insert
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the by-fields keep their existing
                        // value instead of being cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stored stamps follow the
                        // clock zone of the machine that saves.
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
        /// This is set per instance and is false by default, so auditing runs unless a caller turns
        /// it off for this entity.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Will be called when this IEntity object is about to be saved, just before the actual save procedure is started. 
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //When validation fails prevent entity from saving an raise an ORM exception.

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamps are set, so the stamped updated-by and
            // updated-on values are in place when the rules read the fields. A failure throws
            // before any key is generated, so an invalid new entity never uses up a generated key.
            if (!ValidateThis())
            {
                var dataErrors = new StringBuilder();

                // Every recorded field error goes on its own line after the fixed message. If no
                // errors are stored, the exception carries only the fixed text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorInfo in DataErrorInfoErrorsPerField)
                    {
                        dataErrors.Append(Environment.NewLine);
                        dataErrors.Append(errorInfo.Value);
                    }
                }

                // Throwing from OnBeforeEntitySave stops the save, and the exception carries this
                // entity so callers can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataErrors, this);
            }
                     
            //Check if entity has Primary Key field of type String. If value is not set,
            //Genderate PK identifer using primary key generator service, provided that this Primary Key is a EvraTo Standard identifier.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if ((string)this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator service decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without a generated value.
                            if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue = primaryKeyGeneratorService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Lets code outside the entity, such as checks on related rows, add a field error. That
        /// error then counts in ValidateThis and blocks the next save until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            // The property change makes bound controls re-read the error for that field.
            OnPropertyChanged(fieldname);  // triggers notification of property change to Form controls, ignored by anything but a Windows.Form.

        }



        /// <summary> Initializes the class members of this entity. </summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
            OnInitClassMembersComplete();
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this OrderFreightHeaderEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields are passed, a fresh set is created, so the entity starts as new with
            // empty values.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            // Fields and validator must be set before the members are initialized, because
            // dependency injection and the completion hook may read them.
            InitClassMembers();
            OnInitialized();
        }

        /// <summary> Called when the initialization of this entity has been completed.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary> Handles property changed events of related entities which are directly referenced by this entity. Will sync PK <-> FK fields when applicable</summary>
        /// <param name="sender">sender of this event, the object which has to be an entity of type OrderDeliveryEntity</param>
        /// <param name="e">empty arguments</param>
        private void OnOrderDeliveryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        #region Included Code

        #endregion
        #endregion

        #region Custom Sync functionality

        /// <summary> Desetup the sync for member variable _orderDelivery via the passed in IEntityRelation. </summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's DesetupSync method passing in false for the relatedEntityOppositeSyncLogicActive parameter</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. When passing true, the related entity is still refetched when asked for</param>
        private void DesetupSyncOrderDelivery(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity(_orderDelivery, new PropertyChangedEventHandler( OnOrderDeliveryPropertyChanged ), "OrderDelivery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightHeaderRelations.OrderDeliveryEntityUsingOfhFromStatic, true, signalRelatedEntity, "OrderFreightHeaders", resetFKFields, new int[] { (int)OrderFreightHeaderFieldIndex.OfhFrom } ); _orderDelivery = null; }

        /// <summary> setups the sync logic for member _orderDelivery </summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncOrderDelivery(IEntityCore relatedEntity)
        {
            // Re-assigning the same instance is a no-op. Otherwise the old delivery is unhooked
            // and its FK field is reset first, so the header never stays bound to two deliveries
            // at once.
            if(_orderDelivery!=relatedEntity)
            {
                DesetupSyncOrderDelivery(true, true);
                _orderDelivery = (OrderDeliveryEntity)relatedEntity;
                // Hooks the delivery so OfhFrom is synced from its primary key, including after
                // the delivery is saved and receives its key.
                this.PerformSetupSyncRelatedEntity(_orderDelivery, new PropertyChangedEventHandler( OnOrderDeliveryPropertyChanged ), "OrderDelivery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightHeaderRelations.OrderDeliveryEntityUsingOfhFromStatic, true, new string[] {  } );
            }
        }
        #endregion


    }
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
    // __LLBLGENPRO_USER_CODE_REGION_END
}
