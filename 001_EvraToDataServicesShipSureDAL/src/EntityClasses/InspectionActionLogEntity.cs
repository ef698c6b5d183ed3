using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'InspectionActionLog'.<br/><br/>
    /// </summary>
    [Serializable]
    public class InspectionActionLogEntity : CommonEntityBase
    {
        private DefectWorkOrderEntity _defectWorkOrder;

        #region Statics

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>All names of relationships and their member names in this entity.</summary>
        public static class MemberNames
        {
            /// <summary>Member name DefectWorkOrder</summary>
            public static readonly string DefectWorkOrder = "DefectWorkOrder";
        }

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
        static InspectionActionLogEntity()
        {
            // The per-field property tables are filled once per type, before any instance or
            // derived instance exists.
            SetupCustomPropertyHashtables();
        }
        #endregion

        /// <summary> Initializes a new instance of the <see cref="InspectionActionLogEntity"/> .</summary>
        public InspectionActionLogEntity():base("InspectionActionLogEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> Initializes a new instance of the <see cref="InspectionActionLogEntity"/> </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public InspectionActionLogEntity(IEntityFields2 fields):base("InspectionActionLogEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> Initializes a new instance of the <see cref="InspectionActionLogEntity"/> using a custom validator</summary>
        /// <param name="validator">Custom validator implementation.</param>
        public InspectionActionLogEntity(IValidator validator):base("InspectionActionLogEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="InspectionActionLogEntity"/></summary>
        /// <param name="dacId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="defId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="vesId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="vstId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        public InspectionActionLogEntity(System.String dacId, System.String defId, System.String vesId, System.String vstId):base("InspectionActionLogEntity")
        {
            InitClassEmpty(null, null);
            this.DacId = dacId;
            this.DefId = defId;
            this.VesId = vesId;
            this.VstId = vstId;
        }

        /// <summary> Initializes a new instance of the <see cref="InspectionActionLogEntity"/> using a custom validator</summary>
        /// <param name="dacId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="defId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="vesId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="vstId">PK value for InspectionAction which data should be fetched into this InspectionActionLog object</param>
        /// <param name="validator">The custom validator object for this InspectionActionLogEntity</param>
        public InspectionActionLogEntity(System.String dacId, System.String defId, System.String vesId, System.String vstId, IValidator validator):base("InspectionActionLogEntity")
        {
            InitClassEmpty(validator, null);
            this.DacId = dacId;
            this.DefId = defId;
            this.VesId = vesId;
            this.VstId = vstId;
        }

        /// <summary> Private constructor, for (de)serialization</summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected InspectionActionLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Validation rules are not serialized. A deserialized entity starts with an empty rule
            // set.
            _validationRules = new Dictionary<string, Func<string>>();
            // With fast serialization the related work order is neither read here nor written in
            // GetObjectData. A deserialized copy then has no DefectWorkOrder and relies on DwoId
            // alone.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // The key name must match the one written in GetObjectData.
                _defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
                if(_defectWorkOrder!= null)
                {
                    // The after-save handler is attached again by hand because event handlers are
                    // not serialized.
                    _defectWorkOrder.AfterSave += new EventHandler(OnEntityAfterSave);
                }

                // This is called only in the non-fast branch, after the related entity has been
                // restored, so the fix-up sees the relation.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when a field changes which is a FK and there are one or more 1:1 relations defined.</summary>
        /// <param name="fieldIndex">The fieldIndex.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((InspectionActionLogFieldIndex)fieldIndex)
            {
                case InspectionActionLogFieldIndex.DwoId:
                    // When DwoId is changed directly, the loaded work order no longer matches the
                    // FK. Detaching it here with resetFKFields false keeps the new DwoId value.
                    DesetupSyncDefectWorkOrder(true, false);
                    break;

                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as a related entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "DefectWorkOrder":
                    this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
                    break;

                default:
					OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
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
                case "DefectWorkOrder":
                    // Only the "DefectWorkOrder" name maps to a relation. Any other name returns
                    // an empty collection, not null.
                    toReturn.Add(Relations.DefectWorkOrderEntityUsingDwoId);
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
        /// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
        /// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "DefectWorkOrder":
                    SetupSyncDefectWorkOrder(relatedEntity);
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
                case "DefectWorkOrder":
                    // Unlinking resets the DwoId FK, but the related side is not signalled again,
                    // because it started the unlink.
                    DesetupSyncDefectWorkOrder(false, true);
                    break;
            }
        }

        /// <summary>Gets a list of all directly related entities and itself as list of IEntity2 instances, PLUS the entities related to those entities. Used by the validation code</summary>
        /// <returns>List with all directly and indirectly related entities, which are in need of a validation run</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary>Gets a list of all directly related entities as list of IEntity2 instances. Doesn't include indirectly or self, recursively, related entities. Used by the validation code.</summary>
        /// <returns>List with all directly entities as IEntity2 instances, which are in need of a save, delete or validation run.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            var toReturn = new List<IEntity2>();

            // The linked work order is included so that it is validated and saved along with this
            // entry. With no work order loaded the list is empty.
            if(_defectWorkOrder != null)
            {
                toReturn.Add(_defectWorkOrder);
            }

            // __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary>Gets a collection of all referenced entities, entities referenced by the referenced entities etc. as a list of IEntityCollection2 instances. Used by the validator for recursive validation</summary>
        /// <returns>Collection with all entity collection with referenced entities</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion is serialized without its work order, so the
                // deleted entity does not carry the related graph along.
                info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion ? _defectWorkOrder : null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
        /// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new InspectionActionLogRelations().GetAllRelations();
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DefectWorkOrder' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The predicate is built from the current DwoId value. A null DwoId yields a bucket
            // that compares against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
            return bucket;
        }

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(InspectionActionLogEntityFactory));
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
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("DefectWorkOrder", _defectWorkOrder);
            return toReturn;
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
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
            // Each field gets its own empty table. The names must match the property names, since
            // lookups are by those names.
            _fieldsCustomProperties.Add("DacActDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacAction", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacClear", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DacUserId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DefId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DwoId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VstId", fieldHashtable);
        }

        /// <summary> Removes the sync logic for member _defectWorkOrder</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_defectWorkOrder, new PropertyChangedEventHandler(OnDefectWorkOrderPropertyChanged), "DefectWorkOrder", StaticInspectionActionLogRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "InspectionActionLogs", resetFKFields, new int[] { (int)InspectionActionLogFieldIndex.DwoId });
            // The field is cleared only after the desync call, which needs the old instance to
            // remove its handler.
            _defectWorkOrder = null;
        }

        /// <summary> setups the sync logic for member _defectWorkOrder</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
        {
            // Assigning the same instance is a no-op. A different one first detaches the old work
            // order, including its FK, before the new one is linked.
            if(_defectWorkOrder != relatedEntity)
            {
                // Detaching before the field is replaced is needed, because the detach works on
                // the current _defectWorkOrder instance.
                DesetupSyncDefectWorkOrder(true, true);
                _defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_defectWorkOrder, new PropertyChangedEventHandler(OnDefectWorkOrderPropertyChanged), "DefectWorkOrder", StaticInspectionActionLogRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] { });
            }
        }

        /// <summary>Handles property change events of properties in a related entity.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDefectWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this InspectionActionLogEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Supplied fields are used as given. Otherwise a fresh empty field set makes this a
            // new entity.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            // Members are set up only after the fields and validator exist, because injection and
            // the completion hook may read them.
            InitClassMembers();
            OnInitialized();
        }

        #region Class Property Declarations
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static InspectionActionLogRelations Relations
        {
            // A new relations object is returned on every access.
            get { return new InspectionActionLogRelations(); }
        }

        /// <summary>Gets the custom properties for this entity type</summary>
        /// <returns>A Dictionary with per fieldname (key) a collection of custom property key/value pairs</returns>
        public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

        /// <summary> Retrieves all related entities of type 'DefectWorkOrderEntity', using a relation of type 'n:1'</summary>
        /// <returns>A new IPrefetchPathElement2 object</returns>
        public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
        {
            // The related collection is fetched through the relation on DwoId and joins as
            // many-to-one, so each entry gets at most one work order.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionActionLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", RelationType.ManyToOne);}
        }

        /// <summary>Gets the custom properties for the type of this entity instance</summary>
        /// <returns>A Dictionary with per fieldname (key) a collection of custom property key/value pairs</returns>
        /// <remarks>Property is for use in (Web)Databinding scenarios</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
        /// <summary>Gets the custom properties for the fields of this entity type</summary>
        /// <returns>A Dictionary with per fieldname (key) a collection of custom property key/value pairs</returns>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
        /// <summary>Gets the custom properties for the fields of the type of this entity instance</summary>
        /// <returns>A Dictionary with per fieldname (key) a collection of custom property key/value pairs</returns>
        /// <remarks>Property is for use in (Web)Databinding scenarios</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

        /// <summary> The DacActDate property of the Entity InspectionActionLog</summary>
        public virtual Nullable<System.DateTime> DacActDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)InspectionActionLogFieldIndex.DacActDate, false); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacActDate, value); }
        }

        /// <summary> The DacAction property of the Entity InspectionActionLog</summary>
        public virtual System.String DacAction
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.DacAction, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacAction, value); }
        }

        /// <summary> The DacClear property of the Entity InspectionActionLog</summary>
        public virtual System.Byte DacClear
        {
            get { return (System.Byte)GetValue((int)InspectionActionLogFieldIndex.DacClear, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacClear, value); }
        }

        /// <summary> The DacDeleted property of the Entity InspectionActionLog</summary>
        public virtual Nullable<System.Boolean> DacDeleted
        {
            get { return (Nullable<System.Boolean>)GetValue((int)InspectionActionLogFieldIndex.DacDeleted, false); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacDeleted, value); }
        }

        /// <summary> The DacId property of the Entity InspectionActionLog</summary>
        public virtual System.String DacId
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.DacId, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacId, value); }
        }

        /// <summary> The DacUpdatedBy property of the Entity InspectionActionLog</summary>
        public virtual System.String DacUpdatedBy
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.DacUpdatedBy, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacUpdatedBy, value); }
        }

        /// <summary> The DacUpdatedOn property of the Entity InspectionActionLog</summary>
        public virtual Nullable<System.DateTime> DacUpdatedOn
        {
            get { return (Nullable<System.DateTime>)GetValue((int)InspectionActionLogFieldIndex.DacUpdatedOn, false); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacUpdatedOn, value); }
        }

        /// <summary> The DacUserId property of the Entity InspectionActionLog</summary>
        public virtual System.String DacUserId
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.DacUserId, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DacUserId, value); }
        }

        /// <summary> The DefId property of the Entity InspectionActionLog</summary>
        public virtual System.String DefId
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.DefId, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DefId, value); }
        }

        /// <summary> The DwoId property of the Entity InspectionActionLog</summary>
        public virtual System.String DwoId
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.DwoId, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.DwoId, value); }
        }

        /// <summary> The Rowguid property of the Entity InspectionActionLog</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)InspectionActionLogFieldIndex.Rowguid, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.Rowguid, value); }
        }

        /// <summary> The VesId property of the Entity InspectionActionLog</summary>
        public virtual System.String VesId
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.VesId, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.VesId, value); }
        }

        /// <summary> The VstId property of the Entity InspectionActionLog</summary>
        public virtual System.String VstId
        {
            get { return (System.String)GetValue((int)InspectionActionLogFieldIndex.VstId, true); }
            set { SetValue((int)InspectionActionLogFieldIndex.VstId, value); }
        }

        /// <summary> Gets / sets related entity of type 'DefectWorkOrderEntity' and returns it, using a relation of type 'n:1'. Not available when using 'DefectWorkOrderEntity' as a sub-type of a hierarchy.</summary>
        /// <remarks>Forces loading of the entity when the property is accessed. To avoid this, use the GetSingle overload with prefetch path.</remarks>
        [System.ComponentModel.Browsable(false)]
        public virtual DefectWorkOrderEntity DefectWorkOrder
        {
            get { return _defectWorkOrder; }
            set
            {
                // During deserialization the relation is wired directly without the navigator
                // logic, because the other side is still being rebuilt.
                if(this.IsDeserializing)
                {
                    SetupSyncDefectWorkOrder(value);
                }
                else
                {
                    // Outside deserialization the navigator keeps both sides in step: this entity
                    // in the work order's InspectionActionLogs and the DwoId FK.
                    SetSingleRelatedEntityNavigator(value, "InspectionActionLogs", "DefectWorkOrder", _defectWorkOrder, true);
                }
            }
        }


        /// <summary> Gets / sets the value of the 'LLBLGenProIsInHierarchyOfType' field.<br/><br/>
        /// 
        /// - isType: True if the entity is in a type hierarchy. Then the entity is of type HierarchyType. <br/>
        /// - isSubType: True if the entity is a subtype of a type hierarchy. Then the entity is of type SubType and the hierarchy type class is specified in the property HierarchyTypeClassName<br/>
        /// - nameOfClass: If isSubType is true, the name of the hierarchy type class is specified here.<br/>
        /// - rootType: If isSubType is false, this property specifies what the root entity is of this hierarchy.<br/>
        /// - isForSelfServicing: not used in this context (but in an older implementation). References to this property will be removed from the templates in a future release.<br/>
        /// % Remarks: hierarchyType is the name of the type in the Enum type HierarchyType.<br/>
        /// <br/></summary>
        /// <remarks> The function returns the HierarchyInfo object for this enum value. If the String Value is empty or invalid, it will 
        /// throw an exception<br/></remarks>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return (InheritanceHierarchyType) Enum.Parse(typeof(InheritanceHierarchyType), "None");}}
        /// <summary>Returns true if this entity is a subtype (child) of a hierarchy</summary>
        /// <remarks>If this property returns true, the property HierarchyTypeClassName can be used to determine how to up-cast this to the right type.</remarks>
        protected override bool LLBLGenProIsSubType {get { return false;}}
        /// <summary>Returns the value of the numeric index, stored during code generation, of the LLBLGenProRuntimeConfiguration.EntityTypeValue enumValue of this entity instance.</summary>
        /// <remarks>This value can be used for a particular implementation of persistence-ignorant entity framework related information retrieval, but should be avoided when a more robust solution is possible, because the stability of this value is not guaranteed when making changes in the LLBLGen Pro Project (renaming the entity or changing the inheritance structure could make this value change)</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionActionLogEntity;}}
        #endregion

        /// <summary>Called after initialization of the entity is complete (so all default values are available).</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized 
            // __LLBLGENPRO_USER_CODE_REGION_END

        }

        /// <summary>Event that is raised when the IsValidEntity property changed. Due to a change in the current value of the entity state, 
        /// for instance, when the property has no longer any errors or has errors again. Do not use this event if you want to catch the event
        /// that notifies you of a change of a specific field, as this event is not raised when the individual fields change, only when one 
        /// or more fields change which results in the IsValidEntity flag to change.</summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>Bool flag which is true if the entity is considered valid, otherwise false. The check is performed with the
        /// current values in the fields of the entity for which a custom validator is attached. </summary>
        public bool IsValidEntity
        {
            get
            { return this._isValid; }
            set
            {
                // The event fires only on an actual change from valid to invalid or back, not on
                // every validation run.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    // The handler is checked for null, so setting the flag with no subscribers is
                    // allowed.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        // __LLBLGENPRO_USER_CODE_REGION_START EntityValidation

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Does the validition of the entity, result is set internaly
        /// </summary>
        /// <returns>Returns true for success, otherwise false</returns>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> p in _validationRules)
            {
                string result = p.Value.Invoke();
                // A rule signals success with a null or empty string. Any other text becomes that
                // field's error message.
                if (!string.IsNullOrEmpty(result))
                {
                    // The key of each rule is used as the field name, so it must match a property
                    // name for the error and the change notification to reach the right field.
                    this.SetEntityFieldError(p.Key, result, false);
                    this.OnPropertyChanged(p.Key);
                }
            }

            // Validity is judged from every field error currently recorded, not only those set by
            // this loop. An error set earlier through SetRelatedEntityFieldError or elsewhere
            // keeps the entity invalid, because nothing here clears errors.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return this.IsValidEntity;

        }

        /// <summary>
        /// Does not use reflection, sets all Modified, CreatedBy, CreatedDate, UpdatedBy and UpdatedOn
        /// </summary>
        private void SetAuditFields()
        {
                // The user service is resolved through the service locator on every save. It must
                // be registered before any entity is saved, or resolution fails before validation
                // runs.
                EvraTo.DataServices.Shared.Interfaces.IContextUserService userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

                // Audit fields are matched by name suffix rather than by index. Of the fields
                // registered for this entity, only DacUpdatedBy and DacUpdatedOn match, so the
                // CreatedBy and CreatedOn branches have nothing to set here.
                foreach (var fieldName in this.Fields.GetFieldNames())
                {

                    if (this.IsNew)
                    {
                        // new record
                        if (fieldName.EndsWith("CreatedBy"))
                            if(userContext.GetCurrentUser().UserId != null)
                                this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;

                        if (fieldName.EndsWith("CreatedOn"))
                            this.Fields[fieldName].CurrentValue = DateTime.Now;

                    }

                    // A null current user id leaves the existing value in place rather than
                    // blanking it.
                    if (fieldName.EndsWith("UpdatedBy"))
                        if (userContext.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;

                    // Local time is used, not UTC, and the value is taken per field, so two
                    // matching fields could differ by a few ticks.
                    if (fieldName.EndsWith("UpdatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;

                }
        }


        /// <summary>
        /// Turns the auditing on or off
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }



        /// <summary>
        /// Ensures that that entity is still valid
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the caller's own audit values are kept and validation
            // and key generation still run.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules see the stamped DacUpdatedBy and
            // DacUpdatedOn values. A failed validation throws, which aborts the save before any
            // key is generated.
            if (!ValidateThis())
            {
                StringBuilder sbErrors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
                    {
                        sbErrors.Append(Environment.NewLine);
                        sbErrors.Append(item.Value);
                    }
                // Each field error is appended on its own line after the fixed message. If
                // DataErrorInfoErrorsPerField is null, only the message is thrown.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
            }

            // The key is generated only after validation has passed. Validation rules on a new
            // entity therefore run while the generated key is not yet set, and an entity that
            // fails validation never consumes a generated key.
            if (this.IsNew)
            {
                // For a new entity DacId is always overwritten here. A value passed to the key
                // constructors is replaced on the first save.
                this.GenerateCustomPrimaryKey();
                if (this.PrimaryKeyFields.Count == 1)
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {


                            // if for whatever reason, the GenerateCustomPrimaryKey did not do the work,
                            // see if the primary key field remains mandatory, and if so use standard generation service

                            IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = identifier;
                            }
                        }
            }
        }

        private void GenerateCustomPrimaryKey()
        {
            // The generator receives the whole entity, so whatever it needs to build the key must
            // already be set when the save begins.
            IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

            // DacId
            this.DacId = primaryKeyGenerator.GeneratePrimaryKey(this);

        }


        /// <summary>
        /// Just a common approach to setting a field error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records the error without a rule, and the property change notification lets
            // bound views show it at once.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }


        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
