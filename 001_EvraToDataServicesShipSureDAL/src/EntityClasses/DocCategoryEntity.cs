/*
 * Maps a document-category record onto an LLBLGen Pro adapter entity: nine scalar fields are read
 * and written through field indexes, and six one-to-many child collections are each joined to this
 * entity on DctId. The child collections are created lazily and kept in private fields, which the
 * serialization constructor, GetObjectData, the three collection-queue methods and GetRelatedData
 * all walk in one fixed order. Relation lookups, prefetch paths and relation filters share the
 * property-name strings that the switch statements match on. Before a save, OnBeforeEntitySave
 * stamps audit fields unless told not to, runs validation and throws if any field error is
 * recorded, then may ask a service-located generator for a missing string primary key.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

    /// <summary>
    /// Serializable is required because the protected SerializationInfo constructor and the
    /// GetObjectData override carry the six child collections through standard .NET serialization.
    /// </summary>
    [Serializable]
    public class DocCategoryEntity : CommonEntityBase
    {
        /// <summary>
        /// Each child collection field stays null until its property getter creates it, so any code
        /// that reads these fields directly, as the serializers, queue methods and
        /// HasPopulatedMemberEntityCollections do, must allow for null.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity> _companyCertificates;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity> _docAttachments;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity> _docCategorySecSubModuleMappings;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity> _entOrderStageDocCategoryMappings;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity> _eNTTechDocuments;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity> _technicalDocuments;
        /// <summary>
        /// Static and shared by every instance, these are filled once by the static constructor;
        /// the entity-level map is left empty, and the per-field map gets one key for each of the
        /// nine scalar fields, each holding its own empty dictionary.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Starts false, so IsValidEntity reports false until ValidateThis has run at least once.
        /// </summary>
        private bool _isValid = false;

        /// <summary>
        /// Runs once before the type is first used; a duplicate key added in
        /// SetupCustomPropertyHashtables would throw here and leave the type unusable.
        /// </summary>
        static DocCategoryEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Maps a field name to a rule that returns an error message, or null or empty when the
        /// value is acceptable; ValidateThis runs every entry and records each message against its
        /// key.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Every public constructor funnels through InitClassEmpty, so the Fields object, the
        /// validator and the initialization hooks are set up the same way whichever overload is
        /// used.
        /// </summary>
        public DocCategoryEntity()
            : base("DocCategoryEntity")
        {
            InitClassEmpty(null, null);
        }

        public DocCategoryEntity(IEntityFields2 fields)
            : base("DocCategoryEntity")
        {
            InitClassEmpty(null, fields);
        }

        public DocCategoryEntity(IValidator validator)
            : base("DocCategoryEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>
        /// DctId is assigned only after InitClassEmpty, because SetValue needs the Fields object to
        /// exist; this just sets the key on a new entity and does not fetch the row.
        /// </summary>
        public DocCategoryEntity(System.String dctId)
            : base("DocCategoryEntity")
        {
            InitClassEmpty(null, null);
            DctId = dctId;
        }

        public DocCategoryEntity(System.String dctId, IValidator validator)
            : base("DocCategoryEntity")
        {
            InitClassEmpty(validator, null);
            DctId = dctId;
        }

        /// <summary>
        /// Rebuilds the entity from SerializationInfo; the collection names read here must match,
        /// one for one, the names written in GetObjectData.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected DocCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Named collection values are read only outside Fast mode, mirroring GetObjectData,
            // which writes them under the same condition.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A value may come back null, because GetObjectData writes null for a missing or
                // empty collection; the property getter later creates a fresh empty collection in
                // that case.
                _companyCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>)info.GetValue("_companyCertificates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>));
                _docAttachments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>)info.GetValue("_docAttachments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>));
                _docCategorySecSubModuleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity>)info.GetValue("_docCategorySecSubModuleMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity>));
                _entOrderStageDocCategoryMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity>)info.GetValue("_entOrderStageDocCategoryMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity>));
                _eNTTechDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity>)info.GetValue("_eNTTechDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity>));
                _technicalDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>)info.GetValue("_technicalDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>));

                // Called only after all six collections are restored, so the base fix-up sees the
                // complete graph.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }


        /// <summary>
        /// Adds the given entity to the collection named by propertyName; accessing the property
        /// creates the collection if needed, and passing an entity of the wrong type throws
        /// InvalidCastException from the cast. Names not listed fall through to the
        /// OnSetRelatedEntityProperty hook.
        /// </summary>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "CompanyCertificates":
                    this.CompanyCertificates.Add((CompanyCertificateEntity)entity);
                    break;
                case "DocAttachments":
                    this.DocAttachments.Add((DocAttachmentEntity)entity);
                    break;
                case "DocCategorySecSubModuleMappings":
                    this.DocCategorySecSubModuleMappings.Add((DocCategorySecSubModuleMappingEntity)entity);
                    break;
                case "EntOrderStageDocCategoryMappings":
                    this.EntOrderStageDocCategoryMappings.Add((EntOrderStageDocCategoryMappingEntity)entity);
                    break;
                case "ENTTechDocuments":
                    this.ENTTechDocuments.Add((ENTTechDocumentEntity)entity);
                    break;
                case "TechnicalDocuments":
                    this.TechnicalDocuments.Add((TechnicalDocumentEntity)entity);
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>
        /// Instance hook for the base class that simply forwards to the static lookup so both paths
        /// return the same relations.
        /// </summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return DocCategoryEntity.GetRelationsForField(fieldName);		
        }

        /// <summary>
        /// Returns a new collection on each call holding one relation for a known collection name,
        /// for example "DocAttachments" yields DocAttachmentEntityUsingDctId, and an empty
        /// collection for anything else, such as "DctName". The PrefetchPath properties index the
        /// result at [0], so their names must match these case labels.
        /// </summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "CompanyCertificates":
                    toReturn.Add(Relations.CompanyCertificateEntityUsingDctId);
                    break;
                case "DocAttachments":
                    toReturn.Add(Relations.DocAttachmentEntityUsingDctId);
                    break;
                case "DocCategorySecSubModuleMappings":
                    toReturn.Add(Relations.DocCategorySecSubModuleMappingEntityUsingDctId);
                    break;
                case "EntOrderStageDocCategoryMappings":
                    toReturn.Add(Relations.EntOrderStageDocCategoryMappingEntityUsingDctId);
                    break;
                case "ENTTechDocuments":
                    toReturn.Add(Relations.ENTTechDocumentEntityUsingDctId);
                    break;
                case "TechnicalDocuments":
                    toReturn.Add(Relations.TechnicalDocumentEntityUsingDctId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }


        /// <summary>
        /// The switch has only a default branch, so the local count is always 0 and the answer
        /// comes entirely from the base implementation.
        /// </summary>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch (propertyName)
            {
                default:
                    numberOfOneWayRelations = 0;
                    break;
            }

            return ((numberOfOneWayRelations> 0) || base.CheckOneWayRelations(propertyName));
        }

        /// <summary>
        /// Same routing as SetRelatedEntityProperty, except that an unrecognised field name is
        /// silently ignored here rather than passed to a hook.
        /// </summary>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "CompanyCertificates":
                    this.CompanyCertificates.Add((CompanyCertificateEntity)relatedEntity);
                    break;
                case "DocAttachments":
                    this.DocAttachments.Add((DocAttachmentEntity)relatedEntity);
                    break;
                case "DocCategorySecSubModuleMappings":
                    this.DocCategorySecSubModuleMappings.Add((DocCategorySecSubModuleMappingEntity)relatedEntity);
                    break;
                case "EntOrderStageDocCategoryMappings":
                    this.EntOrderStageDocCategoryMappings.Add((EntOrderStageDocCategoryMappingEntity)relatedEntity);
                    break;
                case "ENTTechDocuments":
                    this.ENTTechDocuments.Add((ENTTechDocumentEntity)relatedEntity);
                    break;
                case "TechnicalDocuments":
                    this.TechnicalDocuments.Add((TechnicalDocumentEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Removal is handed to the base PerformRelatedEntityRemoval with the caller's signal flag,
        /// which decides whether the removed child is told about the change; unknown field names do
        /// nothing.
        /// </summary>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "CompanyCertificates":
                    base.PerformRelatedEntityRemoval(this.CompanyCertificates, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "DocAttachments":
                    base.PerformRelatedEntityRemoval(this.DocAttachments, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "DocCategorySecSubModuleMappings":
                    base.PerformRelatedEntityRemoval(this.DocCategorySecSubModuleMappings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "EntOrderStageDocCategoryMappings":
                    base.PerformRelatedEntityRemoval(this.EntOrderStageDocCategoryMappings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ENTTechDocuments":
                    base.PerformRelatedEntityRemoval(this.ENTTechDocuments, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "TechnicalDocuments":
                    base.PerformRelatedEntityRemoval(this.TechnicalDocuments, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Both methods return new empty lists, so the save logic receives no single-entity
        /// references to order around; this entity's six relations are all collections, reported
        /// through GetMemberEntityCollections.
        /// </summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
        /// <summary>
        /// Uses the properties, not the fields, so calling this creates all six collections if they
        /// are still null, after which HasPopulatedMemberEntityCollections returns true.
        /// </summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(CompanyCertificates);
            toReturn.Add(DocAttachments);
            toReturn.Add(DocCategorySecSubModuleMappings);
            toReturn.Add(EntOrderStageDocCategoryMappings);
            toReturn.Add(ENTTechDocuments);
            toReturn.Add(TechnicalDocuments);
            return toReturn;
        }

        /// <summary>
        /// Writes the child collections before delegating the rest of the state to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A collection is written only when it exists, holds at least one item and the
                // entity is not marked for deletion; otherwise null is stored. For example, an
                // empty DocAttachments collection is written as null and comes back from
                // deserialization as a null field.
                info.AddValue("_companyCertificates", ((_companyCertificates!=null) && (_companyCertificates.Count>0) &&!this.MarkedForDeletion?_companyCertificates:null));
                info.AddValue("_docAttachments", ((_docAttachments!=null) && (_docAttachments.Count>0) &&!this.MarkedForDeletion?_docAttachments:null));
                info.AddValue("_docCategorySecSubModuleMappings", ((_docCategorySecSubModuleMappings!=null) && (_docCategorySecSubModuleMappings.Count>0) &&!this.MarkedForDeletion?_docCategorySecSubModuleMappings:null));
                info.AddValue("_entOrderStageDocCategoryMappings", ((_entOrderStageDocCategoryMappings!=null) && (_entOrderStageDocCategoryMappings.Count>0) &&!this.MarkedForDeletion?_entOrderStageDocCategoryMappings:null));
                info.AddValue("_eNTTechDocuments", ((_eNTTechDocuments!=null) && (_eNTTechDocuments.Count>0) &&!this.MarkedForDeletion?_eNTTechDocuments:null));
                info.AddValue("_technicalDocuments", ((_technicalDocuments!=null) && (_technicalDocuments.Count>0) &&!this.MarkedForDeletion?_technicalDocuments:null));
            }
            
            // Runs in both modes, after the named collection values, so the base always serializes
            // the field data.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Builds a new relations object on each call and returns its full relation list.
        /// </summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new DocCategoryRelations().GetAllRelations();
        }
        /// <summary>
        /// Builds a filter selecting every CompanyCertificate whose DctId equals this entity's
        /// DctId; the key is read at call time, so it must be set before calling. The five methods
        /// below follow the same pattern for their own child types.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoCompanyCertificates()
        {
            var bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyCertificateFields.DctId, null, ComparisonOperator.Equal, DctId));
            return bucket;
        }
        
        public virtual IRelationPredicateBucket GetRelationInfoDocAttachments()
        {
            var bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocAttachmentFields.DctId, null, ComparisonOperator.Equal, DctId));
            return bucket;
        }
        
        public virtual IRelationPredicateBucket GetRelationInfoDocCategorySecSubModuleMappings()
        {
            var bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocCategorySecSubModuleMappingFields.DctId, null, ComparisonOperator.Equal, DctId));
            return bucket;
        }
        
        public virtual IRelationPredicateBucket GetRelationInfoEntOrderStageDocCategoryMappings()
        {
            var bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderStageDocCategoryMappingFields.DctId, null, ComparisonOperator.Equal, DctId));
            return bucket;
        }
        
        public virtual IRelationPredicateBucket GetRelationInfoENTTechDocuments()
        {
            var bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTTechDocumentFields.DctId, null, ComparisonOperator.Equal, DctId));
            return bucket;
        }
        
        public virtual IRelationPredicateBucket GetRelationInfoTechnicalDocuments()
        {
            var bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TechnicalDocumentFields.DctId, null, ComparisonOperator.Equal, DctId));
            return bucket;
        }
        
        /// <summary>Creates a new IEntityFactory2 object which is competent to produce objects of the same type as this object.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // Fetches the factory from the shared factory cache rather than constructing one, so
            // repeated calls reuse the cached instance for this type.
            return EntityFactoryCache2.GetEntityFactory(typeof(DocCategoryEntityFactory));
        }
        
        /// <summary>
        /// Enqueues the six fields, null or not, after the base entries; the order here must match
        /// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
        /// dequeuing is positional and a mismatch would throw on the casts.
        /// </summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_companyCertificates);
            collectionsQueue.Enqueue(_docAttachments);
            collectionsQueue.Enqueue(_docCategorySecSubModuleMappings);
            collectionsQueue.Enqueue(_entOrderStageDocCategoryMappings);
            collectionsQueue.Enqueue(_eNTTechDocuments);
            collectionsQueue.Enqueue(_technicalDocuments);
        }
        
        /// <summary>
        /// The base dequeues its own entries first, so the six items taken here are exactly the
        /// ones enqueued in AddToMemberEntityCollectionsQueue, in the same order.
        /// </summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _companyCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>) collectionsQueue.Dequeue();
            _docAttachments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>) collectionsQueue.Dequeue();
            _docCategorySecSubModuleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity>) collectionsQueue.Dequeue();
            _entOrderStageDocCategoryMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity>) collectionsQueue.Dequeue();
            _eNTTechDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity>) collectionsQueue.Dequeue();
            _technicalDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>) collectionsQueue.Dequeue();
        }
        
        /// <summary>
        /// True as soon as any single collection exists, even if it is empty; for example, touching
        /// only DocAttachments once is enough. Otherwise the base answer is used.
        /// </summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            toReturn |= (_companyCertificates != null);
            toReturn |= (_docAttachments != null);
            toReturn |= (_docCategorySecSubModuleMappings != null);
            toReturn |= (_entOrderStageDocCategoryMappings != null);
            toReturn |= (_eNTTechDocuments != null);
            toReturn |= (_technicalDocuments != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary>
        /// For each of the six slots one flag is taken from requiredQueue: true enqueues a new
        /// empty collection with the matching factory, false enqueues null. requiredQueue must
        /// still hold six flags after the base has taken its own, or Dequeue throws
        /// InvalidOperationException.
        /// </summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyCertificateEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocAttachmentEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecSubModuleMappingEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderStageDocCategoryMappingEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTTechDocumentEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentEntityFactory))) : null);
        }
        
        /// <summary>
        /// Reads the raw fields rather than the properties, so no collection is created here and
        /// absent ones are reported as null under their property names.
        /// </summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("CompanyCertificates", _companyCertificates);
            toReturn.Add("DocAttachments", _docAttachments);
            toReturn.Add("DocCategorySecSubModuleMappings", _docCategorySecSubModuleMappings);
            toReturn.Add("EntOrderStageDocCategoryMappings", _entOrderStageDocCategoryMappings);
            toReturn.Add("ENTTechDocuments", _eNTTechDocuments);
            toReturn.Add("TechnicalDocuments", _technicalDocuments);
            return toReturn;
        }
        
        
        /// <summary>
        /// Called from InitClassEmpty only after Fields and Validator are set, so injected members
        /// can rely on both.
        /// </summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();

			OnInitClassMembersComplete();
        }
        
        /// <summary>Initializes the custom property hashtables for the entity and its fields.</summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            // The same variable is reused, but each field name receives its own new dictionary;
            // the keys must match the entity's field names, and adding one twice would throw
            // ArgumentException.
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this DocCategoryEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			// The order matters: the initializing hook runs first, Fields must be in place before
			// InitClassMembers or any property access, and OnInitialized runs last. A null fields
			// argument makes CreateFields build a fresh set, and the validator may be null.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
        }




        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static DocCategoryRelations Relations
        {
            // A new relations object is returned on every get, so two reads are never the same
            // instance.
            get	{ return new DocCategoryRelations(); }
        }

        /// <summary>Gets the custom properties hashtable for this entity type</summary>
        public static Dictionary<string, string> CustomProperties
        {
            // Returns the shared static dictionary itself, so any change made through it is seen
            // by every instance.
            get { return _customProperties; }
        }

        /// <summary>Gets the custom properties hashtable per field for this entity type</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }


        /// <summary>Gets the prefetch path to prefetch the specified collection of related entities.</summary>
        public static IPrefetchPathElement2 PrefetchPathCompanyCertificates
        {
            get			
            {
                // Each get builds a new prefetch element with a new empty collection and the first
                // relation for "CompanyCertificates", typed from this entity to the child entity
                // as one-to-many; the string passed must match a case in GetRelationsForField, or
                // the [0] index fails. The other PrefetchPath properties repeat this for their own
                // child types.
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyCertificateEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyCertificates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyCertificateEntity, 0, null, null, null, null, "CompanyCertificates", RelationType.OneToMany);
            }
        }

        /// <summary>Gets the prefetch path to prefetch the specified collection of related entities.</summary>
        public static IPrefetchPathElement2 PrefetchPathDocAttachments
        {
            get			
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocAttachmentEntityFactory))), (IEntityRelation)GetRelationsForField("DocAttachments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity, 0, null, null, null, null, "DocAttachments", RelationType.OneToMany);
            }
        }

        /// <summary>Gets the prefetch path to prefetch the specified collection of related entities.</summary>
        public static IPrefetchPathElement2 PrefetchPathDocCategorySecSubModuleMappings
        {
            get			
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecSubModuleMappingEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategorySecSubModuleMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecSubModuleMappingEntity, 0, null, null, null, null, "DocCategorySecSubModuleMappings", RelationType.OneToMany);
            }
        }

        /// <summary>Gets the prefetch path to prefetch the specified collection of related entities.</summary>
        public static IPrefetchPathElement2 PrefetchPathEntOrderStageDocCategoryMappings
        {
            get			
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderStageDocCategoryMappingEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderStageDocCategoryMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderStageDocCategoryMappingEntity, 0, null, null, null, null, "EntOrderStageDocCategoryMappings", RelationType.OneToMany);
            }
        }

        /// <summary>Gets the prefetch path to prefetch the specified collection of related entities.</summary>
        public static IPrefetchPathElement2 PrefetchPathENTTechDocuments
        {
            get			
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTTechDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("ENTTechDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTTechDocumentEntity, 0, null, null, null, null, "ENTTechDocuments", RelationType.OneToMany);
            }
        }

        /// <summary>Gets the prefetch path to prefetch the specified collection of related entities.</summary>
        public static IPrefetchPathElement2 PrefetchPathTechnicalDocuments
        {
            get			
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("TechnicalDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, 0, null, null, null, null, "TechnicalDocuments", RelationType.OneToMany);
            }
        }

		#region Custom Property Hashtable Setup
        /// <summary>Gets the custom properties hashtable of this entity instance</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            // Routes the base class's instance-level lookup to the static dictionary shared by the
            // type.
            get { return DocCategoryEntity.CustomProperties;}
        }

        /// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return DocCategoryEntity.FieldsCustomProperties;}
        }
        #endregion


        /// <summary>Gets / sets the value of the DctCreatedBy field<br/><br/></summary>
        public virtual System.String DctCreatedBy
        { 
            // The true argument asks the base to return a default value when the current value is
            // null; this is what keeps the casts to DateTime, Boolean and Guid in the properties
            // below from failing on a new, unset entity.
            get { return (System.String)GetValue((int)DocCategoryFieldIndex.DctCreatedBy, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctCreatedBy, value); }
        }

        /// <summary>Gets / sets the value of the DctCreatedOn field<br/><br/></summary>
        public virtual System.DateTime DctCreatedOn
        { 
            get { return (System.DateTime)GetValue((int)DocCategoryFieldIndex.DctCreatedOn, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctCreatedOn, value); }
        }

        /// <summary>Gets / sets the value of the DctDeleted field<br/><br/></summary>
        public virtual System.Boolean DctDeleted
        { 
            get { return (System.Boolean)GetValue((int)DocCategoryFieldIndex.DctDeleted, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctDeleted, value); }
        }

        /// <summary>Gets / sets the value of the DctDescription field<br/><br/></summary>
        public virtual System.String DctDescription
        { 
            get { return (System.String)GetValue((int)DocCategoryFieldIndex.DctDescription, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctDescription, value); }
        }

        /// <summary>Gets / sets the value of the DctId field<br/><br/></summary>
        public virtual System.String DctId
        { 
            // DctId is the key every GetRelationInfo filter and every child relation uses, and the
            // constructors that take an id write it here.
            get { return (System.String)GetValue((int)DocCategoryFieldIndex.DctId, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctId, value); }
        }

        /// <summary>Gets / sets the value of the DctName field<br/><br/></summary>
        public virtual System.String DctName
        { 
            get { return (System.String)GetValue((int)DocCategoryFieldIndex.DctName, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctName, value); }
        }

        /// <summary>Gets / sets the value of the DctUpdatedBy field<br/><br/></summary>
        public virtual System.String DctUpdatedBy
        { 
            get { return (System.String)GetValue((int)DocCategoryFieldIndex.DctUpdatedBy, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctUpdatedBy, value); }
        }

        /// <summary>Gets / sets the value of the DctUpdatedOn field<br/><br/></summary>
        public virtual System.DateTime DctUpdatedOn
        { 
            get { return (System.DateTime)GetValue((int)DocCategoryFieldIndex.DctUpdatedOn, true); }
            set { SetValue((int)DocCategoryFieldIndex.DctUpdatedOn, value); }
        }

        /// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
        public virtual System.Guid Rowguid
        { 
            get { return (System.Guid)GetValue((int)DocCategoryFieldIndex.Rowguid, true); }
            set { SetValue((int)DocCategoryFieldIndex.Rowguid, value); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CompanyCertificateEntity&gt; collection the related entities of type 'CompanyCertificateEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(CompanyCertificateEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity> CompanyCertificates
        {
            // The first get creates the collection and stores it in the backing field through the
            // ref argument, so even reading this property changes the state that
            // HasPopulatedMemberEntityCollections and the serializers see.
            get { return GetOrCreateEntityCollection<CompanyCertificateEntity, CompanyCertificateEntityFactory>("DocCategory", true, false, ref _companyCertificates); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;DocAttachmentEntity&gt; collection the related entities of type 'DocAttachmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(DocAttachmentEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity> DocAttachments
        {
            get { return GetOrCreateEntityCollection<DocAttachmentEntity, DocAttachmentEntityFactory>("DocCategory", true, false, ref _docAttachments); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;DocCategorySecSubModuleMappingEntity&gt; collection the related entities of type 'DocCategorySecSubModuleMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(DocCategorySecSubModuleMappingEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity> DocCategorySecSubModuleMappings
        {
            get { return GetOrCreateEntityCollection<DocCategorySecSubModuleMappingEntity, DocCategorySecSubModuleMappingEntityFactory>("DocCategory", true, false, ref _docCategorySecSubModuleMappings); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;EntOrderStageDocCategoryMappingEntity&gt; collection the related entities of type 'EntOrderStageDocCategoryMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(EntOrderStageDocCategoryMappingEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntOrderStageDocCategoryMappingEntity> EntOrderStageDocCategoryMappings
        {
            get { return GetOrCreateEntityCollection<EntOrderStageDocCategoryMappingEntity, EntOrderStageDocCategoryMappingEntityFactory>("DocCategory", true, false, ref _entOrderStageDocCategoryMappings); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;ENTTechDocumentEntity&gt; collection the related entities of type 'ENTTechDocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(ENTTechDocumentEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTTechDocumentEntity> ENTTechDocuments
        {
            get { return GetOrCreateEntityCollection<ENTTechDocumentEntity, ENTTechDocumentEntityFactory>("DocCategory", true, false, ref _eNTTechDocuments); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;TechnicalDocumentEntity&gt; collection the related entities of type 'TechnicalDocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(TechnicalDocumentEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity> TechnicalDocuments
        {
            get { return GetOrCreateEntityCollection<TechnicalDocumentEntity, TechnicalDocumentEntityFactory>("DocCategory", true, false, ref _technicalDocuments); }
        }




        /// <summary>Gets the type of the inheritance hierarchy this entity is in</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            // Reports that the entity is not part of an inheritance hierarchy, so the base never
            // treats it as a supertype or subtype.
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary>Indicates whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

		/// <summary>Gets the entity type value of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This integer is the same entity-type value the PrefetchPath properties pass as the
			// parent type.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity; }
		}

        /// <summary>
        /// Only calls the base; it is the last step of InitClassEmpty, after fields and members are
        /// set up.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Raised only when IsValidEntity actually changes value, not on every validation run.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Returning early on an unchanged value prevents a redundant ValidationChanged
                // event.
                if (_isValid == value) return;
                _isValid = value;
                // Without subscribers the event is null, so the check avoids a
                // NullReferenceException.
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every rule and records each non-empty message as a field error with a
        /// property-changed notification, but never clears errors recorded earlier. For example, a
        /// rule for "DctName" returning a message sets that field error, then IsValidEntity becomes
        /// false and false is returned.
        /// </summary>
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

            // A missing or empty per-field error dictionary counts as valid, so errors set earlier
            // through SetRelatedEntityFieldError also make this false.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// This method is responsible for setting the auditable field data on the object (i.e. done on create and update)
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on each call, so one must be
            // registered before any save that does auditing.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix: for this entity a new record gets DctCreatedBy,
            // DctCreatedOn, DctUpdatedBy and DctUpdatedOn set, while an existing one gets only the
            // two Updated fields.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // Check if this is a type of create audit field (CreatedXXX)
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The user id is written only when it is not null, so a null id leaves the
                        // field's previous value in place.
                        if (null != currentUserService.GetCurrentUser().UserId)
                        { this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId; }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // All new and amended entities have audit fields updated
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (null != currentUserService.GetCurrentUser().UserId)
                    { this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId; }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set this to bypass auto setting of auditable fields when a update is performed - defaults to false
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters: the base hook runs, audit fields are stamped so validation sees them,
        /// validation must pass, and only then is a missing key generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();


            // When ByPassAutoAuditing is true none of the four audit fields are touched and
            // callers must set them themselves.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }


            if (!ValidateThis())
            {
                // Collects every recorded field error, each on its own line, into the exception
                // message.
                var sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // The thrown exception carries this entity, so callers can inspect its field
                // errors; the save does not continue.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }


            //Auto set the Id for the entity if the field being looked is the primary key, the resolved entity type is of vshipsentity & no value has been set for the primary key already
            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field, of
                // type string, whose current value is still null, and only when the generator's
                // check on this entity returns true; a key the caller already set is kept.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                         .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var resolvedValue = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = resolvedValue;
                            }
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Records an error for a field and raises the property-changed notification; the error
        /// stays until cleared, so the next ValidateThis and save will fail.
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            //This can be used at the manager level 
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        /// <summary>
        /// Each constant equals a case label used in the relation switch statements, so using these
        /// instead of literals keeps callers in step with those labels.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CompanyCertificates = "CompanyCertificates";
            public static readonly string DocAttachments = "DocAttachments";
            public static readonly string DocCategorySecSubModuleMappings = "DocCategorySecSubModuleMappings";
            public static readonly string EntOrderStageDocCategoryMappings = "EntOrderStageDocCategoryMappings";
            public static readonly string ENTTechDocuments = "ENTTechDocuments";
            public static readonly string TechnicalDocuments = "TechnicalDocuments";
        }
    }
}
