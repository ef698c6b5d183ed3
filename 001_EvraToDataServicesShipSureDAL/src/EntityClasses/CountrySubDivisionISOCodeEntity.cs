using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'CountrySubDivisionISOCode'.<br/><br/></summary>
    [Serializable]
    public class CountrySubDivisionISOCodeEntity : CommonEntityBase
    {
        private EntityCollection<AddressMasterEntity> _addressMasters;
        private CountryEntity _country;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static CountrySubDivisionISOCodeEntity()
        {
            // Runs once per type, before any instance exists, so the static custom property maps
            // are never null when read.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Rules are keyed by field name, and each returns an error message or null/empty. The
        /// dictionary starts empty and nothing in this file adds to it.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>Initializes a new instance of the <see cref="CountrySubDivisionISOCodeEntity"/> class.</summary>
        public CountrySubDivisionISOCodeEntity() : base("CountrySubDivisionISOCodeEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="CountrySubDivisionISOCodeEntity"/> class.</summary>
        /// <param name="fields">Fieldcollection to use for this entity.</param>
        public CountrySubDivisionISOCodeEntity(IEntityFields2 fields) : base("CountrySubDivisionISOCodeEntity")
        {
            InitClassEmpty(null, fields);
        }
        

        /// <summary>Initializes a new instance of the <see cref="CountrySubDivisionISOCodeEntity"/> class using a <see cref="IValidator"/>.</summary>
        /// <param name="validator">The custom validator object for this CountrySubDivisionISOCodeEntity</param>
        public CountrySubDivisionISOCodeEntity(IValidator validator) : base("CountrySubDivisionISOCodeEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>Initializes a new instance of the <see cref="CountrySubDivisionISOCodeEntity"/> class.</summary>
        /// <param name="sdcId">PK value for CountrySubDivisionISOCode which data should be fetched into this CountrySubDivisionISOCode object</param>
        public CountrySubDivisionISOCodeEntity(System.String sdcId) : base("CountrySubDivisionISOCodeEntity")
        {
            InitClassEmpty(null, null);
            this.SdcId = sdcId;
        }

        /// <summary>Initializes a new instance of the <see cref="CountrySubDivisionISOCodeEntity"/> class using a <see cref="IValidator"/>.</summary>
        /// <param name="sdcId">PK value for CountrySubDivisionISOCode which data should be fetched into this CountrySubDivisionISOCode object</param>
        /// <param name="validator">The custom validator object for this CountrySubDivisionISOCodeEntity</param>
        public CountrySubDivisionISOCodeEntity(System.String sdcId, IValidator validator) : base("CountrySubDivisionISOCodeEntity")
        {
            InitClassEmpty(validator, null);
            this.SdcId = sdcId;
        }
        
        /// <summary>Private CTor for deserialization</summary>
        /// <param name="info"> The info.</param>
        /// <param name="context"> The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CountrySubDivisionISOCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Field initializers do not run for the serialization constructor's instance in the
            // usual path here, so the rule dictionary is recreated to keep ValidateThis from
            // hitting a null.
            _validationRules = new Dictionary<string, Func<string>>();

            // With Fast optimization the related objects are not read from the stream.
            // GetObjectData skips writing them under the same condition, so both sides must stay
            // in step.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _addressMasters = (EntityCollection<AddressMasterEntity>)info.GetValue("_addressMasters", typeof(EntityCollection<AddressMasterEntity>));
                _country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
                if(_country!=null)
                {
                    // Event handlers are not serialized, so the AfterSave hookup to the country is
                    // restored by hand after deserialization.
                    _country.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                
                // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                // __LLBLGENPRO_USER_CODE_REGION_END
                

                
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((CountrySubDivisionISOCodeFieldIndex)fieldIndex)
            {
                case CountrySubDivisionISOCodeFieldIndex.CntId:
                    // Changing CntId drops the loaded Country object, so it cannot disagree with
                    // the new key. FK fields are not reset here, which keeps the value just
                    // assigned.
                    DesetupSyncCountry(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        
        
        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "Country":
                    this.Country = (CountryEntity)entity;
                    break;
                case "AddressMasters":
                    this.AddressMasters.Add((AddressMasterEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets the relations collection associated with the field with the fieldname specified</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>The relations collection if the fieldname matches a field which represents a foreign key field.</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return CountrySubDivisionISOCodeEntity.GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations collection associated with the field with the fieldname specified.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>The relations collection if the fieldname matches a field which represents a foreign key field.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            
            switch(fieldName)
            {
                case "Country":
                    toReturn.Add(Relations.CountryEntityUsingCntId);
                    break;
                case "AddressMasters":
                    toReturn.Add(Relations.AddressMasterEntityUsingSdcId);
                    break;
            }
            return toReturn;
        }
        /// <summary>Checks the one way relations.</summary>
        /// <param name="propertyName"></param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    // This entity has no one-way relations of its own, so the count stays zero and
                    // the answer comes from the base class.
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">Entity to set as the related entity of type 'CountrySubDivisionISOCode'</param>
        /// <param name="fieldName">Name of the related entity.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "Country":
                    SetupSyncCountry(relatedEntity);
                    break;
                case "AddressMasters":
                    this.AddressMasters.Add((AddressMasterEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity of the specified name.</summary>
        /// <param name="relatedEntity">Entity to unset as the related entity of type 'CountrySubDivisionISOCode'</param>
        /// <param name="fieldName">Name of the related entity.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "Country":
                    DesetupSyncCountry(false, true);
                    break;
                case "AddressMasters":
                    base.PerformRelatedEntityRemoval(this.AddressMasters, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }
        /// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
        /// <returns>Collection with related entities which depend on this entity.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Nothing depends on this entity for save ordering. Addresses are handled through the
            // member collection instead.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
        /// <returns>Collection with related entities which this entity depends on.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // Only the country must be saved before this entity, because this row holds the
            // country's key in CntId.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_country!=null)
            {
                toReturn.Add(_country);
            }
            return toReturn;
        }
        /// <summary>Gets all related entity collections of this entity.</summary>
        /// <returns>List with the member entity collections of this entity.</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(AddressMasters);
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Empty collections and anything related to an entity marked for deletion are
                // written as null, which keeps the serialized graph small.
                info.AddValue("_addressMasters", ((_addressMasters!=null) && (_addressMasters.Count>0) && !this.MarkedForDeletion)?_addressMasters:null);
                info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Gets the relation infos.</summary>
        /// <returns>List with all available relation info objects for this entity</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CountrySubDivisionISOCodeRelations().GetAllRelations();
        }

        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'AddressMaster' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoAddressMasters()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // A null SdcId, as on a new unsaved entity, builds a predicate that compares to null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AddressMasterFields.SdcId, null, ComparisonOperator.Equal, this.SdcId));
            return bucket;
        }
        
        /// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Country' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoCountry()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
            return bucket;
        }
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CountrySubDivisionISOCodeEntityFactory));
        }

        /// <summary>Adds the member entity collections queue.</summary>
        /// <param name="collectionsQueue"></param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Queue order must match GetFromMemberEntityCollectionsQueue and
            // CreateMemberEntityCollectionsQueue: the base class's entries come first, then
            // _addressMasters.
            collectionsQueue.Enqueue(_addressMasters);
        }
                /// <summary>Gets from member entity collections queue.</summary>
        /// <param name="collectionsQueue"></param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_addressMasters = (EntityCollection<AddressMasterEntity>)collectionsQueue.Dequeue();
        }
        

        /// <summary>Returns true if this entity has any populated member entity collections</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            var toReturn = false;
            // A collection that is merely created counts as populated even if it has no items.
            toReturn |= (_addressMasters != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Adds the member entity collections queue.</summary>
        /// <param name="collectionsQueue"></param>
        /// <param name="requiredQueue"></param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Takes exactly one flag from requiredQueue for the one collection. A false flag
            // enqueues null, so that collection stays unset.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AddressMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AddressMasterEntityFactory))) : null);
        }

        /// <summary>Gets a list of related data from this entity</summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Country", _country);
            toReturn.Add("AddressMasters", _addressMasters);
            return toReturn;
        }


        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
        }
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CntId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcRegionName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SdcUpdatedOn", fieldHashtable);
        }

        /// <summary> Removes the sync logic for member _country</summary>
        private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
        {
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCountrySubDivisionISOCodeRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CountrySubDivisionISOCodes", resetFKFields, new int[] { (int)CountrySubDivisionISOCodeFieldIndex.CntId } );
			_country = null;
        }

        /// <summary> setups the sync logic for member _country</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCountry(IEntityCore relatedEntity)
        {
            // Re-assigning the same country returns early. Otherwise the teardown below would
            // reset CntId and then sync it again.
            if(_country==relatedEntity)
            {
                return;
            }		
            // The previous country is detached and its FK field reset before the new one is
            // attached, so no stale event handler or key survives.
            DesetupSyncCountry(true, true);
            _country = (CountryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCountrySubDivisionISOCodeRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
        }
        
        /// <summary>Handles property change events of member entity Country.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
	        switch(e.PropertyName)
	        {
				default:
					break;
	        }
        }
        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CountrySubDivisionISOCodeEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Supplied fields are used as they are. Only a null argument creates a fresh field
            // set.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
            
			OnInitialized();
        }

        #region Class Property Declarations
        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static CountrySubDivisionISOCodeRelations Relations
        {
            // A new relations object is built on every access, so cache it when it is used in a
            // loop.
            get	{ return new CountrySubDivisionISOCodeRelations(); }
        }
        
        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
			get { return _customProperties; }
        }
        
        /// <summary>Gets a dictionary of custom properties for the entity's fields.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
			get { return _fieldsCustomProperties; }
        }

        /// <summary> Represents the navigator which is mapped onto the association 'CountrySubDivisionISOCode.AddressMasters - AddressMaster.CountrySubDivisionISOCode (m:1)'</summary>
        public static IPrefetchPathElement2 PrefetchPathAddressMasters
        {
            // Takes the first relation returned for the name. GetRelationsForField must keep
            // returning a relation for "AddressMasters", or indexing [0] throws.
            get { return new PrefetchPathElement2(new EntityCollection<AddressMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AddressMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AddressMasters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountrySubDivisionISOCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity, 0, null, null, null, null, "AddressMasters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

		/// <summary> Represents the navigator which is mapped onto the association 'CountrySubDivisionISOCode.Country - Country.CountrySubDivisionISOCodes (n:1)'</summary>
        public static IPrefetchPathElement2 PrefetchPathCountry
        {
            get { return new PrefetchPathElement2(new EntityCollection<CountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountrySubDivisionISOCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>Gets the custom properties.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }

        /// <summary>Gets the FieldsCustomProperties</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }

        /// <summary>The CntId property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.String CntId
        {
            get { return (System.String)GetValue((int)CountrySubDivisionISOCodeFieldIndex.CntId, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.CntId, value); }
        }
        /// <summary>The Rowguid property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CountrySubDivisionISOCodeFieldIndex.Rowguid, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.Rowguid, value); }
        }
        /// <summary>The SdcActive property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.Boolean SdcActive
        {
            get { return (System.Boolean)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcActive, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcActive, value); }
        }
        /// <summary>The SdcCode property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.String SdcCode
        {
            get { return (System.String)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcCode, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcCode, value); }
        }
        /// <summary>The SdcCreatedBy property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.String SdcCreatedBy
        {
            get { return (System.String)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcCreatedBy, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcCreatedBy, value); }
        }
        /// <summary>The SdcCreatedOn property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.DateTime SdcCreatedOn
        {
            get { return (System.DateTime)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcCreatedOn, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcCreatedOn, value); }
        }
        /// <summary>The SdcId property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.String SdcId
        {
            get { return (System.String)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcId, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcId, value); }
        }
        /// <summary>The SdcRegionName property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.String SdcRegionName
        {
            get { return (System.String)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcRegionName, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcRegionName, value); }
        }
        /// <summary>The SdcUpdatedBy property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.String SdcUpdatedBy
        {
            get { return (System.String)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcUpdatedBy, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcUpdatedBy, value); }
        }
        /// <summary>The SdcUpdatedOn property of the Entity CountrySubDivisionISOCode<br/><br/></summary>
        public virtual System.DateTime SdcUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcUpdatedOn, true); }
            set	{ SetValue((int)CountrySubDivisionISOCodeFieldIndex.SdcUpdatedOn, value); }
        }
        /// <summary>Gets the EntityCollection with the related entities of type 'AddressMasterEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew equals false (entity isn't new) it will attempt to fetch the collection from the persistent storage.</summary>
        [TypeContainedAttribute(typeof(AddressMasterEntity))]
        public virtual EntityCollection<AddressMasterEntity> AddressMasters
        {
            // Getting this collection can create it. For an entity that is not new, it may also
            // trigger a fetch, as the summary above describes.
            get { return GetOrCreateEntityCollection<AddressMasterEntity, AddressMasterEntityFactory>("CountrySubDivisionISOCode", true, false, ref _addressMasters); }
        }
            /// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
            [Browsable(false)]
            public virtual CountryEntity Country
            {
                get
                {
                    return _country;
                }
                set
                {
                    // During deserialization the navigator setter is bypassed and sync is set up
                    // directly, which avoids notifying the other side while the object graph is
                    // still being rebuilt.
                    if(this.IsDeserializing)
                    {
                        SetupSyncCountry(value);
                    }
                    else
                    { 
                        SetSingleRelatedEntityNavigator(value, "CountrySubDivisionISOCodes", "Country", _country, true);
                    }
                }
            }

        /// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary>Gets IsSubType, which determines if the current instance is a subtype of another type in the hierarchy. If so, it's not inside a typed list.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary>Gets the EntityType number which represents this type.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountrySubDivisionISOCodeEntity; }
        }

        #endregion
        
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode        
        public static class MemberNames
        {
            public static readonly string Country = @"Country";
            public static readonly string AddressMasters = @"AddressMasters";
        }
        
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validation
                // with the same outcome stays quiet.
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
        /// Each rule returns an error message, or null or empty when the field is fine. A failing
        /// rule records the error against its key, which must be a field name, and raises
        /// PropertyChanged so bound views refresh. Passing rules do not clear earlier errors, so an
        /// error stays until it is removed elsewhere.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                string methodResult = validationRule.Value();
                if (!String.IsNullOrEmpty(methodResult))
                {
                    this.SetEntityFieldError(validationRule.Key, methodResult, false);
                    this.OnPropertyChanged(validationRule.Key);
                } // if
            } // foreach

            // The result reflects all recorded field errors, not only those from this pass. With
            // no rules registered, it depends only on errors set elsewhere, for example through
            // SetRelatedEntityFieldError.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        } // ValidateThis


        private void SetAuditFields()
        {
            // Looked up on every save that does not bypass auditing, so a save fails if no
            // IContextUserService is registered with the ServiceLocator.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fieldNames = this.Fields.GetFieldNames();
            foreach (string fieldName in fieldNames)
            {
                // Created stamps are written only while the entity is new, so a later save never
                // overwrites who created the row or when.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so any field ending in "CreatedBy" gets
                    // the user id. A null user id leaves the field as it was rather than clearing
                    // it.
                    if (fieldName.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                    // Uses local time from DateTime.Now, not UTC, so stamps depend on the server's
                    // time zone.
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Updated stamps are written on every audited save, including the first one, so a
                // new row carries the same user and near-same time in both Created and Updated
                // fields.
                if (fieldName.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;              
            }
        }
        /// <summary>
        /// When true, only the audit stamping on save is skipped. Validation and key generation
        /// still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters here: audit fields are stamped before validation runs, so rules see the
        /// filled-in values. The key is generated only after validation passes, so an invalid
        /// entity never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Do AutoAuditing
            if(!ByPassAutoAuditing)
                this.SetAuditFields();  

            // Do Validation for the CountrySubDivisionISOCode
            bool result = this.ValidateThis();
            // Throwing here aborts the save. The message lists one error per line, drawn from
            // every field error recorded on the entity, not only those set by _validationRules.
            if (!result)
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }

                throw new ORMEntityValidationException(
                    @"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // Do PK Generation for the CountrySubDivisionISOCode
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string) && this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                // If the generator does not treat this entity as a standard identifier, the key
                // stays null and the save goes ahead without one.
                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                {
                    var generatedValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                    this.PrimaryKeyFields[0].CurrentValue = generatedValue;
                } // if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
            }
        }

        /// <summary>
        /// Lets outside code, such as a related entity's checks, record an error that the next
        /// ValidateThis counts toward IsValidEntity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
