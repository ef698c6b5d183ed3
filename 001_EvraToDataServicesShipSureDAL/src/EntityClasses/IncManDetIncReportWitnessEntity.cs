using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'IncManDetIncReportWitness'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class IncManDetIncReportWitnessEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
    {
        /// <summary>
        /// Defines constants for member names, to be used instead of hardcoded strings
        /// </summary>
        public static class MemberNames
        {
            /// <summary> Member constant </summary>
            public static readonly string IncManReport = "IncManReport";
            /// <summary> Member constant </summary>
            public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
            /// <summary> Member constant </summary>
            public static readonly string CrewRank = "CrewRank";
        }

        #region Class Member Declarations
        private EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity _incManReport;
        private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
        private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity _crewRank;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<string>>();

        private bool _isValid;

        /// <summary>Gets and sets whether this entity is valid</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only on a real change of state. Repeated validations
                // with the same outcome stay silent.
                if(_isValid != value)
                {
                    _isValid = value;
                    if(this.ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>Occurs when IsValid changes</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Validates this instance.</summary>
        /// <returns><c>true</c> when the instance is valid, otherwise <c>false</c>.</returns>
        public bool ValidateThis()
        {
            foreach(var item in _validationRules)
            {
                var result = item.Value();
                // A null or empty result means the rule passed. Only a non-empty message is
                // recorded against the field named by the key.
                if(!string.IsNullOrEmpty(result))
                {
                    // The error is stored under the rule's key, so that key must be a field or
                    // property name for the UI binding to show it.
                    SetEntityFieldError(item.Key, result, false);
                    // Raising PropertyChanged for the field lets data-bound views re-query the
                    // error for it.
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from the whole per-field error dictionary, not only from the
            // rules run in this call. An error set through SetRelatedEntityFieldError therefore
            // also makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }


        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save. If nothing
            // is registered for IContextUserService, the locator throws and the save fails before
            // any field is stamped.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, not by fixed index. Any field whose name ends
            // in one of the suffixes is stamped, whatever its prefix.
            foreach(var fieldname in Fields.GetFieldNames())
            {
                //Created audit 
                if(IsNew)
                {
                    // Creation stamps are written only while the record is new. Later saves leave
                    // them untouched.
                    if(fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the CreatedBy field keeps whatever
                        // value it already had.
                        if(contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if(fieldname.EndsWith("CreatedOn"))
                    {
                        // Times are taken from the local clock of the machine doing the save.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                //Update audit
                if(fieldname.EndsWith("UpdatedBy"))
                {
                    // A null user id leaves UpdatedBy at its previous value, while UpdatedOn below
                    // is still refreshed.
                    if(contextUserService.GetCurrentUser().UserId!=null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if(fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ByPassAutoAuditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static IncManDetIncReportWitnessEntity()
        {
            // The static constructor runs once per AppDomain, before any instance exists. The
            // field property tables are therefore ready for every instance and for the static
            // accessors.
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public IncManDetIncReportWitnessEntity()
            : base("IncManDetIncReportWitnessEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public IncManDetIncReportWitnessEntity(IEntityFields2 fields)
            : base("IncManDetIncReportWitnessEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this IncManDetIncReportWitnessEntity</param>
        public IncManDetIncReportWitnessEntity(IValidator validator)
            : base("IncManDetIncReportWitnessEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="icwId">PK value for IncManDetIncReportWitness which data should be fetched into this IncManDetIncReportWitness object</param>
        public IncManDetIncReportWitnessEntity(System.String icwId)
            : base("IncManDetIncReportWitnessEntity")
        {
            InitClassEmpty(null, null);
            // This only assigns the key value. The constructor itself issues no query.
            this.IcwId = icwId;
        }

        /// <summary> CTor</summary>
        /// <param name="icwId">PK value for IncManDetIncReportWitness which data should be fetched into this IncManDetIncReportWitness object</param>
        /// <param name="validator">The custom validator object for this IncManDetIncReportWitnessEntity</param>
        public IncManDetIncReportWitnessEntity(System.String icwId, IValidator validator)
            : base("IncManDetIncReportWitnessEntity")
        {
            InitClassEmpty(validator, null);
            this.IcwId = icwId;
        }

        /// <summary> Protected CTor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected IncManDetIncReportWitnessEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The rules dictionary is rebuilt empty after deserialization. Rules are not carried
            // across serialization.
            _validationRules = new Dictionary<string, Func<string>>();
            // Related entities travel only when serialization optimization is not Fast. This check
            // must match the one in GetObjectData, or the names read here would be absent from the
            // stream.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _incManReport = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity)info.GetValue("_incManReport", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity));
                if((_incManReport != null))
                {
                    // After-save handlers are re-attached by hand, because event subscriptions do
                    // not survive serialization.
                    _incManReport.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _crewPersonalDetailsTemp = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity));
                if((_crewPersonalDetailsTemp != null))
                {
                    _crewPersonalDetailsTemp.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _crewRank = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity)info.GetValue("_crewRank", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity));
                if((_crewRank != null))
                {
                    _crewRank.AfterSave += new EventHandler(OnEntityAfterSave);
                }

                // Fixup runs only after all three related entities are restored, so it sees the
                // complete graph.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary> Performs the desync setup when a FK field value is set on this entity, for which a related entity is available. Used internally for kickstarting certain related entities' logic which have to do with the value of the FK field.</summary>
        /// <param name="fieldIndex">Index of the field which was changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // When an FK field changes, the related entity no longer matches it and is detached.
            // The flags signal that entity but do not reset FK fields, so the value just set is
            // not wiped out.
            switch((IncManDetIncReportWitnessFieldIndex)fieldIndex)
            {
                case IncManDetIncReportWitnessFieldIndex.IcwCrwIdTp:
                    DesetupSyncCrewPersonalDetailsTemp(true, false);
                    break;
                case IncManDetIncReportWitnessFieldIndex.IcwRank:
                    DesetupSyncCrewRank(true, false);
                    break;
                case IncManDetIncReportWitnessFieldIndex.ImrId:
                    DesetupSyncIncManReport(true, false);
                    break;
                default:
                    // Fields that are not FKs go to the base handling unchanged.
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is assigned to the 'parent' property.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as a related entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "IncManReport":
                    this.IncManReport = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity)entity;
                    break;
                case "CrewPersonalDetailsTemp":
                    this.CrewPersonalDetailsTemp = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity)entity;
                    break;
                case "CrewRank":
                    this.CrewRank = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity)entity;
                    break;
                default:
                    base.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary> Gets the relations collection for all related entities where the entities related to this entitity's fields point to.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>An array of relations pointing from fields in this entity to other entities.</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown field name yields an empty collection, not an error.
            switch(fieldName)
            {
                case "IncManReport":
                    toReturn.Add(IncManDetIncReportWitnessEntity.Relations.IncManReportEntityUsingImrId);
                    break;
                case "CrewPersonalDetailsTemp":
                    toReturn.Add(IncManDetIncReportWitnessEntity.Relations.CrewPersonalDetailsTempEntityUsingIcwCrwIdTp);
                    break;
                case "CrewRank":
                    toReturn.Add(IncManDetIncReportWitnessEntity.Relations.CrewRankEntityUsingIcwRank);
                    break;
            }
            return toReturn;
        }

        /// <summary> Returns true if the field is a fieldname which indicates the entity has a related entity in a one-way relationship. Use one-way related entities
        /// when a single entity has an optional relationship to another entity. 
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>true if the propertyname specified is a property on the entity, pointing to a related entity of that entity and this property is a one-way related
        /// entity. If the field isn't an entity property (so a normal field or a property unknown to this entity it will always return false</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // No one-way relations are declared, so the answer always comes from the base class.
            int iTmp = 0;
            // __LLBLGENPRO_USER_CODE_REGION_START CheckRelations
            // __LLBLGENPRO_USER_CODE_REGION_END			
            return ((iTmp > 0) || base.CheckOneWayRelations(propertyName));
        }

        /// <summary> Sets the specified related entity to the property mapped by the passed fieldname. The related entity is set after type checking.</summary>
        /// <param name="relatedEntity">Entity to set.</param>
        /// <param name="fieldName">Name of the fieldname to set the related entity for.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "IncManReport":
                    SetupSyncIncManReport(relatedEntity);
                    break;
                case "CrewPersonalDetailsTemp":
                    SetupSyncCrewPersonalDetailsTemp(relatedEntity);
                    break;
                case "CrewRank":
                    SetupSyncCrewRank(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Unsets the related entity which is mapped to the field with the name specified. Effectively sets the member variable which is mapped by the field name specified to null (Nothing in VB) </summary>
        /// <param name="relatedEntity">The related entity to unset</param>
        /// <param name="fieldName">The name of the field which property is mapped onto the member variable to unset.</param>
        /// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "IncManReport":
                    // Here the related side started the unset, so it is not signalled back. The FK
                    // fields are reset so this record stops pointing at it.
                    DesetupSyncIncManReport(false, true);
                    break;
                case "CrewPersonalDetailsTemp":
                    DesetupSyncCrewPersonalDetailsTemp(false, true);
                    break;
                case "CrewRank":
                    DesetupSyncCrewRank(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Determines whether the entity has any of the related entities which have to be saved.</summary>
        /// <returns>true if any of the related entities have to be persisted, otherwise false</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary> Determines whether the entity has any of the related entities which depend on it for saving.</summary>
        /// <returns>true if there are related entities which should be persisted after this instance is persisted, otherwise false</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            // Only related entities currently loaded are returned. Null navigators are simply left
            // out.
            if((_incManReport != null))
            {
                toReturn.Add(_incManReport);
            }
            if((_crewPersonalDetailsTemp != null))
            {
                toReturn.Add(_crewPersonalDetailsTemp);
            }
            if((_crewRank != null))
            {
                toReturn.Add(_crewRank);
            }

            // __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
        /// <returns>A list with all the entity collections this entity has.</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            // __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary> Performs the serialization of this entity object. It doesn't serialize the entity fields itself, this is handled by the base class. The Entity object itself has no further data to serialize.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion serializes its related entities as null, so a
                // deleted record does not drag its report, crew member or rank along.
                info.AddValue("_incManReport", (!this.MarkedForDeletion ? _incManReport : null));
                info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion ? _crewPersonalDetailsTemp : null));
                info.AddValue("_crewRank", (!this.MarkedForDeletion ? _crewRank : null));

            }
            // __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.GetObjectData(info, context);
        }

        /// <summary>Gets the filter used for selecting related entities when refetching related entities over field UcIcwRank.</summary>
        /// <returns>a predicate expression</returns>
        public IPredicateExpression ConstructFilterForUCIcwRank()
        {
            var filter = new PredicateExpression();
            // The filter matches other witnesses with the same IcwRank as this record. A null
            // IcwRank compares against null.
            filter.Add((IncManDetIncReportWitnessFields.IcwRank == this.IcwRank));
            return filter;
        }


        /// <summary> Returns an array with all the relations this entity has.</summary>
        /// <returns>Returns an array with all the relations this entity has.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new IncManDetIncReportWitnessRelations().GetAllRelations();
        }

        /// <summary> Returns an IRelationPredicateBucket object which contains the information on how this entity relates to 'IncManReport'</summary>
        /// <returns>Returns IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The filter targets the report whose key equals this record's ImrId. When ImrId is
            // null, nothing useful matches.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary> Returns an IRelationPredicateBucket object which contains the information on how this entity relates to 'CrewPersonalDetailsTemp'</summary>
        /// <returns>Returns IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The crew record is matched on IcwCrwIdTp, not IcwCrwId.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.IcwCrwIdTp));
            return bucket;
        }

        /// <summary> Returns an IRelationPredicateBucket object which contains the information on how this entity relates to 'CrewRank'</summary>
        /// <returns>Returns IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // IcwRank holds the rank's RnkId, not its display name, which is kept separately in
            // IcwRankName.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.IcwRank));
            return bucket;
        }

        /// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
        /// <returns>Fully configured IEntityFactory2 ready for use.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory comes from a shared cache, so repeated calls reuse one instance per
            // factory type.
            return EntityFactoryCache2.GetEntityFactory(typeof(IncManDetIncReportWitnessEntityFactory));
        }
        /// <summary>Adds all member entity collections to the collections queue</summary>
        /// <param name="collectionsQueue"></param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);

            // __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Gets from the collections queue the member entity collections.</summary>
        /// <param name="collectionsQueue"></param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Check for populated members</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            var toReturn = false;
            // __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
            toReturn |= base.HasPopulatedMemberEntityCollections();
            return toReturn;
        }

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue"></param>
        /// <param name="requiredQueue"></param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary> Gets a dictionary containing all related entities having a 1:1 or M:1 relation with this entity, and which are Dirty.</summary>
        /// <returns>"Related Data" dictionary or Null if no related data is present</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();

            // All three entries are always present, even when the navigator is null. Consumers
            // must handle null values.
            toReturn.Add("IncManReport", _incManReport);
            toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
            toReturn.Add("CrewRank", _crewRank);
            // __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn;
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            // Dependency injection runs before the completion hook, so injected members are set by
            // the time OnInitClassMembersComplete runs.
            PerformDependencyInjection();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
            OnInitClassMembersComplete();
        }


        #region Custom Entity code

        /// <summary> Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty dictionary. Lookups by field name find an entry
            // instead of failing on a missing key.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwAccidentLocation", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwAddress", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwBookNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwCrewNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwCrwId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwCrwIdTp", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwForename", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwInjPersonStatement", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwInvComments", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwInvUserRole", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwNationality", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwObsRaisedByUserId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwOccupation", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwOccurrenceDetails", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwPassportNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwRank", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwRankName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwStatement", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwSurname", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IcwUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImrId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion

        #region Custom Methods
        void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetIncReportWitnessRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManDetIncReportWitnesses", resetFKFields, new int[] { (int)IncManDetIncReportWitnessFieldIndex.ImrId });
            _incManReport = null;
        }

        void SetupSyncIncManReport(IEntityCore relatedEntity)
        {
            // Assigning the instance already held does nothing, which avoids detaching and
            // re-attaching the same entity.
            if(_incManReport != relatedEntity)
            {
                // The old report is detached first, with a signal and an FK reset, before the new
                // one is stored. Otherwise the previous report would still list this witness.
                DesetupSyncIncManReport(true, true);
                _incManReport = (IncManReportEntity)relatedEntity;
                // Setting up sync copies the related entity's key into ImrId and subscribes to its
                // changes.
                this.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetIncReportWitnessRelations.IncManReportEntityUsingImrIdStatic, true, new string[] { } );
            }
        }

        /// <summary>Handles property change notifications on the referenced "IncManReport".</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // No property of the report triggers any action here; the handler exists so sync setup
            // and teardown have a delegate to attach and remove.
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
       
        void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetIncReportWitnessRelations.CrewPersonalDetailsTempEntityUsingIcwCrwIdTpStatic, true, signalRelatedEntity, "IncManDetIncReportWitnesses", resetFKFields, new int[] { (int)IncManDetIncReportWitnessFieldIndex.IcwCrwIdTp } );
            _crewPersonalDetailsTemp = null;
        }

        void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
        {
            if(_crewPersonalDetailsTemp != relatedEntity)
            {
                // The same detach-then-attach order applies to the crew member, so IcwCrwIdTp ends
                // up following the new entity.
                DesetupSyncCrewPersonalDetailsTemp(true, true);
                _crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetIncReportWitnessRelations.CrewPersonalDetailsTempEntityUsingIcwCrwIdTpStatic, true, new string[] { } );
            }
        }

        /// <summary>Handles property change notifications on the referenced "CrewPersonalDetailsTemp".</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
       
        void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
        {
            // The name on the rank side is singular because this relation is declared one-to-one,
            // unlike the two many-to-one links. It must match what CrewRank uses for its
            // navigator.
            this.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetIncReportWitnessRelations.CrewRankEntityUsingIcwRankStatic, true, signalRelatedEntity, "IncManDetIncReportWitness", resetFKFields, new int[] { (int)IncManDetIncReportWitnessFieldIndex.IcwRank } );
            _crewRank = null;
        }

        void SetupSyncCrewRank(IEntityCore relatedEntity)
        {
            if(_crewRank != relatedEntity)
            {
                // The same order applies to the rank, so IcwRank ends up following the new entity.
                DesetupSyncCrewRank(true, true);
                _crewRank = (CrewRankEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManDetIncReportWitnessRelations.CrewRankEntityUsingIcwRankStatic, true, new string[] { } );
            }
        }

        /// <summary>Handles property change notifications on the referenced "CrewRank".</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
        
        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this IncManDetIncReportWitnessEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields are passed, a fresh field set is created, so the entity always has
            // fields after construction.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            // Members are initialized after Fields and Validator are assigned, so injection and
            // hooks can rely on both.
            InitClassMembers();


            OnInitialized();
        }

        /// <summary>Event signaling that the entity was initialized. It allows for custom initialization.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

    /// <summary> Called in OnSave, before the actual save query is going to be performed.</summary>
    protected override void OnBeforeEntitySave()
    {
      base.OnBeforeEntitySave();

      // ByPassAutoAuditing skips only the audit stamping. Validation and key generation below
      // still run.
      if(!ByPassAutoAuditing)
      {
        SetAuditFields();
      }

      // Validation runs after the audit fields are stamped, so rules that read CreatedBy,
      // UpdatedOn or similar see the values about to be saved. Because the throw leaves the
      // method, the key below is generated only for records that passed validation.
      if (!ValidateThis())
      {
                var message = new StringBuilder();
                if(DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(keyValuePair.Value);
                    }
                }
               
                // Saving stops here by throwing. Every field error is listed, one per line, after
                // the fixed heading, so the caller sees all failures at once rather than only the
                // first.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
      }


      // A primary key is generated only for new records. Existing records keep the key they were
      // fetched with.
      if (IsNew)
      {
        // Only a single-column string key is handled. Composite or non-string keys are left as
        // they are, for the caller or the database to supply.
        if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
        {
            // A key the caller already set, for example through the icwId constructor, is kept and
            // never overwritten.
            if (PrimaryKeyFields[0].CurrentValue == null)
            {
                var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                // The generator decides whether this entity uses the standard identifier scheme.
                // If it says no, the key stays null and the save goes ahead without one from here.
                if (pkGenerator.IsEvraToStandardIdentifier(this))
                {
                    var key = pkGenerator.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = key;
                }
            }
        }
      }
    }

        /// <summary>
        /// Sets the error status of the Fieldname
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error stays on the field, so the next ValidateThis, and therefore the next save,
            // reports the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        #region Class Property Declarations

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static IncManDetIncReportWitnessRelations Relations
        {
            // A new relations object is built on every access, so callers may hold on to it
            // without sharing state.
            get { return new IncManDetIncReportWitnessRelations(); }
        }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReport' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathIncManReport
        {
            get
            {
                // Index 0 relies on GetRelationsForField returning exactly one relation for this
                // name. Renaming either side breaks the prefetch path with an index error.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewRank
        {
            get
            {
                // The rank prefetch is declared one-to-one, while the report and crew prefetches
                // are many-to-one.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary> The custom properties for the fields of this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary> The custom properties for the fields of the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary> The IcwAccidentLocation property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwAccidentLocation
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwAccidentLocation, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwAccidentLocation, value); }
        }

        /// <summary> The IcwAddress property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwAddress
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwAddress, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwAddress, value); }
        }

        /// <summary> The IcwBookNo property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwBookNo
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwBookNo, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwBookNo, value); }
        }

        /// <summary> The IcwCrewNo property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwCrewNo
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwCrewNo, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwCrewNo, value); }
        }

        /// <summary> The IcwCrwId property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwCrwId
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwCrwId, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwCrwId, value); }
        }

        /// <summary> The IcwCrwIdTp property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwCrwIdTp
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwCrwIdTp, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwCrwIdTp, value); }
        }

        /// <summary> The IcwDate property of the Entity IncManDetIncReportWitness</summary>
        public virtual Nullable<System.DateTime> IcwDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwDate, false); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwDate, value); }
        }

        /// <summary> The IcwDeleted property of the Entity IncManDetIncReportWitness</summary>
        public virtual Nullable<System.Boolean> IcwDeleted
        {
            get { return (Nullable<System.Boolean>)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwDeleted, false); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwDeleted, value); }
        }

        /// <summary> The IcwForename property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwForename
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwForename, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwForename, value); }
        }

        /// <summary> The IcwId property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwId
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwId, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwId, value); }
        }

        /// <summary> The IcwInjPersonStatement property of the Entity IncManDetIncReportWitness</summary>
        public virtual Nullable<System.Boolean> IcwInjPersonStatement
        {
            get { return (Nullable<System.Boolean>)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwInjPersonStatement, false); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwInjPersonStatement, value); }
        }

        /// <summary> The IcwInvComments property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwInvComments
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwInvComments, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwInvComments, value); }
        }

        /// <summary> The IcwInvUserRole property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwInvUserRole
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwInvUserRole, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwInvUserRole, value); }
        }

        /// <summary> The IcwName property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwName
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwName, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwName, value); }
        }

        /// <summary> The IcwNationality property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwNationality
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwNationality, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwNationality, value); }
        }

        /// <summary> The IcwObsRaisedByUserId property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwObsRaisedByUserId
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwObsRaisedByUserId, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwObsRaisedByUserId, value); }
        }

        /// <summary> The IcwOccupation property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwOccupation
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwOccupation, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwOccupation, value); }
        }

        /// <summary> The IcwOccurrenceDetails property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwOccurrenceDetails
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwOccurrenceDetails, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwOccurrenceDetails, value); }
        }

        /// <summary> The IcwPassportNo property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwPassportNo
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwPassportNo, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwPassportNo, value); }
        }

        /// <summary> The IcwRank property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwRank
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwRank, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwRank, value); }
        }

        /// <summary> The IcwRankName property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwRankName
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwRankName, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwRankName, value); }
        }

        /// <summary> The IcwStatement property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwStatement
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwStatement, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwStatement, value); }
        }

        /// <summary> The IcwSurname property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwSurname
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwSurname, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwSurname, value); }
        }

        /// <summary> The IcwUpdatedBy property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String IcwUpdatedBy
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwUpdatedBy, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwUpdatedBy, value); }
        }

        /// <summary> The IcwUpdatedOn property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.DateTime IcwUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)IncManDetIncReportWitnessFieldIndex.IcwUpdatedOn, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.IcwUpdatedOn, value); }
        }

        /// <summary> The ImrId property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.String ImrId
        {
            get { return (System.String)GetValue((int)IncManDetIncReportWitnessFieldIndex.ImrId, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.ImrId, value); }
        }

        /// <summary> The Rowguid property of the Entity IncManDetIncReportWitness</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)IncManDetIncReportWitnessFieldIndex.Rowguid, true); }
            set { SetValue((int)IncManDetIncReportWitnessFieldIndex.Rowguid, value); }
        }

        /// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier.</summary>
        [Browsable(false)]
        public virtual IncManReportEntity IncManReport
        {
            get { return _incManReport; }
            set
            {
                // During deserialization the navigator logic is skipped and the sync is set up
                // directly, because the graph is still being rebuilt.
                if(this.IsDeserializing)
                {
                    SetupSyncIncManReport(value);
                }
                else
                {
                    // Outside deserialization, the library updates both this reference and the
                    // report's collection of witnesses.
                    SetSingleRelatedEntityNavigator(value, "IncManDetIncReportWitnesses", "IncManReport", _incManReport, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier.</summary>
        [Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
        {
            get { return _crewPersonalDetailsTemp; }
            set
            {
                if(this.IsDeserializing)
                {
                    SetupSyncCrewPersonalDetailsTemp(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "IncManDetIncReportWitnesses", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
        [Browsable(false)]
        public virtual CrewRankEntity CrewRank
        {
            get { return _crewRank; }
            set
            {
                if(this.IsDeserializing)
                {
                    SetupSyncCrewRank(value);
                    // During deserialization, the rank is also told about this side directly,
                    // because the normal setter path below is bypassed.
                    CallSetRelatedEntityDuringDeserialization(value, "IncManDetIncReportWitness");
                }
                else
                {
                    // Setting null detaches the rank and resets IcwRank.
                    if(value == null)
                    {
                        // PropertyChanged is raised only when a rank was actually removed.
                        // Clearing an already empty navigator stays silent.
                        bool raisePropertyChanged = (_crewRank != null);
                        DesetupSyncCrewRank(true, true);
                        if(raisePropertyChanged)
                        {
                            OnPropertyChanged("CrewRank");
                        }
                    }
                    else
                    {
                        if(_crewRank != value)
                        {
                            ((IEntityCore)value).SetRelatedEntity(this, "IncManDetIncReportWitness");
                            SetupSyncCrewRank(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets the type of the hierarchy this entity is in.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        /// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportWitnessEntity; }
        }

        #endregion

        #region Custom Entity Code

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END

        #endregion

      #region Included Code

      #endregion

    } // End of Entity class
}
