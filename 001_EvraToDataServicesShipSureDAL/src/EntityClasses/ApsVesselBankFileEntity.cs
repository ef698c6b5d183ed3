using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'ApsVesselBankFile'.<br/><br/></summary>
    [Serializable]
    public class ApsVesselBankFileEntity : CommonEntityBase
    {
        private ApsExportFileTemplateEntity _apsExportFileTemplate;
        private ApsVesselDataEntity _apsVesselData;
        private ApsListItemEntity _apsListItem;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        private bool _isValid;

        #region Custom validation rules
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion

        static ApsVesselBankFileEntity()
        {
            // Runs once per type, before any instance exists. Every field gets an empty
            // custom-property dictionary, so a lookup by field name finds an entry, though that
            // entry holds no values.
            SetupCustomPropertyHashtables();
        }

        #region Class Constructors


        /// <summary>Initializes a new instance of the <see cref="ApsVesselBankFileEntity"/> class.</summary>
        public ApsVesselBankFileEntity() : base("ApsVesselBankFileEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="ApsVesselBankFileEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public ApsVesselBankFileEntity(IEntityFields2 fields) : base("ApsVesselBankFileEntity")
        {
            InitClassEmpty(null, fields);
        }


        /// <summary>Initializes a new instance of the <see cref="ApsVesselBankFileEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this ApsVesselBankFileEntity</param>
        public ApsVesselBankFileEntity(IValidator validator) : base("ApsVesselBankFileEntity")
        {
            InitClassEmpty(validator, null);
        }
        /// <summary>Initializes a new instance of the <see cref="ApsVesselBankFileEntity"/> class.</summary>
        /// <param name="avfId">PK value for ApsVesselBankFile which data should be fetched into this ApsVesselBankFile object</param>
        public ApsVesselBankFileEntity(System.String avfId) : base("ApsVesselBankFileEntity")
        {
            // Only the primary key is set here, and nothing is fetched. The entity stays new until
            // an adapter fills it.
            InitClassEmpty(null, null);
            AvfId = avfId;
        }

        /// <summary>Initializes a new instance of the <see cref="ApsVesselBankFileEntity"/> class.</summary>
        /// <param name="avfId">PK value for ApsVesselBankFile which data should be fetched into this ApsVesselBankFile object</param>
        /// <param name="validator">The custom validator object for this ApsVesselBankFileEntity</param>
        public ApsVesselBankFileEntity(System.String avfId, IValidator validator) : base("ApsVesselBankFileEntity")
        {
            InitClassEmpty(validator, null);
            AvfId = avfId;
        }

        /// <summary>Private constructor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ApsVesselBankFileEntity(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {

            // The validation rules are not serialized. This re-creates the dictionary so that
            // ValidateThis has a collection to iterate after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();

            // Related entities are written to the stream only when Fast optimization is off, so
            // they are restored only in that case. Each restored entity gets its AfterSave handler
            // attached again, because event subscriptions are not kept across serialization.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _apsExportFileTemplate = (ApsExportFileTemplateEntity)info.GetValue("_apsExportFileTemplate", typeof(ApsExportFileTemplateEntity));
                if (_apsExportFileTemplate != null)
                {
                    _apsExportFileTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _apsVesselData = (ApsVesselDataEntity)info.GetValue("_apsVesselData", typeof(ApsVesselDataEntity));
                if (_apsVesselData != null)
                {
                    _apsVesselData.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
                if (_apsListItem != null)
                {
                    _apsListItem.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
            // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Performs the desync setup when a FK field changed due to a SetXXX call, for the fields for which relations exists.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
        {
            switch ((ApsVesselBankFileFieldIndex)fieldIndex)
            {
                // AbtId is the foreign key for two relations, the export file template and the
                // list item. Changing it must detach both related objects, or one of them would
                // stay linked to the old key.
                case ApsVesselBankFileFieldIndex.AbtId:
                    DesetupSyncApsExportFileTemplate(true, false);
                    DesetupSyncApsListItem(true, false);
                    break;
                case ApsVesselBankFileFieldIndex.AvdId:
                    DesetupSyncApsVesselData(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as a related entity.</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch (propertyName)
            {
                case "ApsExportFileTemplate":
                    this.ApsExportFileTemplate = (ApsExportFileTemplateEntity)entity;
                    break;
                case "ApsVesselData":
                    this.ApsVesselData = (ApsVesselDataEntity)entity;
                    break;
                case "ApsListItem":
                    this.ApsListItem = (ApsListItemEntity)entity;
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations of this entity with a particular fieldname. Used for related data inside FieldValueRetrievers (Aggregates)</summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations of this entity with a particular fieldname. Used for related data inside FieldValueRetrievers (Aggregates), static variant.</summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            switch (fieldName)
            {
                case "ApsExportFileTemplate":
                    toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAbtId);
                    break;
                case "ApsVesselData":
                    toReturn.Add(Relations.ApsVesselDataEntityUsingAvdId);
                    break;
                case "ApsListItem":
                    // The list item relation is keyed on this entity's AbtId, matched against the
                    // list item's AliId. It is not a separate column.
                    toReturn.Add(Relations.ApsListItemEntityUsingAbtId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Check on one-way relations in the graph to discover floating relations, which can't be persisted using a delete
        /// or save action</summary>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch (propertyName)
            {
                case null:
                    // This entity declares no one-way relations of its own, so the result comes
                    // entirely from the base class.
                    return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property doesn't exist, it will throw an exception.</summary>
        /// <remarks>Used by (Re)Setup logic.</remarks>
        /// <param name="relatedEntity">Entity to set as a related entity.</param>
        /// <param name="fieldName">Name of the field</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch (fieldName)
            {
                case "ApsExportFileTemplate":
                    SetupSyncApsExportFileTemplate(relatedEntity);
                    break;
                case "ApsVesselData":
                    SetupSyncApsVesselData(relatedEntity);
                    break;
                case "ApsListItem":
                    SetupSyncApsListItem(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified. If the property doesn't exist, it will throw an exception.</summary>
        /// <remarks>Used by (Re)Setup logic.</remarks>
        /// <param name="relatedEntity">Entity to unset as a related entity.</param>
        /// <param name="fieldName">Name of the field</param>
        /// <param name="signalRelatedEntityManyToOne">When set it will make sure the opposite field referring to the related entity will be updated as well.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch (fieldName)
            {
                case "ApsExportFileTemplate":
                    DesetupSyncApsExportFileTemplate(false, true);
                    break;
                case "ApsVesselData":
                    DesetupSyncApsVesselData(false, true);
                    break;
                case "ApsListItem":
                    DesetupSyncApsListItem(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a list of all entity references which should be reset when the current entity is saved. One-way and two-way
        /// references are returned.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Empty because none of this entity's relations point back to it by foreign key, so
            // nothing needs resetting after a save.
            var toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entities, referenced by the current entity. Only two-way entity references are returned. </summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // All three related entities are on the primary-key side of their relations, so they
            // are returned as dependent and are saved before this entity.
            var toReturn = new List<IEntity2>();
            if (_apsExportFileTemplate != null)
            {
                toReturn.Add(_apsExportFileTemplate);
            }
            if (_apsVesselData != null)
            {
                toReturn.Add(_apsVesselData);
            }
            if (_apsListItem != null)
            {
                toReturn.Add(_apsListItem);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>Obtains the GetObjectData from CommonEntityBase. This method is used by the (de)serialization logic in subclasses.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // An entity marked for deletion writes null in place of its related entities, so a
            // deleted entity does not carry its graph along when serialized. This must stay in
            // step with the Fast check in the deserialization constructor.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_apsExportFileTemplate", (!this.MarkedForDeletion ? _apsExportFileTemplate : null));
                info.AddValue("_apsVesselData", (!this.MarkedForDeletion ? _apsVesselData : null));
                info.AddValue("_apsListItem", (!this.MarkedForDeletion ? _apsListItem : null));
            }
            // __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of the ApsVesselBankFileEntity as a list of IEntityRelation objects.</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new ApsVesselBankFileRelations().GetAllRelations();
        }

        /// <summary>Returns an instance of the factory class for the current ApsVesselBankFileEntity instance.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselBankFileEntityFactory));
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
            return false || base.HasPopulatedMemberEntityCollections();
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
            toReturn.Add("ApsExportFileTemplate", _apsExportFileTemplate);
            toReturn.Add("ApsVesselData", _apsVesselData);
            toReturn.Add("ApsListItem", _apsListItem);
            return toReturn;
        }

        #region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary> 
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AbtId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AvdId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AvfActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AvfDefaultFile", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AvfId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AvfUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AvfUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion

        /// <summary> Removes the sync logic for member _apsExportFileTemplate</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncApsExportFileTemplate(bool signalRelatedEntity, bool resetFKFields)
        {
            // The old reference is passed to the base class before the field is cleared, so the
            // base can unhook the property-changed handler and notify the old related entity.
            base.PerformDesetupSyncRelatedEntity(_apsExportFileTemplate, new PropertyChangedEventHandler(OnApsExportFileTemplatePropertyChanged), "ApsExportFileTemplate", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, signalRelatedEntity, "ApsVesselBankFiles", resetFKFields, new int[] { (int)ApsVesselBankFileFieldIndex.AbtId });
            _apsExportFileTemplate = null;
        }

        /// <summary>Gets called when the properties of the ApsExportFileTemplate fires it's PropertyChanged event. Is used to handle the referential integrity of array properties.</summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">property changed event args</param>
        private void OnApsExportFileTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">The related entity to link to this entity.</param>
        private void SetupSyncApsExportFileTemplate(IEntityCore relatedEntity)
        {
            // Re-assigning the entity that is already linked does nothing. A different entity
            // first unlinks the old one, signalling it and resetting the foreign key, and then
            // links the new one.
            if (_apsExportFileTemplate != relatedEntity)
            {
                DesetupSyncApsExportFileTemplate(true, true);
                _apsExportFileTemplate = (ApsExportFileTemplateEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity(_apsExportFileTemplate, new PropertyChangedEventHandler(OnApsExportFileTemplatePropertyChanged), "ApsExportFileTemplate", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, new string[] { });
            }
        }

        /// <summary> Removes the sync logic for member _apsVesselData</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncApsVesselData(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity(_apsVesselData, new PropertyChangedEventHandler(OnApsVesselDataPropertyChanged), "ApsVesselData", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselBankFileRelations.ApsVesselDataEntityUsingAvdIdStatic, true, signalRelatedEntity, "ApsVesselBankFiles", resetFKFields, new int[] { (int)ApsVesselBankFileFieldIndex.AvdId });
            _apsVesselData = null;
        }

        /// <summary>Gets called when the properties of the ApsVesselData fires it's PropertyChanged event. Is used to handle the referential integrity of array properties.</summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">property changed event args</param>
        private void OnApsVesselDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">The related entity to link to this entity.</param>
        private void SetupSyncApsVesselData(IEntityCore relatedEntity)
        {
            if (_apsVesselData != relatedEntity)
            {
                DesetupSyncApsVesselData(true, true);
                _apsVesselData = (ApsVesselDataEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity(_apsVesselData, new PropertyChangedEventHandler(OnApsVesselDataPropertyChanged), "ApsVesselData", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselBankFileRelations.ApsVesselDataEntityUsingAvdIdStatic, true, new string[] { });
            }
        }

        /// <summary> Removes the sync logic for member _apsListItem</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler(OnApsListItemPropertyChanged), "ApsListItem", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselBankFileRelations.ApsListItemEntityUsingAbtIdStatic, true, signalRelatedEntity, "ApsVesselBankFiles", resetFKFields, new int[] { (int)ApsVesselBankFileFieldIndex.AbtId });
            _apsListItem = null;
        }

        /// <summary>Gets called when the properties of the ApsListItem fires it's PropertyChanged event. Is used to handle the referential integrity of array properties.</summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">property changed event args</param>
        private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">The related entity to link to this entity.</param>
        private void SetupSyncApsListItem(IEntityCore relatedEntity)
        {
            if (_apsListItem != relatedEntity)
            {
                DesetupSyncApsListItem(true, true);
                _apsListItem = (ApsListItemEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler(OnApsListItemPropertyChanged), "ApsListItem", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselBankFileRelations.ApsListItemEntityUsingAbtIdStatic, true, new string[] { });
            }
        }

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END

            OnInitClassMembersComplete();
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this ApsVesselBankFileEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Passed-in fields are used as they are. Only a null argument makes a fresh field set.
            Fields = fields ?? CreateFields();
            Validator = validator;
            InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END

            OnInitialized();
        }
        #endregion

        #region Class Property Declarations
        /// <summary>
        /// The relations object holding all relations of this entity with other entity classes.
        /// </summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsVesselBankFileRelations Relations
        {
            // Each access returns a new relations object, so callers should not rely on getting
            // the same instance back.
            get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsVesselBankFileRelations(); }
        }

        /// <summary>Gets the custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>
        /// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ApsExportFileTemplate'.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplate
        {
            get
            {
                // The relation taken from GetRelationsForField must exist at index 0. Renaming a
                // case there would make this getter throw.
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }


        /// <summary>
        /// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ApsVesselData'.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathApsVesselData
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselDataEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselData")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, 0, null, null, null, null, "ApsVesselData", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }


        /// <summary>
        /// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ApsListItem'.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathApsListItem
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Gets the custom properties hashtable, which apply to the type of this entity instance.</summary>
        /// <remarks>Mainly used by the DataBinding support in Nullables in Winforms, but can also be used by library users.</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return ApsVesselBankFileEntity.CustomProperties; }
        }

        /// <summary>Gets the custom properties per field for this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Gets the custom properties hashtable per field, which apply to the type of this entity instance.</summary>
        /// <remarks>Mainly used by the DataBinding support in Nullables in Winforms, but can also be used by library users.</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return ApsVesselBankFileEntity.FieldsCustomProperties; }
        }

        /// <summary>The AbtId property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."ABT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String AbtId
        {
            get { return (System.String)GetValue((int)ApsVesselBankFileFieldIndex.AbtId, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AbtId, value); }
        }
        /// <summary>The AvdId property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."AVD_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String AvdId
        {
            get { return (System.String)GetValue((int)ApsVesselBankFileFieldIndex.AvdId, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AvdId, value); }
        }
        /// <summary>The AvfActive property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."AVF_ACTIVE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Boolean AvfActive
        {
            get { return (System.Boolean)GetValue((int)ApsVesselBankFileFieldIndex.AvfActive, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AvfActive, value); }
        }
        /// <summary>The AvfDefaultFile property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."AVF_DEFAULT_FILE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Boolean AvfDefaultFile
        {
            get { return (System.Boolean)GetValue((int)ApsVesselBankFileFieldIndex.AvfDefaultFile, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AvfDefaultFile, value); }
        }
        /// <summary>The AvfId property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."AVF_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String AvfId
        {
            get { return (System.String)GetValue((int)ApsVesselBankFileFieldIndex.AvfId, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AvfId, value); }
        }
        /// <summary>The AvfUpdatedBy property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."AVF_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String AvfUpdatedBy
        {
            get { return (System.String)GetValue((int)ApsVesselBankFileFieldIndex.AvfUpdatedBy, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AvfUpdatedBy, value); }
        }
        /// <summary>The AvfUpdatedOn property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."AVF_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime AvfUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)ApsVesselBankFileFieldIndex.AvfUpdatedOn, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.AvfUpdatedOn, value); }
        }
        /// <summary>The Rowguid property of the Entity ApsVesselBankFile<br/><br/></summary>
        /// <remarks>Mapped on  table field: "APS_VESSEL_BANK_FILE"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)ApsVesselBankFileFieldIndex.Rowguid, true); }
            set { SetValue((int)ApsVesselBankFileFieldIndex.Rowguid, value); }
        }

        /// <summary>Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
        [Browsable(false)]
        public virtual ApsExportFileTemplateEntity ApsExportFileTemplate
        {
            get
            {
                return _apsExportFileTemplate;
            }
            set
            {
                // During deserialization the link is set up directly, bypassing the navigator. The
                // navigator would otherwise try to sync the related collection while the graph is
                // still half built.
                if (base.IsDeserializing)
                {
                    SetupSyncApsExportFileTemplate(value);
                }
                else
                {
                    // Outside deserialization the navigator keeps both sides of the relation in
                    // sync, including this entity in the related entity's ApsVesselBankFiles
                    // collection.
                    SetSingleRelatedEntityNavigator(value, "ApsVesselBankFiles", "ApsExportFileTemplate", _apsExportFileTemplate, true);
                }
            }
        }
        /// <summary>Gets / sets related entity of type 'ApsVesselDataEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
        [Browsable(false)]
        public virtual ApsVesselDataEntity ApsVesselData
        {
            get
            {
                return _apsVesselData;
            }
            set
            {
                if (base.IsDeserializing)
                {
                    SetupSyncApsVesselData(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "ApsVesselBankFiles", "ApsVesselData", _apsVesselData, true);
                }
            }
        }
        /// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
        [Browsable(false)]
        public virtual ApsListItemEntity ApsListItem
        {
            get
            {
                return _apsListItem;
            }
            set
            {
                if (base.IsDeserializing)
                {
                    SetupSyncApsListItem(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "ApsVesselBankFiles", "ApsListItem", _apsListItem, true);
                }
            }
        }

        /// <summary>Returns the IRelationPredicateBucket object which is related to field ApsExportFileTemplate based on the unique constraint present on fields AbtId in table ApsExportFileTemplate</summary>
        public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplate()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ApsExportFileTemplateFields.AbtId == this.AbtId);
            return bucket;
        }
        /// <summary>Returns the IRelationPredicateBucket object which is related to field ApsVesselData based on the unique constraint present on fields AvdId in table ApsVesselData</summary>
        public virtual IRelationPredicateBucket GetRelationInfoApsVesselData()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ApsVesselDataFields.AvdId == this.AvdId);
            return bucket;
        }
        /// <summary>Returns the IRelationPredicateBucket object which is related to field ApsListItem based on the unique constraint present on fields AliId in table ApsListItem</summary>
        public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
        {
            var bucket = new RelationPredicateBucket();
            // The list item is matched on its AliId against this entity's AbtId, the same value
            // that links the export file template.
            bucket.PredicateExpression.Add(ApsListItemFields.AliId == this.AbtId);
            return bucket;
        }
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>Gets the type of the hierarchy this entity is in. </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselBankFileEntity; }
        }



        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #endregion

        #region Code For Checking Is Entity Is Valid Or Not
        /// <summary>
        /// Occurs when ValidEntity Is Changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Reflects only the last ValidateThis call, or the last direct assignment. Changing fields
        /// afterwards does not update it.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes. Validating twice
                // with the same outcome raises it once.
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
        /// Checking All the Validation rules define for custom entity
        /// </summary>
        /// <returns>true if its validated successfuly .</returns>
        public bool ValidateThis()
        {
            // The rule dictionary starts out empty in both constructors, so with no rules added
            // the outcome depends only on errors that are already stored.
            foreach (var validationRule in _validationRules)
            {
                String result = validationRule.Value.Invoke();

                // A null or empty result means the rule passed. A non-empty result is stored as
                // the error for the field named by the rule's key, and a property change is raised
                // so that bound views show it.
                if (!String.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity is read from every stored field error, not only from the errors this loop
            // adds. An error set earlier through SetRelatedEntityFieldError, or by the base class,
            // keeps the entity invalid even when all rules here pass.
            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #region Code For Auditing
        /// <summary>
        /// Setting Auditing information for each entity
        /// </summary>
        private void SetAuditFields()
        {
            // The service locator must have an IContextUserService registered, or this call fails
            // when the entity is saved.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
            // AvfUpdatedBy and AvfUpdatedOn. Created fields are stamped only while the entity is
            // new, and Updated fields are stamped on every save.
            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user's id is null, the existing by-field is left as it
                        // is. The timestamp is still written.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }

                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // The timestamp is DateTime.Now, so it is local server time, not UTC.
                        Fields[field].CurrentValue = DateTime.Now;
                    }

                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }

        public static class MemberNames
        {
            public static readonly string ApsExportFileTemplate = "ApsExportFileTemplate";
            public static readonly string ApsVesselData = "ApsVesselData";
            public static readonly string ApsListItem = "ApsListItem";
        }
        #endregion

        /// <summary>
        /// Flag to indicate whether to do the Automatic Auditing of the entities upon save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so the stamped UpdatedBy and UpdatedOn values are
            // already in place when the rules are checked. Setting ByPassAutoAuditing to true
            // keeps whatever audit values the caller assigned.
            if (ByPassAutoAuditing == false) SetAuditFields();

            // A failed validation throws, and the save is aborted before key generation. Each
            // stored per-field error is appended on its own line, so the exception message lists
            // every error and not only the first.
            if (!ValidateThis())
            {
                StringBuilder entityValidationErrors = new StringBuilder();
                // The error dictionary can be null even though ValidateThis returned false. The
                // guard keeps the message build from throwing, in which case the message carries
                // only its fixed text.
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in base.DataErrorInfoErrorsPerField)
                    {
                        entityValidationErrors.Append(Environment.NewLine);
                        entityValidationErrors.Append(item.Value);
                    }

                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + entityValidationErrors, this);
            }



            // Only a new entity gets a key, and only when it has exactly one primary key field,
            // that field is a string and it is still null. Composite or non-string keys, and keys
            // already set by the caller, are left untouched.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (((IFieldInfo)this.PrimaryKeyFields[0]).DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without a generated value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function notifies all View Models of the new error coming back from the Data service
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
