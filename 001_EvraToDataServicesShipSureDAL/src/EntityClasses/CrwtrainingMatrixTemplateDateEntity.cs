namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using Microsoft.Practices.ServiceLocation;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;

    /// <summary>
    /// Entity class which represents the entity 'CrwtrainingMatrixTemplateDate'.<br/><br/>
    /// </summary>
    [Serializable]
    public class CrwtrainingMatrixTemplateDateEntity : CommonEntityBase
    {
        private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
        private CrewDocumentTypeEntity _crewDocumentType;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary> Initializes the <see cref="CrwtrainingMatrixTemplateDateEntity"/> class.</summary>
        static CrwtrainingMatrixTemplateDateEntity()
        {
            // The custom property tables are static and built once per type, shared by every
            // instance.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Keyed by field name, each rule returns an error message, or null or empty when the field
        /// is valid. The map starts empty, so with no rules added ValidateThis checks only errors
        /// already stored.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> Initializes a new instance of the <see cref="CrwtrainingMatrixTemplateDateEntity"/> class.</summary>
        public CrwtrainingMatrixTemplateDateEntity() : base("CrwtrainingMatrixTemplateDateEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> Initializes a new instance of the <see cref="CrwtrainingMatrixTemplateDateEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the Fields object for this entity. If null, the entity will create a new Fields object. If not null it should be a valid Fields object.</param>
        public CrwtrainingMatrixTemplateDateEntity(IEntityFields2 fields) : base("CrwtrainingMatrixTemplateDateEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> Initializes a new instance of the <see cref="CrwtrainingMatrixTemplateDateEntity"/> class using a custom validator object.</summary>
        /// <param name="validator">Validator object to set as the Validator object for this entity.</param>
        public CrwtrainingMatrixTemplateDateEntity(IValidator validator) : base("CrwtrainingMatrixTemplateDateEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="CrwtrainingMatrixTemplateDateEntity"/> class.</summary>
        /// <param name="tdiId">PK value for CrwtrainingMatrixTemplateDate which data should be fetched into this CrwtrainingMatrixTemplateDate object</param>
        public CrwtrainingMatrixTemplateDateEntity(System.String tdiId) : base("CrwtrainingMatrixTemplateDateEntity")
        {
            InitClassEmpty(null, null);
            // The key is set after initialization, because InitClassEmpty replaces Fields and
            // would drop an earlier value.
            this.TdiId = tdiId;
        }

        /// <summary> Initializes a new instance of the <see cref="CrwtrainingMatrixTemplateDateEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this CrwtrainingMatrixTemplateDateEntity</param>
        /// <param name="tdiId">PK value for CrwtrainingMatrixTemplateDate which data should be fetched into this CrwtrainingMatrixTemplateDate object</param>
        public CrwtrainingMatrixTemplateDateEntity(System.String tdiId, IValidator validator) : base("CrwtrainingMatrixTemplateDateEntity")
        {
            InitClassEmpty(validator, null);
            this.TdiId = tdiId;
        }



        /// <summary> Protected constructor, for deserialization.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrwtrainingMatrixTemplateDateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // A readonly field initializer does not run on deserialization, so the dictionary is
            // created again here.
            _validationRules = new Dictionary<string, Func<string>>();
            // Related entities travel in the stream only in non-Fast mode, mirroring
            // GetObjectData. Both sides must use the same mode or the reads fail.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
                if (_crewTrainingMatrixTemplate!=null)
                {
                    // The after-save handler is attached again because event subscriptions are not
                    // restored with the deserialized related entity.
                    _crewTrainingMatrixTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                this._crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
                if (_crewDocumentType!=null)
                {
                    _crewDocumentType.AfterSave += new EventHandler(OnEntityAfterSave);
                }

                // Fixup runs only after both related entities are restored, so it sees the full
                // graph.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when a FK field changed value.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing an FK field drops the related instance without resetting the FK, so the new
            // value is kept. A stale navigator would otherwise disagree with DocId or TmtId.
            switch ((CrwtrainingMatrixTemplateDateFieldIndex)fieldIndex)
            {
                case CrwtrainingMatrixTemplateDateFieldIndex.DocId:
                    DesetupSyncCrewDocumentType(true, false);
                    break;
                case CrwtrainingMatrixTemplateDateFieldIndex.TmtId:
                    DesetupSyncCrewTrainingMatrixTemplate(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }


        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as the related entity of this entity.</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <exception cref="ORMSetException">Thrown when the entity set is incorrect or the related entity isn't supported.</exception>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "CrewTrainingMatrixTemplate":
                    this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
                    break;
                case "CrewDocumentType":
                    this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary> Returns the relations required for the referenced entity set as member with the fieldName specified.</summary>
        /// <param name="fieldName">Name of the field. For example, for the field ProductEntity.CategoryID would be specified as "Category"</param>
        /// <returns>Relations for the referenced entity set with name fieldName.</returns>
        /// <exception cref="ORMQueryConstructionException">Thrown when an illegal fieldname is specified.</exception>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary> Returns the relations required for the referenced entity set as member with the fieldName specified.</summary>
        /// <param name="fieldName">Name of the field. For example, for the field ProductEntity.CategoryID would be specified as "Category"</param>
        /// <returns>Relations for the referenced entity set with name fieldName.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            switch (fieldName)
            {
                case "CrewTrainingMatrixTemplate":
                    toReturn.Add(Relations.CrewTrainingMatrixTemplateEntityUsingTmtId);
                    break;
                case "CrewDocumentType":
                    toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }




        /// <summary>Override. Checks whether the relation with the specified propertyName is a ''one-way relation''. One-way relations can simulate an n:1 relation from this entity to another entity via an IEntityRelation instance, even if that relation isn't defined in the model. Overriders should call the base class</summary>
        /// <param name="propertyName">Name of the relation to check the one-way relations on, or null to check whether any one-way relation exists</param>
        /// <returns>true if the relation with the specified propertyName is a one-way relation</returns>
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

        /// <summary> Sets the referenced entity in the field specified (related entity in old terms) with that entity. Used by Linq for sync.</summary>
        /// <param name="relatedEntity">Entity to set to the field specified, as the related entity.</param>
        /// <param name="fieldName">Field name of the field to set the related entity to</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "CrewTrainingMatrixTemplate":
                    SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
                    break;
                case "CrewDocumentType":
                    SetupSyncCrewDocumentType(relatedEntity);
                    break;
            }
        }

        /// <summary> Unsets a referenced entity field (a field containing an entity as referenced entity). Used by Linq for sync.</summary>
        /// <param name="relatedEntity">Entity to unset.</param>
        /// <param name="fieldName">Field name of the field to unset the related entity to</param>
        /// <param name="signalRelatedEntityManyToOne">If set to true, it will call the method for the other direction of this relation.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "CrewTrainingMatrixTemplate":
                    DesetupSyncCrewTrainingMatrixTemplate(false, true);
                    break;
                case "CrewDocumentType":
                    DesetupSyncCrewDocumentType(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Gets a list of all entities this instance references. (entities referenced using a foreign key field which is persisted in this entity's table)</summary>
        /// <returns>List with references</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a list of all entities which are depending on this instance(entities which have a foreign key field referencing this entity in their table)</summary>
        /// <returns>List with references</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            // Both referenced entities are listed as dependent related entities, while
            // GetDependingRelatedEntities returns an empty list. Save ordering relies on these two
            // lists.
            if(_crewTrainingMatrixTemplate!=null)
            {
                toReturn.Add(_crewTrainingMatrixTemplate);
            }
            if(_crewDocumentType!=null)
            {
                toReturn.Add(_crewDocumentType);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all member entity collections with references.</summary>
        /// <returns>List with references.</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary> Adds the related entities of this entity to the serialization data.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion is written without its related entities, so
                // deserializing it does not bring them back.
                info.AddValue("_crewTrainingMatrixTemplate", (!base.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
                info.AddValue("_crewDocumentType", (!base.MarkedForDeletion?_crewDocumentType:null));
            }
            base.GetObjectData(info, context);
        }


        /// <summary> Gets all relations of this entity.</summary>
        /// <returns>A list with IEntityRelation objects</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CrwtrainingMatrixTemplateDateRelations().GetAllRelations();
        }
        /// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewTrainingMatrixTemplate'.</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
        {
            var bucket = new RelationPredicateBucket();
            // Filters on the value TmtId holds now. A null TmtId gives a compare-with-null
            // predicate.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixTemplateFields.Id, null, ComparisonOperator.Equal, TmtId));
            return bucket;
        }
        /// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewDocumentType'.</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
        {
            var bucket = new RelationPredicateBucket();
            // Matches CrewDocumentType.DocId against this entity's current DocId.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, DocId));
            return bucket;
        }




        /// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of the entity this factory is for.</summary>
        /// <returns>A ready to use IEntityFactory2 instance</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CrwtrainingMatrixTemplateDateEntityFactory));
        }


        /// <summary>Adds the member collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member entity collections from queue, for fetch logic.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether this instance has child objects in the relations in collection, so recursive delete can be supported.</summary>
        /// <returns>true if this instance has childs, otherwise false</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }


        /// <summary>Creates the queue of IEntityCollection objects with references which should be fetched using an optimized prefetch path.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">Tells whether or not the fetch plan mentioned the member entity (used in derived entity classes).</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets the related entities of this instance, keyed by navigator name.</summary>
        /// <returns>A dictionary with the related data.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
            toReturn.Add("CrewDocumentType", _crewDocumentType);
            return toReturn;
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        { 
            this.PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary>
        ///   <br />
        ///    Sets up the custom property hashtables.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every mapped field gets an empty entry. Lookups by field name therefore find a table
            // rather than a missing key.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DocId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiAllRanks", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiCreatedDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiEffectiveEndDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiEffectiveStartDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiReportingEndDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiReportingStartDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TdiUpdatedDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TmtId", fieldHashtable);
        }

        /// <summary>Removes the sync logic for member _crewTrainingMatrixTemplate</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwtrainingMatrixTemplateDateRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, signalRelatedEntity, "CrwtrainingMatricesTemplateDate", resetFKFields, new int[] { (int)CrwtrainingMatrixTemplateDateFieldIndex.TmtId } );
            _crewTrainingMatrixTemplate = null;
        }

        /// <summary>setups the sync logic for member _crewTrainingMatrixTemplate</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
        private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
        {
            // Assigning the same instance again is a no-op, so no sync is torn down and rebuilt.
            if(_crewTrainingMatrixTemplate!=relatedEntity)
            {
                // The old link is removed with FK reset and the other side signalled before the
                // new instance is stored, so the old template does not keep this entity in its
                // collection.
                DesetupSyncCrewTrainingMatrixTemplate(true, true);
                _crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwtrainingMatrixTemplateDateRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, new string[] {  } );
            }
        }

        /// <summary>Handles property changed events of the related entity of type 'CrewTrainingMatrixTemplate'. This will trigger a check to see if a desync state has to be set.</summary>
        private void OnCrewTrainingMatrixTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch( e.PropertyName )
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _crewDocumentType</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwtrainingMatrixTemplateDateRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrwtrainingMatricesTemplateDate", resetFKFields, new int[] { (int)CrwtrainingMatrixTemplateDateFieldIndex.DocId } );
            _crewDocumentType = null;
        }

        /// <summary>setups the sync logic for member _crewDocumentType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
        private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
        {
            // Same pattern as the template link: an identical instance is ignored, and a different
            // one first detaches the old document type.
            if(_crewDocumentType!=relatedEntity)
            {
                DesetupSyncCrewDocumentType(true, true);
                _crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwtrainingMatrixTemplateDateRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
            }
        }

        /// <summary>Handles property changed events of the related entity of type 'CrewDocumentType'. This will trigger a check to see if a desync state has to be set.</summary>
        private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch( e.PropertyName )
            {
                default:
                    break;
            }
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator.</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // A null fields argument builds fresh fields. A supplied object is used as given.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();

            OnInitialized();
        }

        /// <summary>Returns a new relations object which holds all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwtrainingMatrixTemplateDateRelations Relations
        {
            // A new relations object is built on every read.
            get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwtrainingMatrixTemplateDateRelations(); }
        }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary>Returns a new IPrefetchPathElement object which contains an prefetch path element from the entity (this one) which will retrieve 'CrewTrainingMatrixTemplate' entities</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
        {
            // Index 0 is used because GetRelationsForField adds exactly one relation for this
            // name. An unknown name would give an empty collection.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateEntityFactory))),
                        (IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwtrainingMatrixTemplateDateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>Returns a new IPrefetchPathElement object which contains an prefetch path element from the entity (this one) which will retrieve 'CrewDocumentType' entities</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))),
                        (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwtrainingMatrixTemplateDateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }
        /// <summary> Gets the custom properties for this entity type.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get {  return CustomProperties; }
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary> The DocId property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."DocID".<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String DocId
        {
            get { return (System.String)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.DocId, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.DocId, value); }
        }

        /// <summary> The Rowguid property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."rowguid".<br/>
        /// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.Rowguid, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.Rowguid, value); }
        }

        /// <summary> The TdiActive property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_Active".<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Boolean TdiActive
        {
            get { return (System.Boolean)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiActive, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiActive, value); }
        }

        /// <summary> The TdiAllRanks property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_AllRanks".<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Boolean TdiAllRanks
        {
            get { return (System.Boolean)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiAllRanks, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiAllRanks, value); }
        }

        /// <summary> The TdiCreatedBy property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_CreatedBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String TdiCreatedBy
        {
            get { return (System.String)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedBy, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedBy, value); }
        }

        /// <summary> The TdiCreatedDate property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_CreatedDate".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime TdiCreatedDate
        {
            get { return (System.DateTime)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedDate, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedDate, value); }
        }

        /// <summary> The TdiDescription property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_Description".<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String TdiDescription
        {
            get { return (System.String)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiDescription, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiDescription, value); }
        }

        /// <summary> The TdiEffectiveEndDate property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_EffectiveEndDate".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> TdiEffectiveEndDate
        {
            // Nullable dates read with false, so an unset value comes back as null instead of a
            // default.
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveEndDate, false); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveEndDate, value); }
        }

        /// <summary> The TdiEffectiveStartDate property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_EffectiveStartDate".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> TdiEffectiveStartDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveStartDate, false); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveStartDate, value); }
        }

        /// <summary> The TdiId property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_ID".<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String TdiId
        {
            get { return (System.String)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiId, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiId, value); }
        }

        /// <summary> The TdiReportingEndDate property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_ReportingEndDate".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> TdiReportingEndDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingEndDate, false); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingEndDate, value); }
        }

        /// <summary> The TdiReportingStartDate property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_ReportingStartDate".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> TdiReportingStartDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingStartDate, false); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingStartDate, value); }
        }

        /// <summary> The TdiUpdatedBy property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_UpdatedBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String TdiUpdatedBy
        {
            get { return (System.String)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedBy, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedBy, value); }
        }

        /// <summary> The TdiUpdatedDate property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TDI_UpdatedDate".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> TdiUpdatedDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedDate, false); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedDate, value); }
        }

        /// <summary> The TmtId property of the Entity CrwtrainingMatrixTemplateDate<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CRWTrainingMatrixTemplateDate"."TMT_ID".<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String TmtId
        {
            get { return (System.String)GetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TmtId, true); }
            set { SetValue((int)CrwtrainingMatrixTemplateDateFieldIndex.TmtId, value); }
        }

        /// <summary> Gets / sets related entity of type 'CrewTrainingMatrixTemplateEntity'.<br/><br/></summary>
        [Browsable(false)]
        public virtual CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
        {
            get { return _crewTrainingMatrixTemplate; }
            set
            {
                // During deserialization, sync is set up directly, without the navigator logic
                // that would touch the other side's collection while it may be only partly
                // restored.
                if(IsDeserializing)
                {
                    SetupSyncCrewTrainingMatrixTemplate(value);
                }
                else
                {
                    // This side is n:1. The other side's collection is named
                    // CrwtrainingMatricesTemplateDate and is kept in step by the base class.
                    SetSingleRelatedEntityNavigator(value, "CrwtrainingMatricesTemplateDate", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity'.<br/><br/></summary>
        [Browsable(false)]
        public virtual CrewDocumentTypeEntity CrewDocumentType
        {
            get { return _crewDocumentType; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncCrewDocumentType(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrwtrainingMatricesTemplateDate", "CrewDocumentType", _crewDocumentType, true);
                }
            }
        }





        /// <summary>Gets the hierarchy type.</summary>
        /// <value>The hierarchy type.</value>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary>Gets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }
            
        /// <summary>Gets the type of the entity (as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum). If the entity isn't in a hierarchy or is the root entity, it returns the value for the actual entity type. If the entity is in a hierarchy and a subentity, it returns the entity type value for the subentity.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwtrainingMatrixTemplateDateEntity;}
        }

        /// <summary>
        /// Called when this entity has initialized.<br/>
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary> Event which is raised when the validation state has changed</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }

            set
            {
                // The event fires only on a real change, so repeated validations with the same
                // outcome raise nothing.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary> Validates current data in entity fields.</summary>
        /// <returns>boolean representing validation success or failure.</returns>
        public bool ValidateThis()
        {
            // Only rules that return a non-empty message add an error. Errors already stored on
            // the entity are not cleared here, so an earlier error still counts in the result
            // below.
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The property change is raised for the rule key, so a rule key should be a
                    // bindable property name for the error to show.
                    SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is decided from every stored field error, not just the ones this pass
            // added. A null error map counts as valid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on each save, so a
            // locator with IContextUserService registered must be configured before any save.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, not by index, so any field whose name ends
            // with a matched suffix is written. In this entity the date fields end in
            // "CreatedDate" and "UpdatedDate", so the "CreatedOn" and "UpdatedOn" checks match
            // none of them. Only the CreatedBy and UpdatedBy fields are filled.
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Creator fields are written only while the entity is new, so later saves keep the
                // original creator.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was instead of clearing it.
                        // GetCurrentUser is called twice, so both calls are expected to return the
                        // same user.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
    
                    if (field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
    
                // Updater fields are written on every save, new or existing.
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

        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets a caller keep audit values it set itself; otherwise
            // they are overwritten on every save.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit fields are set, so rules see the stamped user
            // values. Any failure throws and stops the save, and the key generation below never
            // runs for invalid data.
            if (!ValidateThis())
            {
                var errorMessage = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(entry.Value);
                    }
                }

                // The message lists each stored field error on its own line. When no errors are
                // stored, the text ends after the fixed prefix and a newline.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            // Only a new entity with a single string key field whose value is still null gets a
            // generated key. A key set by the caller is kept, and a composite or non-string key is
            // never filled here. The generator must also accept the entity as a standard
            // identifier, otherwise the key stays null.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newID = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newID;
                            }
                        }
                    }
                }
            }
        }
        /// <summary> Interface method for adding errors for a field that is a related entity</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname); 
        }

        /// <summary>Member names class</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewTrainingMatrixTemplate</summary>
            public static readonly string CrewTrainingMatrixTemplate = "CrewTrainingMatrixTemplate";
            /// <summary>Member name CrewDocumentType</summary>
            public static readonly string CrewDocumentType = "CrewDocumentType";

        }
    }
}
