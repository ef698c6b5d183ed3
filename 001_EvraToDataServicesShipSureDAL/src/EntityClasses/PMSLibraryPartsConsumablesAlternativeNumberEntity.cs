using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    ///     Entity class which represents the entity 'PMSLibraryPartsConsumablesAlternativeNumber'. ORM mapped class.
    /// </summary>
    [Serializable]
    public class PMSLibraryPartsConsumablesAlternativeNumberEntity : CommonEntityBase
    {
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        static PMSLibraryPartsConsumablesAlternativeNumberEntity()
        {
            SetupCustomPropertyHashtables();
        }

        public PMSLibraryPartsConsumablesAlternativeNumberEntity() : base("PMSLibraryPartsConsumablesAlternativeNumberEntity")
        {
            InitClassEmpty(null, null);
        }

        public PMSLibraryPartsConsumablesAlternativeNumberEntity(IEntityFields2 fields) : base("PMSLibraryPartsConsumablesAlternativeNumberEntity")
        {
            InitClassEmpty(null, fields);
        }

        public PMSLibraryPartsConsumablesAlternativeNumberEntity(IValidator validator) : base("PMSLibraryPartsConsumablesAlternativeNumberEntity")
        {
            InitClassEmpty(validator, null);
        }

        public PMSLibraryPartsConsumablesAlternativeNumberEntity(System.String apnId) : base("PMSLibraryPartsConsumablesAlternativeNumberEntity")
        {
            InitClassEmpty(null, null);
            // The key is set after initialization because the fields do not exist before
            // InitClassEmpty runs.
            ApnId = apnId;
        }

        public PMSLibraryPartsConsumablesAlternativeNumberEntity(System.String apnId, IValidator validator) : base("PMSLibraryPartsConsumablesAlternativeNumberEntity")
        {
            InitClassEmpty(validator, null);
            // The key is set after initialization because the fields do not exist before
            // InitClassEmpty runs.
            ApnId = apnId;
        }

        /// <inheritdoc />
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PMSLibraryPartsConsumablesAlternativeNumberEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Deserialization skips the field initializer, so the rule dictionary is created here
            // again. Otherwise ValidateThis would fail on a null dictionary.
            _validationRules = new Dictionary<string, Func<string>>();
            // Related entities are written only when serialization is not in Fast mode, so they
            // are read back under the same condition and the two sides must stay in step.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _ppmAttributeLookup = (PpmAttributeLookupEntity) info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
                if (_ppmAttributeLookup != null)
                {
                    // The AfterSave handler is hooked up again because event subscriptions are not
                    // part of the serialized data.
                    _ppmAttributeLookup.AfterSave += OnEntityAfterSave;
                }

                _pmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity) info.GetValue("_pmslibraryPartsConsumable", typeof(PmslibraryPartsConsumableEntity));
                if (_pmslibraryPartsConsumable != null)
                {
                    _pmslibraryPartsConsumable.AfterSave += OnEntityAfterSave;
                }

                FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        private PpmAttributeLookupEntity _ppmAttributeLookup;
        private PmslibraryPartsConsumableEntity _pmslibraryPartsConsumable;

        /// <summary>
        ///     Performs the desync setup when a FK field component of the PK of this entity is changed. Used so the related entities can be
        ///     updated if needed.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing a foreign key field breaks the link to the related entity object that no
            // longer matches it. Changing MlaId drops PpmAttributeLookup, and changing VivId drops
            // PmslibraryPartsConsumable.
            switch((PMSLibraryPartsConsumablesAlternativeNumberFieldIndex)fieldIndex)
            {
                case PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.MlaId:
                    DesetupSyncPpmAttributeLookup(true, false);
                    break;
                case PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.VivId:
                    DesetupSyncPmslibraryPartsConsumable(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>
        ///     Sets a related entity property in this entity
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "PpmAttributeLookup":
                    PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
                    break;
                case "PmslibraryPartsConsumable":
                    PmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)entity;
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "PpmAttributeLookup":
                    toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaId);
                    break;
                case "PmslibraryPartsConsumable":
                    toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingVivId);
                    break;
                default:
                    break;
            }

            return toReturn;
        }


        /// <summary>
/// Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
/// checks if ALL relations of this entity are single sided  
/// </summary>
/// <param name="propertyName">Name.</param>
/// <returns>true if the relation is one-way (or all relations in the case that probertyName is string.Empty), otherwise false.</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            var numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                // A null name asks about all relations. This entity adds no one-way relations of
                // its own, so the answer comes only from the base class.
                case null:
                    return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }
        /// <summary>
        /// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.
        /// </summary>
        /// <param name="relatedEntity">Entity to set as an related entity</param>
        /// <param name="fieldName">Name of the field mapped onto the related entity property</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "PpmAttributeLookup":
                    SetupSyncPpmAttributeLookup(relatedEntity);
                    break;
                case "PmslibraryPartsConsumable":
                    SetupSyncPmslibraryPartsConsumable(relatedEntity);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Unsets the related entity property mapped by the field name specified. If it's a collection, it will remove the entity specified. 
        /// </summary>
        /// <param name="relatedEntity">Entity to unset.</param>
        /// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "PpmAttributeLookup":
                    DesetupSyncPpmAttributeLookup(false, true);
                    break;
                case "PmslibraryPartsConsumable":
                    DesetupSyncPmslibraryPartsConsumable(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Nothing depends on this entity, so the list is always empty.
        /// </summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>
        /// Both related entities are on the primary key side of their relation, so they are saved
        /// before this entity and their keys can flow into MlaId and VivId.
        /// </summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            if(_ppmAttributeLookup!=null)
            {
                toReturn.Add(_ppmAttributeLookup);
            }
            if(_pmslibraryPartsConsumable!=null)
            {
                toReturn.Add(_pmslibraryPartsConsumable);
            }

            return toReturn;
        }


        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>(); 
            return toReturn;
        }
        
        /// <inheritdoc />
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A related entity is not serialized when this entity is marked for deletion. It
                // is written as null instead, so it comes back unset after deserialization.
                info.AddValue("_ppmAttributeLookup", (!MarkedForDeletion?_ppmAttributeLookup:null));
                info.AddValue("_pmslibraryPartsConsumable", (!MarkedForDeletion?_pmslibraryPartsConsumable:null));
            
            }

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Returns all the relations of this entity with other entities.
        /// </summary>
        /// <returns>All the relations of 'this'</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new PMSLibraryPartsConsumablesAlternativeNumberRelations().GetAllRelations();
        }

        /// <summary>Gets the related entities iRelationPredicateBucket to retrieve related entities of type 'PpmAttributeLookupEntity' using relation 'PMSLibraryPartsConsumablesAlternativeNumberEntity.PpmAttributeLookupEntityUsingMlaId'</summary>
        /// <returns>Related entities bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Matches on the current MlaId value. If MlaId has not been set yet, the filter
            // compares against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));
            return bucket;
        }
    
        /// <summary>Gets the related entities iRelationPredicateBucket to retrieve related entities of type 'PmslibraryPartsConsumableEntity' using relation 'PMSLibraryPartsConsumablesAlternativeNumberEntity.PmslibraryPartsConsumableEntityUsingVivId'</summary>
        /// <returns>Related entities bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumable()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Matches on the current VivId value. If VivId has not been set yet, the filter
            // compares against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PmslibraryPartsConsumableFields.VivId, null, ComparisonOperator.Equal, this.VivId));
            return bucket;
        }
    

        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesAlternativeNumberEntityFactory));
        }
        
        /// <inheritdoc/>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
        
        /// <inheritdoc/>    
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <inheritdoc/>
        protected override bool HasPopulatedMemberEntityCollections() 
        {
            return
                false ||
                base.HasPopulatedMemberEntityCollections();
        }
        
        /// <inheritdoc/>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <inheritdoc/>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
            toReturn.Add("PmslibraryPartsConsumable", _pmslibraryPartsConsumable);
            return toReturn;
        }
        

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

        /// <summary>
        /// Initializes the hashtables for the entity type and entity field custom properties. 
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty dictionary, so custom properties can later be added
            // per field without the fields sharing an instance.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            var fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ApnValue", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("MlaId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VivId", fieldHashtable);
        }

        private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAlternativeNumberRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, signalRelatedEntity, "PMSLibraryPartsConsumablesAlternativeNumbers", resetFKFields, new int[] {(int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.MlaId } );
            // The field is cleared after the framework call, because that call needs the old
            // instance to detach its handler.
            _ppmAttributeLookup = null;
        }

        private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
        {
            // Setting the entity that is already linked does nothing. Otherwise the old link is
            // removed and its foreign key is reset before the new entity is linked and synced.
            if(_ppmAttributeLookup!=relatedEntity)
            {
                DesetupSyncPpmAttributeLookup(true, true);
                _ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAlternativeNumberRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, new string[] { } );
            }
        }
        
        private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName ?? string.Empty)
            {
                default:
                    break;
            }
        }
        

        private void DesetupSyncPmslibraryPartsConsumable(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_pmslibraryPartsConsumable, new PropertyChangedEventHandler(OnPmslibraryPartsConsumablePropertyChanged), "PmslibraryPartsConsumable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAlternativeNumberRelations.PmslibraryPartsConsumableEntityUsingVivIdStatic, true, signalRelatedEntity, "PMSLibraryPartsConsumablesAlternativeNumbers", resetFKFields, new int[] {(int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.VivId } );
            // The field is cleared after the framework call, because that call needs the old
            // instance to detach its handler.
            _pmslibraryPartsConsumable = null;
        }

        private void SetupSyncPmslibraryPartsConsumable(IEntityCore relatedEntity)
        {
            // Setting the entity that is already linked does nothing. Otherwise the old link is
            // removed and its foreign key is reset before the new entity is linked and synced.
            if(_pmslibraryPartsConsumable!=relatedEntity)
            {
                DesetupSyncPmslibraryPartsConsumable(true, true);
                _pmslibraryPartsConsumable = (PmslibraryPartsConsumableEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryPartsConsumablesAlternativeNumberRelations.PmslibraryPartsConsumableEntityUsingVivIdStatic, true, new string[] { } );
            }
        }
        
        private void OnPmslibraryPartsConsumablePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName ?? string.Empty)
            {
                default:
                    break;
            }
        }
        

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PMSLibraryPartsConsumablesAlternativeNumberEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields are passed, a fresh field set is created, as for a new entity.
            Fields = fields ?? CreateFields();
            Validator = validator;
            InitClassMembers();

            OnInitialized();
        }
        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static PMSLibraryPartsConsumablesAlternativeNumberRelations Relations
        {
            // Returns a new instance on every access. Keep the result in a local variable when it
            // is used repeatedly.
            get	{ return new PMSLibraryPartsConsumablesAlternativeNumberRelations(); }
        }

        /// <summary> Holds the custom properties. </summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'PpmAttributeLookupEntity' for this entity.</summary>
        /// <returns>IPrefetchPathElement instance</returns>
        public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
        {
            // Index 0 is valid because GetRelationsForField always returns exactly one relation
            // for this name.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAlternativeNumberEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }
            
        /// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'PmslibraryPartsConsumableEntity' for this entity.</summary>
        /// <returns>IPrefetchPathElement instance</returns>
        public static IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumable
        {
            // Index 0 is valid because GetRelationsForField always returns exactly one relation
            // for this name.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryPartsConsumable")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAlternativeNumberEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary> Custom properties which are gathered in a dictionary of property name and value per field. </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary> Holds the custom properties per field </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary> Custom Properties which are stored per field, stored by field name. </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

   


        /// <summary> The ApnCreatedBy property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnCreatedBy"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.String, 0, 0, 80<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String ApnCreatedBy
        {
            get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnCreatedBy, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnCreatedBy, value); }
        }

        /// <summary> The ApnCreatedOn property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnCreatedOn"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.DateTime, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime ApnCreatedOn
        {
            get { return (System.DateTime)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnCreatedOn, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnCreatedOn, value); }
        }

        /// <summary> The ApnDeleted property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnDeleted"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.Boolean, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Boolean ApnDeleted
        {
            get { return (System.Boolean)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnDeleted, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnDeleted, value); }
        }

        /// <summary> The ApnId property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnId"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.String, 0, 0, 20<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String ApnId
        {
            get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnId, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnId, value); }
        }

        /// <summary> The ApnUpdatedBy property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnUpdatedBy"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.String, 0, 0, 80<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.String ApnUpdatedBy
        {
            get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnUpdatedBy, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnUpdatedBy, value); }
        }

        /// <summary> The ApnUpdatedOn property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnUpdatedOn"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.DateTime, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.DateTime ApnUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnUpdatedOn, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnUpdatedOn, value); }
        }

        /// <summary> The ApnValue property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.ApnValue"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.String, 0, 0, 20<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String ApnValue
        {
            get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnValue, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnValue, value); }
        }

        /// <summary> The MlaId property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.MlaId"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.String, 0, 0, 3<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String MlaId
        {
            get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.MlaId, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.MlaId, value); }
        }

        /// <summary> The Rowguid property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.rowguid"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.Guid, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.Rowguid, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.Rowguid, value); }
        }

        /// <summary> The VivId property of the Entity PMSLibraryPartsConsumablesAlternativeNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "PMSLibraryPartsConsumablesAlternativeNumber.VivId"<br/>
        /// Table field type characteristics (type, precision, scale, length): DbType.String, 0, 0, 40<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String VivId
        {
            get { return (System.String)GetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.VivId, true); }
            set { SetValue((int)PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.VivId, value); }
        }

        /// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual PpmAttributeLookupEntity PpmAttributeLookup
        {
            get { return _ppmAttributeLookup; }
            // During deserialization the link is made directly, without the navigator logic, which
            // would otherwise update the related side a second time while the object graph is
            // still being rebuilt.
            set { if(base.IsDeserializing) { SetupSyncPpmAttributeLookup(value); } else {
                SetSingleRelatedEntityNavigator(value, "PMSLibraryPartsConsumablesAlternativeNumbers", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
        }

        /// <summary>Gets / sets related entity of type 'PmslibraryPartsConsumableEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual PmslibraryPartsConsumableEntity PmslibraryPartsConsumable
        {
            get { return _pmslibraryPartsConsumable; }
            // During deserialization the link is made directly, without the navigator logic, which
            // would otherwise update the related side a second time while the object graph is
            // still being rebuilt.
            set { if(base.IsDeserializing) { SetupSyncPmslibraryPartsConsumable(value); } else {
                SetSingleRelatedEntityNavigator(value, "PMSLibraryPartsConsumablesAlternativeNumbers", "PmslibraryPartsConsumable", _pmslibraryPartsConsumable, true); } }
        }



        /// <summary>Gets the inheritance hierarchy type of this entity.</summary>
        /// <remarks>Used for inheritance hierarchy detection.</remarks>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

        /// <summary> Returns false always, as this entity does not represent an entity which uses inheritance. </summary>
        protected override bool LLBLGenProIsSubType { get { return false; } }

        /// <summary>Gets the type of the hierarchy this entity is in.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAlternativeNumberEntity; } }

        /// <summary>
        /// All names of relations to other entities, as they were defined in the O/R Mapper. Used by some of the internal methods, but as well for decoupled fetches by relation
        /// Hierarchy: Self, FirstLevel, SecondLevel.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name PpmAttributeLookup</summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            /// <summary>Member name PmslibraryPartsConsumable</summary>
            public static readonly string PmslibraryPartsConsumable = "PmslibraryPartsConsumable";
        }





            protected override void OnInitialized()
            {
                base.OnInitialized();
        
        
            }
    #region Model validation
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // ValidationChanged is raised only when the value actually changes, so repeated
                // validations with the same outcome do not notify listeners again.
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

        /// <summary>
        /// Runs every registered rule. A rule passes by returning null or an empty string, and any
        /// other text is recorded as the error for the field named by its key. With no rules
        /// registered, validity depends only on the errors already recorded.
        /// </summary>
        public bool ValidateThis()
        {
            foreach(var rule in _validationRules)
            {
                var result = rule.Value();
                if(!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared. A field error set earlier stays
                    // in effect until it is removed elsewhere, even if its rule now passes.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
        
            // The entity counts as valid only when no field errors remain, whether they came from
            // these rules or from SetRelatedEntityFieldError.
            IsValidEntity = DataErrorInfoErrorsPerField==null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
    #endregion

    #region Model Auditing



        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Renaming a field changes whether it is stamped.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // CreatedBy and CreatedOn are written only while the entity is new, so an update
                // never overwrites the original creation audit values.
                if (IsNew)
                {
                    // The user id is written only when it is not null, so a missing user leaves
                    // any value already in the field. The same rule applies to UpdatedBy below.
                    if (fieldName.EndsWith("CreatedBy")) if (userService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    // Local time from DateTime.Now is stored, not UTC. ApnCreatedOn is not
                    // nullable, so a new entity always gets a value here unless auditing is
                    // bypassed.
                    if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy")) if (userService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, no audit field is touched. The caller must then set
            // ApnCreatedOn itself, because that column is not nullable.
            if (!ByPassAutoAuditing) SetAuditFields();

            // Validation runs after the audit fields are filled, so a rule on a CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn field sees the values that will be saved. Any
            // failing rule stops the save with an ORMEntityValidationException that lists each
            // field error on its own line.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var f in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(f.Value);
                    }
    
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. A key set by the caller, including an empty
            // string, is kept. Composite or non-string keys are never generated here.
            if (IsNew)
                if (PrimaryKeyFields.Count == 1)
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard identifier
                            // scheme applies. If it does not, the key stays null and the save goes
                            // on with it.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newValue = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newValue;
                            }
                        }
        }
    #endregion

    #region Validation support

    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
          // Lets code outside this entity record a field error. The error makes the next
          // ValidateThis return false and so blocks the save.
          SetEntityFieldError(fieldname, result, false);
          OnPropertyChanged(fieldname);
    }

    #endregion

}
}
