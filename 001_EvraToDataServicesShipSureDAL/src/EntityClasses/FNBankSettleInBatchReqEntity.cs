using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'FNBankSettleInBatchReq'.<br/><br/></summary>
    [Serializable()]
    public class FNBankSettleInBatchReqEntity : CommonEntityBase
    {
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity> _fNBankTranHeaders;
        private FNAttributeLookupEntity _fNAttributeLookup;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        static FNBankSettleInBatchReqEntity()
        {
            // The per-type property tables are built once, before any instance exists, and shared
            // by every instance.
            SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> Initializes a new instance of the <see cref="FNBankSettleInBatchReqEntity"/> class.</summary>
        public FNBankSettleInBatchReqEntity():base("FNBankSettleInBatchReqEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> Initializes a new instance of the <see cref="FNBankSettleInBatchReqEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public FNBankSettleInBatchReqEntity(IEntityFields2 fields):base("FNBankSettleInBatchReqEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> Initializes a new instance of the <see cref="FNBankSettleInBatchReqEntity"/> class using a <see cref="IValidator"/>.</summary>
        /// <param name="validator">The custom validator object for this FNBankSettleInBatchReqEntity</param>
        public FNBankSettleInBatchReqEntity(IValidator validator):base("FNBankSettleInBatchReqEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="FNBankSettleInBatchReqEntity"/> class and sets its PK value.</summary>
        /// <param name="bsrId">PK value for FNBankSettleInBatchReq</param>
        public FNBankSettleInBatchReqEntity(System.String bsrId):base("FNBankSettleInBatchReqEntity")
        {
            // Full initialization runs first, so setting the key goes through normal field change
            // tracking.
            InitClassEmpty(null, null);
            this.BsrId = bsrId;

        }

        /// <summary> Initializes a new instance of the <see cref="FNBankSettleInBatchReqEntity"/> class and sets its PK value.</summary>
        /// <param name="validator">The custom validator object for this FNBankSettleInBatchReqEntity</param>
        /// <param name="bsrId">PK value for FNBankSettleInBatchReq</param>
        public FNBankSettleInBatchReqEntity(System.String bsrId, IValidator validator):base("FNBankSettleInBatchReqEntity")
        {
            InitClassEmpty(validator, null);
            this.BsrId = bsrId;

        }

        /// <summary> Initializes a new instance of the <see cref="FNBankSettleInBatchReqEntity"/> class.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected FNBankSettleInBatchReqEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Deserialization does not run field initializers, so the rules dictionary is
            // recreated here so that ValidateThis never sees null.
            _validationRules = new Dictionary<string, Func<string>>();
            // These fields are read only when the serializer is not in Fast mode. This must stay
            // in step with GetObjectData, which writes them only under the same condition;
            // otherwise GetValue fails on a missing name.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                    _fNBankTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity>)info.GetValue("_fNBankTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity>));
                    _fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
                    if(_fNAttributeLookup!=null)
                    {
                            // After deserialization the lookup is rehooked to this entity's
                            // after-save handler, so a save of the lookup still notifies this
                            // entity.
                            _fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
                    }
               // Sync links between this entity and its related entities are rebuilt only after
               // both related members have been restored.
               FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
            }
        }




        /// <summary> Performs the desync setup when a FK field has been changed. The related entities are unset whenever their related FK field is changed to a value which is different than the current value.
        /// The related entity is then will fetched on-demand using the new FK value, when requested.</summary>
        /// <param name="fieldIndex">Index of the field which had its value changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((FNBankSettleInBatchReqFieldIndex)fieldIndex)
            {
                // Changing FlnIdforStatus to a different value drops the cached status lookup so
                // that it is fetched again for the new key. The FK field is not reset, because it
                // holds the new value.
                case FNBankSettleInBatchReqFieldIndex.FlnIdforStatus:
                    // The lookup is signalled that this entity left it, but the FK fields are
                    // kept, since they hold the value just set.
                    DesetupSyncFNAttributeLookup(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }



        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property..</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "FNAttributeLookup":
                    FNAttributeLookup = (FNAttributeLookupEntity)entity;
                    break;
                case "FNBankTranHeaders":
                    // Prefetch adds headers one at a time into the lazily created collection.
                    FNBankTranHeaders.Add((FNBankTranHeaderEntity)entity);
                    break;
                default:
                    // Names this class does not handle are passed to the extension hook rather
                    // than ignored.
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets all related data objects, related to this entity using a relation of the specified type.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>
        /// RelationCollection with all relations for the field.
        /// </returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            // This delegates to the static lookup so that instance and static callers share one
            // relation mapping.
            return FNBankSettleInBatchReqEntity.GetRelationsForField(fieldName);
        }

        /// <summary>Gets all related data objects, related to this entity using a relation the field which is mapped onto the member with the name specified.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>
        /// RelationCollection with all relations for the field.
        /// </returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            // An unknown field name yields an empty collection rather than an error.
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "FNAttributeLookup":
                    toReturn.Add(Relations.FNAttributeLookupEntityUsingFlnIdforStatus);
                    break;
                case "FNBankTranHeaders":
                    toReturn.Add(Relations.FNBankTranHeaderEntityUsingBsrId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary> Checks if the relation mapped by propertyname is a one way relation. If so, it will set the Instance property of the related entity(s)
        /// to a new instance of type TSelf. This is used for prefetch path logic, and is executed polymorphically.</summary>
        /// <param name="propertyName"></param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            // This entity declares no one-way relations, so the answer comes from the base class.
            return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="relatedEntity">Entity to set as an related entity</param>
        /// <param name="fieldName">Name of field which is mapped to the related entity to set.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "FNAttributeLookup":
                    SetupSyncFNAttributeLookup(relatedEntity);
                    break;
                case "FNBankTranHeaders":
                    FNBankTranHeaders.Add((FNBankTranHeaderEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }


        /// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection of the field/property specified.</summary>
        /// <param name="relatedEntity">Entity to unset as an related entity</param>
        /// <param name="fieldName">Name of field which is mapped to the related entity to set.</param>
        /// <param name="signalRelatedEntityManyToOne">In a 1:1 or 1:m relation, when the YourEntity entity is the m or the subtype entity in that 1:m relation, the related 1:1 or 1:m entity has to be
        /// informed about the fact that it's no longer related. When the relation is 1:1 the related entity must be unset, and in the case of the 1:n
        /// relation the collection on the 1 side has to be signaled.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "FNAttributeLookup":
                    // Here the FK field is reset as well, so an unset lookup also clears
                    // FlnIdforStatus.
                    DesetupSyncFNAttributeLookup(false, true);
                    break;
                case "FNBankTranHeaders":
                    base.PerformRelatedEntityRemoval(FNBankTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a list of all entities which depend on this entity, that is, entities which can't exist without this entity.
        /// This method is used to attempt a recursive save of an entity graph to be able to save entities in dependency order</summary>
        /// <returns>List with all entities which depend on this entity</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // No entity is listed as depending on this one, even though transaction headers
            // reference BsrId; those headers reach the save through the member collection queue
            // instead.
            List<IEntity2> toReturn = new List<IEntity2>();

            return toReturn;
        }

        /// <summary>Gets a list of all related entities which this entity depends on.</summary>
        /// <returns>List with the entities this entity depends on.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // The status lookup is the only parent. It is returned so that it is saved before this
            // row, which needs its key in FlnIdforStatus.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_fNAttributeLookup!=null)
            {
                toReturn.Add(_fNAttributeLookup);
            }

            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns></returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            // Reading the property here creates the collection if it is absent, so the list always
            // holds one entry.
            toReturn.Add(FNBankTranHeaders);
            return toReturn;
        }






        /// <summary>GetObjectData implementation which safely persists the entity graph of this entity using the more optimal GraphPersistenceHandler class.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Must mirror the deserialization constructor: the same names and the same Fast-mode
            // condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                    // An empty collection, and both related members of an entity marked for
                    // deletion, are written as null. This keeps deleted graphs and empty lists out
                    // of the payload; on read-back the collection field is then null until the
                    // property getter creates it.
                    info.AddValue("_fNBankTranHeaders", ((_fNBankTranHeaders!=null) && (_fNBankTranHeaders.Count>0) && !this.MarkedForDeletion)?_fNBankTranHeaders:null);
                    info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
            }

            base.GetObjectData(info, context);
        }
                /// <summary>Obtains a list of all relations recursively.</summary>
        /// <returns></returns>
        /// <remarks>
        /// This method doesn't recurse on the found relations to return the list but finds the relations for the passed in
        /// entity's member entity collections and sub-type entity.
        /// </remarks>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNBankSettleInBatchReqRelations().GetAllRelations();
        }





        #region Custom relatedToRelationInfo Switch functions
        /// <summary> Creates a new IRelationPredicateBucket which filters the related entities of type 'FNBankTranHeader' of this entity.</summary>
        /// <returns>The bucket with the filter on the related entities.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFNBankTranHeaders()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // Transaction headers are matched on their BsrId equal to this entity's key. If BsrId
            // is still null, the predicate compares against null.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNBankTranHeaderFields.BsrId, null, ComparisonOperator.Equal,this.BsrId));
            return bucketToReturn;
        }

        /// <summary> Creates a new IRelationPredicateBucket which filters the related entity of type 'FNAttributeLookup' of this entity.</summary>
        /// <returns>The bucket with the filter on the related entity.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
        {
            IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
            // The status lookup is matched on its FnlId against this entity's FlnIdforStatus.
            bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FlnIdforStatus));
            return bucketToReturn;
        }


        #endregion



        /// <summary> Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory comes from a shared cache, so repeated calls do not create new
            // factories.
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankSettleInBatchReqEntityFactory));
        }
        /// <summary> Adds the member collections to queue, for transactional (save) purposes.</summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Enqueue and dequeue order must match CreateMemberEntityCollectionsQueue: base
            // collections first, then this one.
            collectionsQueue.Enqueue(_fNBankTranHeaders);
        }

        /// <summary>Gets the member collections from queue, for transactional (save) purposes.</summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // This dequeues in the same position this class enqueued; adding a collection means
            // updating all three queue methods together.
            _fNBankTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether this entity has populated member entity collections that should be saved as well when the entity is saved.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // Only null-ness is checked, not count, so an empty but created collection still takes
            // part in a recursive save.
            toReturn |= (_fNBankTranHeaders != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary> Adds the referenced entities to queue, for transactional (save) purposes.</summary>
        /// <param name="collectionsQueue">The entity queue to add the sub-graphs to.</param>
        /// <param name="requiredQueue">The queue filled with booleans which determine whether an entity object has to be created in the sub-graph queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // One flag is consumed per collection. When it is false, null is queued, so the
            // position still lines up with the dequeue.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankTranHeaderEntityFactory))) : null);
        }

        /// <summary>Creates a dictionary with the EntityRelation objects which trigger sync actions. Used in entity constructor, during deserialization.</summary>
        /// <returns></returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // The same keys as the navigator names; sync actions are matched by these strings.
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
            toReturn.Add("FNBankTranHeaders", _fNBankTranHeaders);
            return toReturn;
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            // Dependency injection runs before the completion hook, so overrides of
            // OnInitClassMembersComplete can use injected members.
            this.PerformDependencyInjection();

            OnInitClassMembersComplete();
        }

        /// <summary>Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every mapped field gets an entry, even an empty one, so a lookup by field name finds
            // a table for any known field.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrCoyId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrDesc", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrFileFormat", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrFileType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrIsAddedFromEmail", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrProcessEnd", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrProcessStart", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrReason", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrSenderBank", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("BsrUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("FlnIdforStatus", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Removes the sync logic for member _fNAttributeLookup</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
        {
            // Detaching removes this entity's property-changed handler from the old lookup and
            // clears the member, so no stale link remains when a new lookup is set.
            base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNBankSettleInBatchReqRelations.FNAttributeLookupEntityUsingFlnIdforStatusStatic, true, signalRelatedEntity, "FNBankSettleInBatchReqs", resetFKFields, new int[] { (int)FNBankSettleInBatchReqFieldIndex.FlnIdforStatus } );
            _fNAttributeLookup = null;
        }

        /// <summary>setups the sync logic for member _fNAttributeLookup</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
        {
            // Reassigning the same instance is a no-op, which avoids a needless unsync and resync
            // and the FK reset that would come with it.
            if(_fNAttributeLookup!=relatedEntity)
            {
                // The old lookup is unlinked and the FK cleared before the new one is attached;
                // the setup call that follows then copies the new lookup's key into
                // FlnIdforStatus.
                DesetupSyncFNAttributeLookup(true, true);
                _fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNBankSettleInBatchReqRelations.FNAttributeLookupEntityUsingFlnIdforStatusStatic, true, new string[] {  } );
            }
        }




        /// <summary> Handles property changed events of related entities</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnFNAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // No lookup property is relayed, so changes on the status lookup do not raise
            // notifications on this entity.
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }





        /// <summary> Sets the initial state of this entity, and subsequently performs Initialization operations, which consist of the entity's fields
        /// and its authorizer being initialized.</summary>
        /// <param name="validator">The validator reference.</param>
        /// <param name="fields">The fields object to set as the Fields object of this entity. If null, a new instance of Fields is created. </param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            // The order is: hooks, then fields, then validator, then members, then the final hook.
            // The fields must exist before anything reads a value.
            OnInitializing();
            // Passed-in fields are used as they are; otherwise a fresh set is created.
            this.Fields = fields ?? CreateFields();
            base.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }


        #region Class Property Declarations

        /// <summary>Returns a new FNBankSettleInBatchReqRelations object, to use to traverse 1:n relations for performing a relationship functional scope. </summary>
        /// <remarks>Use this property when traversing relationships on instances of FNBankSettleInBatchReqEntity, to perform queries on related objects of the objects contained in the entity collections.</remarks>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNBankSettleInBatchReqRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNBankSettleInBatchReqRelations(); } }
        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>The data returned is readonly. Make a copy if you want a modifiable version. </remarks>
        public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

        /// <summary> Returns a prefetch path element object, which you can use for creating prefetch paths for fetching related entities.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathFNBankTranHeaders
        { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankTranHeaderEntityFactory))), FNBankSettleInBatchReqEntity.Relations.FNBankTranHeaderEntityUsingBsrId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankSettleInBatchReqEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranHeaderEntity, 0, null, null, null, null, "FNBankTranHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
} }
        /// <summary> Returns a prefetch path element object, which you can use for creating prefetch paths for fetching related entities.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
        { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))), FNBankSettleInBatchReqEntity.Relations.FNAttributeLookupEntityUsingFlnIdforStatus, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankSettleInBatchReqEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
} }

        /// <summary>The custom properties for this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return FNBankSettleInBatchReqEntity.CustomProperties;}}
        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>The data returned is readonly. Make a copy if you want a modifiable version. </remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>The data returned is readonly. Make a copy if you want a modifiable version. </remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNBankSettleInBatchReqEntity.FieldsCustomProperties;}}
        /// <summary> The BsrCoyId property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrCoyId
        {
            // Getters pass true for non-nullable columns and false for the nullable ones below,
            // which are typed as Nullable.
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrCoyId, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrCoyId, value); }
        }

        /// <summary> The BsrCreatedBy property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrCreatedBy
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrCreatedBy, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrCreatedBy, value); }
        }

        /// <summary> The BsrCreatedOn property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.DateTime BsrCreatedOn
        {
            get { return (System.DateTime)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrCreatedOn, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrCreatedOn, value); }
        }

        /// <summary> The BsrDesc property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrDesc
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrDesc, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrDesc, value); }
        }

        /// <summary> The BsrFileFormat property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrFileFormat
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrFileFormat, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrFileFormat, value); }
        }

        /// <summary> The BsrFileType property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrFileType
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrFileType, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrFileType, value); }
        }

        /// <summary> The BsrId property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrId
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrId, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrId, value); }
        }

        /// <summary> The BsrIsAddedFromEmail property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual Nullable<System.Boolean> BsrIsAddedFromEmail
        {
            // This is nullable: a null value means the flag was never set, not false.
            get { return (Nullable<System.Boolean>)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrIsAddedFromEmail, false); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrIsAddedFromEmail, value); }
        }

        /// <summary> The BsrProcessEnd property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual Nullable<System.DateTime> BsrProcessEnd
        {
            // The process times are nullable, so a batch not yet started or finished keeps null
            // here.
            get { return (Nullable<System.DateTime>)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrProcessEnd, false); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrProcessEnd, value); }
        }

        /// <summary> The BsrProcessStart property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual Nullable<System.DateTime> BsrProcessStart
        {
            get { return (Nullable<System.DateTime>)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrProcessStart, false); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrProcessStart, value); }
        }

        /// <summary> The BsrReason property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrReason
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrReason, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrReason, value); }
        }

        /// <summary> The BsrSenderBank property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrSenderBank
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrSenderBank, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrSenderBank, value); }
        }

        /// <summary> The BsrUpdatedBy property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String BsrUpdatedBy
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrUpdatedBy, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrUpdatedBy, value); }
        }

        /// <summary> The BsrUpdatedOn property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.DateTime BsrUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)FNBankSettleInBatchReqFieldIndex.BsrUpdatedOn, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.BsrUpdatedOn, value); }
        }

        /// <summary> The FlnIdforStatus property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.String FlnIdforStatus
        {
            get { return (System.String)GetValue((int)FNBankSettleInBatchReqFieldIndex.FlnIdforStatus, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.FlnIdforStatus, value); }
        }

        /// <summary> The Rowguid property of the Entity FNBankSettleInBatchReq<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
            // The row guid has no default set by this class; a new entity holds whatever the field
            // factory provides.
            get { return (System.Guid)GetValue((int)FNBankSettleInBatchReqFieldIndex.Rowguid, true); }
            set	{ SetValue((int)FNBankSettleInBatchReqFieldIndex.Rowguid, value); }
        }

        /// <summary> The related entities of type 'FNBankTranHeaderEntity', which reference this entity through a relation of type 1:n.</summary>
        [TypeContained(typeof(FNBankTranHeaderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankTranHeaderEntity> FNBankTranHeaders
        {
            // The collection is created lazily on first access. Reading this property therefore
            // makes HasPopulatedMemberEntityCollections return true even when the collection is
            // empty.
            get { return GetOrCreateEntityCollection<FNBankTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNBankTranHeaderEntityFactory>("FNBankSettleInBatchReq", true, false, ref _fNBankTranHeaders); }
        }

        /// <summary> The related entity of type 'FNAttributeLookupEntity', accessible as a property through '_fNAttributeLookup'</summary>
        [Browsable(false)]
        public virtual FNAttributeLookupEntity FNAttributeLookup
        {
            get { return _fNAttributeLookup; }
            // During deserialization the navigator setter is bypassed and sync is wired directly,
            // because the full relation handling expects a consistent graph that is not yet
            // rebuilt.
            set { if(IsDeserializing) { SetupSyncFNAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "FNBankSettleInBatchReqs", "FNAttributeLookup", _fNAttributeLookup, true); } }
        }


        #endregion
        /// <summary> The hierarchy type of this entity.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return InheritanceHierarchyType.None;}}
        /// <summary> Check whatever this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType {get { return (LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntityHierarchy);}}
        /// <summary> Gets the type of the hierarchy this entity is in.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankSettleInBatchReqEntity; } }



        #region Custom Entity Methods

        /// <summary> Occurs after the entity was initialized.</summary>
        protected override void OnInitialized()
        { 
            // Extension point kept so that subclasses and partial logic can run after
            // initialization.
            base.OnInitialized();
        }
        /// <summary> A notification event that the validation state is changed.</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Gets or sets a flag indicating if the entity data is valid. </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change of state. Setting the same value again
                // raises nothing.
                if ((_isValid == value) == false)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary> Check if the entity data is valid.</summary>
        /// <returns>true if the entity is valid, otherwise false</returns>
        public bool ValidateThis()
        {
            // Each rule is keyed by field name and returns an error message, or null or empty when
            // the field is valid. Failing fields get their error recorded and a change
            // notification raised, so bound UI refreshes.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (string.IsNullOrEmpty(validationResult) == false)
                {
                    SetEntityFieldError(rule.Key, validationResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is worked out from all field errors currently recorded, not only from those
            // this call added. A null error table counts as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        /// <summary> Set the stardand the audit fields.</summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save that is not bypassed. Fields are matched
            // by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn
            // is stamped, whatever its prefix.
            var cus = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so later saves keep the
                // original creator and time.
                if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    // A null user id leaves the field as it was rather than overwriting it with
                    // null. The current user is fetched again on each read.
                    if (cus.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
                }
                if (IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, not UTC.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // Updated fields are stamped on every save, new or existing, so for a new row
                // UpdatedOn and CreatedOn are set within the same call.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (cus.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the automatic audit behaviour is enabled for this instance.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if to skip auto auditing; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        ///<summary> Instance to be executed before an entity is saved to database</summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, then auditing, validation and key generation, in that
            // order. The key is assigned last, so validation sees a new entity's key as null.
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves every audit field as the caller set it, including
            // CreatedBy and CreatedOn on a new row.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // Validation runs after the audit fields are filled, so a rule that checks the created
            // or updated values sees the values about to be saved. Any rule that returns a
            // non-empty message blocks the save with an ORMEntityValidationException, and the
            // message lists every field error, one per line.
            if (ValidateThis() == false)
            {
                var messages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, when
            // that field is a string and its current value is null. A key the caller sets,
            // including one passed to the bsrId constructors, is kept. An empty string is not
            // null, so it is kept as well.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // when inserting EvraTo standard identifier, PK cannot be null
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved only when a key is actually needed. It
                            // is asked first whether this entity uses the standard identifier; if
                            // it does not, the key stays null and the insert goes ahead with it.
                            var primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if(primaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                var fieldValue = primaryKeyService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = fieldValue;
                            }
                        }
                    }
                }
            }

        }
        #endregion
        /// <summary>Sets the error and the IsInError property to refresh UI.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors reported for related entities are recorded on this entity and raise a change
            // notification for that field name. They count toward ValidateThis, because it checks
            // all recorded errors.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Contains the names of the member navigator properties of the FNBankSettleInBatchReqEntity type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			/// <summary>Member name FNBankTranHeaders</summary>
			public static readonly string FNBankTranHeaders = "FNBankTranHeaders";
		}
    }
}
