using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'PpmcbmtaskCondition'.<br/><br/></summary>
    [global::System.Serializable]
    public class PpmcbmtaskConditionEntity : CommonEntityBase
    {
        private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity> _ppmcbmconditionalTriggerJobs;
        private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity> _ppmcbmtaskThresholdValues;
        private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity> _ppmScheduleTaskCbmThresholdValues;
        private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> _ppmworkOrderHistoryExtraInfos;
        private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity> _ppmworkOrderHistoryCbmdetails;
        private PpmCbmTaskEntity _ppmCbmTask;
        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        private bool _isValid;
        private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules =
            new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static PpmcbmtaskConditionEntity()
        {
            // Runs once per AppDomain, before any instance exists, so the static dictionaries are
            // never null when they are read.
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public PpmcbmtaskConditionEntity() : base("PpmcbmtaskConditionEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PpmcbmtaskConditionEntity(IEntityFields2 fields) : base("PpmcbmtaskConditionEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this PpmcbmtaskConditionEntity</param>
        public PpmcbmtaskConditionEntity(IValidator validator) : base("PpmcbmtaskConditionEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="tcmId">PK value for PpmcbmtaskCondition which data should be fetched into this PpmcbmtaskCondition object</param>
        public PpmcbmtaskConditionEntity(System.String tcmId) : base("PpmcbmtaskConditionEntity")
        {
            InitClassEmpty(null, null);
            // Only sets the key value. Nothing is fetched from the database here; an adapter fetch
            // must follow.
            this.TcmId = tcmId;
        }

        /// <summary> CTor</summary>
        /// <param name="tcmId">PK value for PpmcbmtaskCondition which data should be fetched into this PpmcbmtaskCondition object</param>
        /// <param name="validator">The custom validator object for this PpmcbmtaskConditionEntity</param>
        public PpmcbmtaskConditionEntity(System.String tcmId, IValidator validator) : base("PpmcbmtaskConditionEntity")
        {
            InitClassEmpty(validator, null);
            this.TcmId = tcmId;
        }

        /// <summary> Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected PpmcbmtaskConditionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Under Fast serialization, GetObjectData writes none of these members, so none are
            // read here. The two methods must keep the same condition and the same key names.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A collection that was empty, or belonged to an entity marked for deletion, was
                // written as null. It is recreated empty on first access through its property.
                _ppmcbmconditionalTriggerJobs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity>)info.GetValue("_ppmcbmconditionalTriggerJobs", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity>));
                _ppmcbmtaskThresholdValues = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity>)info.GetValue("_ppmcbmtaskThresholdValues", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity>));
                _ppmScheduleTaskCbmThresholdValues = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>)info.GetValue("_ppmScheduleTaskCbmThresholdValues", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>));
                _ppmworkOrderHistoryExtraInfos = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
                _ppmworkOrderHistoryCbmdetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>)info.GetValue("_ppmworkOrderHistoryCbmdetails", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>));
                _ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
                // Event handlers are not serialized, so the AfterSave subscription on the related
                // task has to be attached again after deserializing.
                if(_ppmCbmTask!=null)
                {
                    _ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                // Runs only after every member is restored, because it reconnects field
                // information for the deserialized state.
                this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
        /// <param name="fieldIndex">The fieldindex.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // When CbtId is changed directly, the loaded PpmCbmTask no longer matches the key. It
            // is dereferenced without resetting the FK, so the new CbtId value stays.
            switch((PpmcbmtaskConditionFieldIndex)fieldIndex)
            {
                case PpmcbmtaskConditionFieldIndex.CbtId:
                    // The task is signalled so that it removes this condition from its own
                    // collection.
                    DesetupSyncPpmCbmTask(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "PpmCbmTask":
                    // Prefetch results for the task go through the property setter, so sync with
                    // the other side is set up as for a normal assignment.
                    this.PpmCbmTask = (PpmCbmTaskEntity)entity;
                    break;
                case "PpmcbmconditionalTriggerJobs":
                    this.PpmcbmconditionalTriggerJobs.Add((PpmcbmconditionalTriggerJobEntity)entity);
                    break;
                case "PpmcbmtaskThresholdValues":
                    this.PpmcbmtaskThresholdValues.Add((PpmcbmtaskThresholdValueEntity)entity);
                    break;
                case "PpmScheduleTaskCbmThresholdValues":
                    this.PpmScheduleTaskCbmThresholdValues.Add((PpmScheduleTaskCbmThresholdValueEntity)entity);
                    break;
                case "PpmworkOrderHistoryExtraInfos":
                    this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)entity);
                    break;
                case "PpmworkOrderHistoryCbmdetails":
                    this.PpmworkOrderHistoryCbmdetails.Add((PpmworkOrderHistoryCbmdetailEntity)entity);
                    break;
                default:
                    // Names not handled here are passed to the partial hook, so added navigators
                    // can be filled by prefetching.
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return PpmcbmtaskConditionEntity.GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
        /// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
        /// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown name returns an empty collection, not null. The prefetch getters index
            // [0] and would fail on a name not listed here.
            switch(fieldName)
            {
                case "PpmCbmTask":
                    toReturn.Add(PpmcbmtaskConditionEntity.Relations.PpmCbmTaskEntityUsingCbtId);
                    break;
                case "PpmcbmconditionalTriggerJobs":
                    toReturn.Add(PpmcbmtaskConditionEntity.Relations.PpmcbmconditionalTriggerJobEntityUsingTcmId);
                    break;
                case "PpmcbmtaskThresholdValues":
                    toReturn.Add(PpmcbmtaskConditionEntity.Relations.PpmcbmtaskThresholdValueEntityUsingTcmId);
                    break;
                case "PpmScheduleTaskCbmThresholdValues":
                    toReturn.Add(PpmcbmtaskConditionEntity.Relations.PpmScheduleTaskCbmThresholdValueEntityUsingTcmId);
                    break;
                case "PpmworkOrderHistoryExtraInfos":
                    toReturn.Add(PpmcbmtaskConditionEntity.Relations.PpmworkOrderHistoryExtraInfoEntityUsingTcmId);
                    break;
                case "PpmworkOrderHistoryCbmdetails":
                    toReturn.Add(PpmcbmtaskConditionEntity.Relations.PpmworkOrderHistoryCbmdetailEntityUsingTcmId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
        /// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
        /// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // This entity declares no one-way relations, so the answer comes from the base class.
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
                case "PpmCbmTask":
                    // Only the many-to-one side needs sync setup. Collection members are just
                    // added.
                    SetupSyncPpmCbmTask(relatedEntity);
                    break;
                case "PpmcbmconditionalTriggerJobs":
                    this.PpmcbmconditionalTriggerJobs.Add((PpmcbmconditionalTriggerJobEntity)relatedEntity);
                    break;
                case "PpmcbmtaskThresholdValues":
                    this.PpmcbmtaskThresholdValues.Add((PpmcbmtaskThresholdValueEntity)relatedEntity);
                    break;
                case "PpmScheduleTaskCbmThresholdValues":
                    this.PpmScheduleTaskCbmThresholdValues.Add((PpmScheduleTaskCbmThresholdValueEntity)relatedEntity);
                    break;
                case "PpmworkOrderHistoryExtraInfos":
                    this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
                    break;
                case "PpmworkOrderHistoryCbmdetails":
                    this.PpmworkOrderHistoryCbmdetails.Add((PpmworkOrderHistoryCbmdetailEntity)relatedEntity);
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
                case "PpmCbmTask":
                    // The FK is reset here because the task itself is being unset, not replaced by
                    // a new key value.
                    DesetupSyncPpmCbmTask(false, true);
                    break;
                case "PpmcbmconditionalTriggerJobs":
                    this.PerformRelatedEntityRemoval(this.PpmcbmconditionalTriggerJobs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmcbmtaskThresholdValues":
                    this.PerformRelatedEntityRemoval(this.PpmcbmtaskThresholdValues, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmScheduleTaskCbmThresholdValues":
                    this.PerformRelatedEntityRemoval(this.PpmScheduleTaskCbmThresholdValues, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmworkOrderHistoryExtraInfos":
                    this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "PpmworkOrderHistoryCbmdetails":
                    this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryCbmdetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Dependants such as threshold values and trigger jobs are not listed here. Their
            // order in a recursive save comes from their own entities pointing at this one.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // The parent task is returned so that a recursive save writes it before this row. Its
            // CbtId must exist before this row can reference it.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_ppmCbmTask!=null)
            {
                toReturn.Add(_ppmCbmTask);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
        /// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.PpmcbmconditionalTriggerJobs);
            toReturn.Add(this.PpmcbmtaskThresholdValues);
            toReturn.Add(this.PpmScheduleTaskCbmThresholdValues);
            toReturn.Add(this.PpmworkOrderHistoryExtraInfos);
            toReturn.Add(this.PpmworkOrderHistoryCbmdetails);
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Empty collections and every related data of a deleted entity are sent as null,
                // which keeps the payload small. The reader must accept null for each key.
                info.AddValue("_ppmcbmconditionalTriggerJobs", ((_ppmcbmconditionalTriggerJobs!=null) && (_ppmcbmconditionalTriggerJobs.Count>0) && !this.MarkedForDeletion)?_ppmcbmconditionalTriggerJobs:null);
                info.AddValue("_ppmcbmtaskThresholdValues", ((_ppmcbmtaskThresholdValues!=null) && (_ppmcbmtaskThresholdValues.Count>0) && !this.MarkedForDeletion)?_ppmcbmtaskThresholdValues:null);
                info.AddValue("_ppmScheduleTaskCbmThresholdValues", ((_ppmScheduleTaskCbmThresholdValues!=null) && (_ppmScheduleTaskCbmThresholdValues.Count>0) && !this.MarkedForDeletion)?_ppmScheduleTaskCbmThresholdValues:null);
                info.AddValue("_ppmworkOrderHistoryExtraInfos", ((_ppmworkOrderHistoryExtraInfos!=null) && (_ppmworkOrderHistoryExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryExtraInfos:null);
                info.AddValue("_ppmworkOrderHistoryCbmdetails", ((_ppmworkOrderHistoryCbmdetails!=null) && (_ppmworkOrderHistoryCbmdetails.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryCbmdetails:null);
                // The parent task is dropped from the payload of an entity marked for deletion, so
                // its graph is not carried along.
                info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
            }
            // The base class serializes the fields and state after the members above. It runs in
            // both Fast and normal modes.
            base.GetObjectData(info, context);
        }

        /// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
        /// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmcbmtaskConditionRelations().GetAllRelations();
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmcbmconditionalTriggerJob' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmcbmconditionalTriggerJobs()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Matches on this entity's current TcmId, so the bucket should be built after the key
            // has been set or generated.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmconditionalTriggerJobFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
            return bucket;
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmcbmtaskThresholdValue' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmcbmtaskThresholdValues()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmtaskThresholdValueFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
            return bucket;
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmScheduleTaskCbmThresholdValue' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmScheduleTaskCbmThresholdValues()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmScheduleTaskCbmThresholdValueFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
            return bucket;
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmworkOrderHistoryExtraInfo' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
            return bucket;
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmworkOrderHistoryCbmdetail' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryCbmdetails()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryCbmdetailFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
            return bucket;
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmCbmTask' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Matches on CbtId, the FK to the parent task, not on this entity's own key.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
            return bucket;
        }

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskConditionEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The base members go first, then these five collections in a fixed order. The Add,
            // Get and Create queue methods must all use this same order, or collections end up in
            // the wrong fields.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(this._ppmcbmconditionalTriggerJobs);
            collectionsQueue.Enqueue(this._ppmcbmtaskThresholdValues);
            collectionsQueue.Enqueue(this._ppmScheduleTaskCbmThresholdValues);
            collectionsQueue.Enqueue(this._ppmworkOrderHistoryExtraInfos);
            collectionsQueue.Enqueue(this._ppmworkOrderHistoryCbmdetails);
        }

        /// <summary>Gets the member collections queue from the queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Each cast depends on the dequeue order matching the enqueue order above.
            this._ppmcbmconditionalTriggerJobs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity>) collectionsQueue.Dequeue();
            this._ppmcbmtaskThresholdValues = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity>) collectionsQueue.Dequeue();
            this._ppmScheduleTaskCbmThresholdValues = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>) collectionsQueue.Dequeue();
            this._ppmworkOrderHistoryExtraInfos = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>) collectionsQueue.Dequeue();
            this._ppmworkOrderHistoryCbmdetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>) collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether the entity has populated member collections</summary>
        /// <returns>true if the entity has populated member collections.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // An empty collection that has already been created still counts as populated. Only a
            // null field counts as not loaded.
            toReturn |=(this._ppmcbmconditionalTriggerJobs != null);
            toReturn |=(this._ppmcbmtaskThresholdValues != null);
            toReturn |=(this._ppmScheduleTaskCbmThresholdValues != null);
            toReturn |=(this._ppmworkOrderHistoryExtraInfos != null);
            toReturn |=(this._ppmworkOrderHistoryCbmdetails != null);
            // The base class is consulted only when none of these five collections exist.
            return toReturn ? true : base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // One flag is taken from requiredQueue per collection, in the same order. When the
            // flag is false, null is queued and the field stays unset until its property is first
            // read.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskThresholdValueEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory))) : null);
        }

        /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
        /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            // The keys must match the navigator names used in SetRelatedEntity and MemberNames.
            // Unloaded members appear with a null value.
            toReturn.Add("PpmCbmTask", _ppmCbmTask);
            toReturn.Add("PpmcbmconditionalTriggerJobs", _ppmcbmconditionalTriggerJobs);
            toReturn.Add("PpmcbmtaskThresholdValues", _ppmcbmtaskThresholdValues);
            toReturn.Add("PpmScheduleTaskCbmThresholdValues", _ppmScheduleTaskCbmThresholdValues);
            toReturn.Add("PpmworkOrderHistoryExtraInfos", _ppmworkOrderHistoryExtraInfos);
            toReturn.Add("PpmworkOrderHistoryCbmdetails", _ppmworkOrderHistoryCbmdetails);
            return toReturn;
        }


        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmcbmtaskConditionRelations Relations
        {
            // A new relations object is created on every access. Cache it in the caller when it is
            // used in a loop.
            get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmcbmtaskConditionRelations(); }
        }


        /// <summary>Gets the custom properties for this entity type</summary>
        /// <remarks>Used by the DataBinding Getters/Setters (PropertyDescriptor), overriding it.</remarks>
        public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }


        /// <summary> The PrefetchPathElement to use for this entity type for fetching the related entity/entities specified.<br/><br/><br/><br/>Used to create a PrefetchPath definition. "Prefetch path containing-object.Create(entityClassType.PrefetchPathAddress1, ...)"</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmcbmconditionalTriggerJobs
        {
            get
            {
                // Relies on GetRelationsForField returning exactly one relation for this name.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmcbmconditionalTriggerJobs")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, 0, null, null, null, null, "PpmcbmconditionalTriggerJobs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

        /// <summary> The PrefetchPathElement to use for this entity type for fetching the related entity/entities specified.<br/><br/><br/><br/>Used to create a PrefetchPath definition. "Prefetch path containing-object.Create(entityClassType.PrefetchPathAddress1, ...)"</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmcbmtaskThresholdValues
        {
            get
            {
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskThresholdValueEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmcbmtaskThresholdValues")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity, 0, null, null, null, null, "PpmcbmtaskThresholdValues", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

        /// <summary> The PrefetchPathElement to use for this entity type for fetching the related entity/entities specified.<br/><br/><br/><br/>Used to create a PrefetchPath definition. "Prefetch path containing-object.Create(entityClassType.PrefetchPathAddress1, ...)"</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmScheduleTaskCbmThresholdValues
        {
            get
            {
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmScheduleTaskCbmThresholdValues")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, 0, null, null, null, null, "PpmScheduleTaskCbmThresholdValues", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

        /// <summary> The PrefetchPathElement to use for this entity type for fetching the related entity/entities specified.<br/><br/><br/><br/>Used to create a PrefetchPath definition. "Prefetch path containing-object.Create(entityClassType.PrefetchPathAddress1, ...)"</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos
        {
            get
            {
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryExtraInfoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

        /// <summary> The PrefetchPathElement to use for this entity type for fetching the related entity/entities specified.<br/><br/><br/><br/>Used to create a PrefetchPath definition. "Prefetch path containing-object.Create(entityClassType.PrefetchPathAddress1, ...)"</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryCbmdetails
        {
            get
            {
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryCbmdetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmworkOrderHistoryCbmdetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, 0, null, null, null, null, "PpmworkOrderHistoryCbmdetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

        /// <summary> The PrefetchPathElement to use for this entity type for fetching the related entity/entities specified.<br/><br/><br/><br/>Used to create a PrefetchPath definition. "Prefetch path containing-object.Create(entityClassType.PrefetchPathAddress1, ...)"</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmTask
        {
            get
            {
                // This is the many-to-one path, so it uses an untyped collection of PpmCbmTask
                // rows, matched on CbtId.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom, entitytype specific properties for this entity type</summary>
		/// <remarks>Used by the DataBinding Getters/Setters (PropertyDescriptor), overriding it.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmcbmtaskConditionEntity.CustomProperties;}
		}

		/// <summary>Gets the custom field properties for all fields of this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom field properties for all fields of this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmcbmtaskConditionEntity.FieldsCustomProperties;}
		}

		/// <summary>The CbtId property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."CbtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, PrimaryKey, NoIdentity</remarks>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PpmcbmtaskConditionFieldIndex.CbtId, true); }

			// CbtId is the FK to the parent task. Changing it drops a loaded PpmCbmTask through
			// PerformDesyncSetupFKFieldChange.
			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.CbtId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmcbmtaskConditionFieldIndex.Rowguid, true); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.Rowguid, value); }
		}

		/// <summary>The TcmColor property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmColor".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.String TcmColor
		{
			get { return (System.String)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmColor, true); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmColor, value); }
		}

		/// <summary>The TcmDeleted property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.Nullable<System.Boolean> TcmDeleted
		{
			// Nullable in the table, so null means the flag was never set, distinct from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmDeleted, false); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmDeleted, value); }
		}

		/// <summary>The TcmDescription property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.String TcmDescription
		{
			get { return (System.String)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmDescription, true); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmDescription, value); }
		}

		/// <summary>The TcmId property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, PrimaryKey, NoIdentity</remarks>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmId, true); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmId, value); }
		}

		/// <summary>The TcmSortOrder property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmSortOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.Nullable<System.Int32> TcmSortOrder
		{
			// Nullable, so code that sorts conditions has to handle rows with no order.
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmSortOrder, false); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmSortOrder, value); }
		}

		/// <summary>The TcmUpdatedBy property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.String TcmUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmUpdatedBy, true); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmUpdatedBy, value); }
		}

		/// <summary>The TcmUpdatedOn property of the Entity PpmcbmtaskCondition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmcbmtaskCondition"."TcmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NoPrimaryKey, NoIdentity</remarks>
		public virtual System.DateTime TcmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmcbmtaskConditionFieldIndex.TcmUpdatedOn, true); }

			set	{ SetValue((int)PpmcbmtaskConditionFieldIndex.TcmUpdatedOn, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmcbmtaskCondition.PpmcbmconditionalTriggerJobs - PpmcbmconditionalTriggerJob.TcmId (1:n)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity> PpmcbmconditionalTriggerJobs
		{
			// Created lazily on first read, so reading the property always yields a collection,
			// even when nothing was fetched.
			get	{ return GetOrCreateEntityCollection<PpmcbmconditionalTriggerJobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory>("PpmcbmtaskCondition", true, false, ref _ppmcbmconditionalTriggerJobs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmcbmtaskCondition.PpmcbmtaskThresholdValues - PpmcbmtaskThresholdValue.TcmId (1:n)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity> PpmcbmtaskThresholdValues
		{
			get	{ return GetOrCreateEntityCollection<PpmcbmtaskThresholdValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskThresholdValueEntityFactory>("PpmcbmtaskCondition", true, false, ref _ppmcbmtaskThresholdValues); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmcbmtaskCondition.PpmScheduleTaskCbmThresholdValues - PpmScheduleTaskCbmThresholdValue.TcmId (1:n)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity> PpmScheduleTaskCbmThresholdValues
		{
			get	{ return GetOrCreateEntityCollection<PpmScheduleTaskCbmThresholdValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory>("PpmcbmtaskCondition", true, false, ref _ppmScheduleTaskCbmThresholdValues); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmcbmtaskCondition.PpmworkOrderHistoryExtraInfos - PpmworkOrderHistoryExtraInfo.TcmId (1:n)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryExtraInfoEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos
		{
			get	{ return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory>("PpmcbmtaskCondition", true, false, ref _ppmworkOrderHistoryExtraInfos); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmcbmtaskCondition.PpmworkOrderHistoryCbmdetails - PpmworkOrderHistoryCbmdetail.TcmId (1:n)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryCbmdetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryCbmdetailEntity> PpmworkOrderHistoryCbmdetails
		{
			get	{ return GetOrCreateEntityCollection<PpmworkOrderHistoryCbmdetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory>("PpmcbmtaskCondition", true, false, ref _ppmworkOrderHistoryCbmdetails); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PpmcbmtaskCondition.PpmCbmTask - PpmCbmTask.CbtId (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			// During deserialization the reference is wired directly, without signalling the other
			// side, because that side's collection is being rebuilt at the same time.
			set { if(base.IsDeserializing) { SetupSyncPpmCbmTask(value); } else {
					// Outside deserialization the base class also updates the task's
					// PpmcbmtaskConditions collection and CbtId.
					SetSingleRelatedEntityNavigator(value, "PpmcbmtaskConditions", "PpmCbmTask", _ppmCbmTask, true); } }
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (false);}
		}
		
		/// <summary>Gets the type of this entity instance as a numeric value (read only).</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity; }
		}
				
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
            global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            // Every field gets an entry, even an empty one, so a lookup by field name finds it and
            // does not throw.
            _fieldsCustomProperties.Add("CbtId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmColor", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmDeleted", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmDescription", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmSortOrder", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmUpdatedBy", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("TcmUpdatedOn", fieldHashtable);
        }
		#endregion
		
		/// <summary> Removes the sync logic for member _ppmCbmTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			// Called with a null _ppmCbmTask when nothing was linked. The field is cleared
			// afterwards in every case.
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskConditionRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PpmcbmtaskConditions", resetFKFields, new int[] { (int)PpmcbmtaskConditionFieldIndex.CbtId } );		
			_ppmCbmTask = null;
		}
		
		/// <summary> setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the sync is not torn down and
			// rebuilt.
			if(_ppmCbmTask!=relatedEntity)
			{		
				// The old task is detached first, signalled and with its FK reset, so it never
				// keeps this condition in its collection after it has been replaced.
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				// Subscribes to the new task's changes and links CbtId to its key through the
				// CbtId relation.
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskConditionRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Called when a particular entity instance property value is set</summary>
		/// <remarks> Note that the values of myEntity may not yet be the new values</remarks>
        void OnPpmCbmTaskPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
			string propName = e.PropertyName;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
		    this.PerformDependencyInjection();
		    OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmcbmtaskConditionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		    // When no fields are passed, a fresh set is created, so the entity starts as new with
		    // no values.
		    this.Fields = fields ?? CreateFields();
		    this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can use both.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>Required for data-binding. Checks for changes and notifies. Do not use!</summary>
        public event global::System.EventHandler ValidationChanged;
        /// <summary>
        /// Gets or sets a bool value indicating whether the entity is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validations with the same outcome do not notify bound controls.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Validates this entity. Returns true if successful, otherwise false.
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error message for its field. Null or empty means the field
            // passed. Only failing fields get an error set and a change notification.
            foreach (var fieldName in _validationRules.Keys)
            {
                var results = _validationRules[fieldName]();
                if (!string.IsNullOrEmpty(results))
                {
                    SetEntityFieldError(fieldName, results, false);
                    OnPropertyChanged(fieldName);
                }
            }
            // Validity is read from the whole error dictionary. Errors recorded by other means,
            // such as SetRelatedEntityFieldError, also make the entity invalid, not just the rules
            // run above.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        
        /// <summary>
        /// Stamps audit fields by matching the end of each field name, not by naming fields
        /// directly. Here TcmUpdatedBy and TcmUpdatedOn match the "UpdatedBy" and "UpdatedOn"
        /// suffixes. No field here ends in "CreatedBy" or "CreatedOn", so the new-record branch
        /// changes nothing for this entity.
        /// </summary>
        private void SetAuditFields()
        {
            //get the current user service class
            var ctxService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            //iterate through fields for auditing purposes
            foreach (var name in Fields.GetFieldNames())
            {
                //if the record is new
                if (IsNew)
                {
                    //check is a created by
                    if (name.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept rather
                        // than overwritten with null.
                        if (ctxService.GetCurrentUser().UserId != null)
                        {
                            Fields[name].CurrentValue = ctxService.GetCurrentUser().UserId;
                        }
                    }

                    //check if a createdon
                    if (name.EndsWith("CreatedOn"))
                    {
                        Fields[name].CurrentValue = System.DateTime.Now;
                    }
                }

                //check if updatedby
                if (name.EndsWith("UpdatedBy"))
                {
                    if (ctxService.GetCurrentUser().UserId != null)
                    {
                        Fields[name].CurrentValue = ctxService.GetCurrentUser().UserId;
                    }
                }

                if (name.EndsWith("UpdatedOn"))
                {
                    // Uses local server time from DateTime.Now, not UTC.
                    Fields[name].CurrentValue = System.DateTime.Now;
                }
            }
        }
		/// <summary>
		/// When true, OnBeforeEntitySave leaves all CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
		/// fields untouched.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();

            // Audit stamping is skipped only when a caller sets ByPassAutoAuditing. That caller
            // then owns TcmUpdatedBy and TcmUpdatedOn, both of which are mapped NotNullable.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules see the audit values that are about
            // to be saved. It runs before key generation, so a failed save never uses up a
            // generated key.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var x in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(x.Value);

                    }
                }
                // Saving stops here when any rule or field error is present. The message lists one
                // error per line, taken from DataErrorInfoErrorsPerField, and the entity is
                // attached to the exception so the caller can inspect it.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb, this);
            }

            //Id generation
            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field, of
                // type string, whose current value is null. In every other case the key is left
                // exactly as the caller set it.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var genSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the null key is left in place for
                            // the save to deal with.
                            if (genSvc.IsEvraToStandardIdentifier(this))
                            {
                                var pk = genSvc.GeneratePrimaryKey(this);
                                // The key is written only after every check has passed, right
                                // before the insert.
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the entity and raises the change
        /// notification for it. Such an error makes the next ValidateThis, and therefore the next
        /// save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		public static class MemberNames
		{
			/// <summary>
			/// These strings must stay in step with the case labels in SetRelatedEntityProperty,
			/// GetRelationsForField and SetRelatedEntity.
			/// </summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";
			public static readonly string PpmcbmconditionalTriggerJobs = "PpmcbmconditionalTriggerJobs";
			public static readonly string PpmcbmtaskThresholdValues = "PpmcbmtaskThresholdValues";
			public static readonly string PpmScheduleTaskCbmThresholdValues = "PpmScheduleTaskCbmThresholdValues";
			public static readonly string PpmworkOrderHistoryExtraInfos = "PpmworkOrderHistoryExtraInfos";
			public static readonly string PpmworkOrderHistoryCbmdetails = "PpmworkOrderHistoryCbmdetails";
		}
    }
}
