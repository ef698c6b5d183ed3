namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Microsoft.Practices.ServiceLocation;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.DataServices.Shared.Interfaces;
    using EvraTo.DataServices.Shared.Enumerations;
    using System.Text;

    /// <summary>Entity class which represents the entity 'VesDrillCampaignDetail'.<br/><br/></summary>
    [Serializable]
    public class VesDrillCampaignDetailEntity : CommonEntityBase
    {

        private EntityCollection<AuditDrillCampaignLogEntity> _auditDrillCampaignLogs;
        private EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
        private EntityCollection<VesDrillCampaignHistoryEntity> _vesDrillCampaignHistories;
        private EntityCollection<VesDrillCampaignRescheduledEntity> _vesDrillCampaignRescheduleds;
        private CrewRankEntity _crewRank;
        private VesDrillCampaignHistoryEntity _vesDrillCampaignHistory;
        private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
        private VesDrillCampaignLookupEntity _vesDrillCampaignLookup_;
        private VesDrillCampaignLookupEntity _vesDrillCampaignLookup1;
        private VesDrillCampaignLookupEntity _vesDrillCampaignLookup2;
        private VesDrillCampaignMaintainerEntity _vesDrillCampaignMaintainer;
        private PpmJobIntervalTypeEntity _ppmJobIntervalType;
        private VesselEntity _vessel;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Copies a maintainer template onto this per-vessel record. VesId, VdcId and the audit
        /// fields are not set here, so the caller must assign the vessel before saving. The key is
        /// generated on save only if VdcId is still null.
        /// </summary>
        public void MapDrillAndCampaignMaintainerEntityToVessel(VesDrillCampaignMaintainerEntity obj)
        {
            this.DcdId = obj.DcdId;
            this.DclIdCategory = obj.DclIdCategory;
            this.DclIdGroup = obj.DclIdGroup;
            // The template uses Dcd* names and this entity uses Vdc* names. Only the fields listed
            // here are carried across, and VdcDescription is not among them.
            this.VdcTitle = obj.DcdTitle;
            this.VdcIntervalValue = obj.DcdIntervalValue;
            this.PjiIdIntervalType = obj.PjiIdIntervalType;
            // If the template has no due date, today's date at midnight local time is used. A
            // template due date is copied as it is, time part included.
            this.VdcDueDate = obj.DcdDueDate ?? DateTime.Now.Date;
            this.RnkIdResponsibility = obj.RnkIdResponsibility;
            // The status always starts as New, whatever the template holds. Setting DclIdStatus
            // also drops any attached status lookup object, through the FK change handling below.
            this.DclIdStatus = EnumsHelper.GetKeyValue(DrillCampaignStatus.New); // New Default Status for Drill and Campaign
            // Every mapped record starts active, regardless of the template.
            this.VdcIsActive = true;
            this.VdcIsCritical = obj.DcdIsCritical;
            this.VdcIsStanding = obj.DcdIsStanding;
            this.VdcRefNo = obj.DcdRefNo;
            this.VdcCampaignRefNo = obj.DcdCampaignRefNo;
            this.DclIdType = obj.DclIdType;
            this.VdcSummary = obj.DcdSummary;
            this.VdcPurpose = obj.DcdPurpose;

        }
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
        static VesDrillCampaignDetailEntity()
        {
            // The custom property tables are static and shared by all instances, so they are built
            // once, before any instance exists.
            SetupCustomPropertyHashtables();
        }

        private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public VesDrillCampaignDetailEntity()
            : base("VesDrillCampaignDetailEntity")
        {
            InitClassEmpty(null, null);
        }
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public VesDrillCampaignDetailEntity(IEntityFields2 fields)
            : base("VesDrillCampaignDetailEntity")
        {
            InitClassEmpty(null, fields);
        }
        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this VesDrillCampaignDetailEntity</param>
        public VesDrillCampaignDetailEntity(IValidator validator)
            : base("VesDrillCampaignDetailEntity")
        {
            InitClassEmpty(validator, null);
        }
        /// <summary> CTor</summary>
        /// <param name="vdcId">PK value for VesDrillCampaignDetail which data should be fetched into this VesDrillCampaignDetail object</param>
        public VesDrillCampaignDetailEntity(System.String vdcId)
            : base("VesDrillCampaignDetailEntity")
        {
            InitClassEmpty(null, null);
            // VdcId is set after InitClassEmpty, so the fields already exist when the key is
            // assigned. This only primes the key value and fetches nothing by itself.
            this.VdcId = vdcId;
        }
        /// <summary> CTor</summary>
        /// <param name="vdcId">PK value for VesDrillCampaignDetail which data should be fetched into this VesDrillCampaignDetail object</param>
        /// <param name="validator">The custom validator object for this VesDrillCampaignDetailEntity</param>
        public VesDrillCampaignDetailEntity(System.String vdcId, IValidator validator)
            : base("VesDrillCampaignDetailEntity")
        {
            InitClassEmpty(validator, null);
            this.VdcId = vdcId;
        }
        /// <summary> Protected CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected VesDrillCampaignDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The rule map is rebuilt empty on deserialization, so any rules registered before
            // serialization are not carried across.
            _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>{};
            // In Fast serialization mode the related entities are not read here, because
            // GetObjectData does not write them in that mode. The two methods must use the same
            // mode check and the same key names.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _auditDrillCampaignLogs = (EntityCollection<AuditDrillCampaignLogEntity>)info.GetValue("_auditDrillCampaignLogs", typeof(EntityCollection<AuditDrillCampaignLogEntity>));
                _vesDrillCampaignCrewLists = (EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EntityCollection<VesDrillCampaignCrewListEntity>));
                _vesDrillCampaignHistories = (EntityCollection<VesDrillCampaignHistoryEntity>)info.GetValue("_vesDrillCampaignHistories", typeof(EntityCollection<VesDrillCampaignHistoryEntity>));
                _vesDrillCampaignRescheduleds = (EntityCollection<VesDrillCampaignRescheduledEntity>)info.GetValue("_vesDrillCampaignRescheduleds", typeof(EntityCollection<VesDrillCampaignRescheduledEntity>));
                _crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
                // Each related entity that comes back is re-subscribed to AfterSave, because event
                // subscriptions are not restored by deserialization.
                if(_crewRank!=null)
                {
                    _crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)info.GetValue("_vesDrillCampaignHistory", typeof(VesDrillCampaignHistoryEntity));
                if(_vesDrillCampaignHistory!=null)
                {
                    _vesDrillCampaignHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
                if(_vesDrillCampaignLookup!=null)
                {
                    _vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup_", typeof(VesDrillCampaignLookupEntity));
                if(_vesDrillCampaignLookup_!=null)
                {
                    _vesDrillCampaignLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesDrillCampaignLookup1 = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup1", typeof(VesDrillCampaignLookupEntity));
                if(_vesDrillCampaignLookup1!=null)
                {
                    _vesDrillCampaignLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesDrillCampaignLookup2 = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup2", typeof(VesDrillCampaignLookupEntity));
                if(_vesDrillCampaignLookup2!=null)
                {
                    _vesDrillCampaignLookup2.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)info.GetValue("_vesDrillCampaignMaintainer", typeof(VesDrillCampaignMaintainerEntity));
                if(_vesDrillCampaignMaintainer!=null)
                {
                    _vesDrillCampaignMaintainer.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
                if(_ppmJobIntervalType!=null)
                {
                    _ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
                if(_vessel!=null)
                {
                    _vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                
                // Relinks the field metadata after the members are restored. It runs only in
                // non-Fast mode, alongside the member reads above.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
        /// <summary>
        /// Runs when a foreign key field changes value. The matching related entity object is
        /// dropped so that navigator and key cannot disagree. The arguments (true, false) tell the
        /// related side, but keep the FK value that was just set instead of resetting it.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
        {
            switch((VesDrillCampaignDetailFieldIndex)fieldIndex)
            {
                // DcdId links to the maintainer template.
                case VesDrillCampaignDetailFieldIndex.DcdId:
                    DesetupSyncVesDrillCampaignMaintainer(true, false);
                    break;
                // The four lookup links are easy to mix up. Category uses VesDrillCampaignLookup,
                // Group uses VesDrillCampaignLookup1, Status uses VesDrillCampaignLookup2 and Type
                // uses VesDrillCampaignLookup_.
                case VesDrillCampaignDetailFieldIndex.DclIdCategory:
                    DesetupSyncVesDrillCampaignLookup(true, false);
                    break;
                case VesDrillCampaignDetailFieldIndex.DclIdGroup:
                    DesetupSyncVesDrillCampaignLookup1(true, false);
                    break;
                case VesDrillCampaignDetailFieldIndex.DclIdStatus:
                    DesetupSyncVesDrillCampaignLookup2(true, false);
                    break;
                case VesDrillCampaignDetailFieldIndex.DclIdType:
                    DesetupSyncVesDrillCampaignLookup_(true, false);
                    break;
                case VesDrillCampaignDetailFieldIndex.PjiIdIntervalType:
                    DesetupSyncPpmJobIntervalType(true, false);
                    break;
                case VesDrillCampaignDetailFieldIndex.RnkIdResponsibility:
                    DesetupSyncCrewRank(true, false);
                    break;
                // VdhId is the many-to-one link to one history row. It is separate from the
                // VesDrillCampaignHistories collection, which holds all history rows pointing back
                // to this record through VdcId.
                case VesDrillCampaignDetailFieldIndex.VdhId:
                    DesetupSyncVesDrillCampaignHistory(true, false);
                    break;
                case VesDrillCampaignDetailFieldIndex.VesId:
                    DesetupSyncVessel(true, false);
                    break;
                // Fields that are not foreign keys fall through to the base handling.
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // Names here must match the navigator property names exactly. An unknown name is
            // passed to OnSetRelatedEntityProperty, not rejected.
            switch(propertyName)
            {
                case "CrewRank":
                    this.CrewRank = (CrewRankEntity)entity;
                    break;
                case "VesDrillCampaignHistory":
                    this.VesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)entity;
                    break;
                case "VesDrillCampaignLookup":
                    this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
                    break;
                case "VesDrillCampaignLookup_":
                    this.VesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)entity;
                    break;
                case "VesDrillCampaignLookup1":
                    this.VesDrillCampaignLookup1 = (VesDrillCampaignLookupEntity)entity;
                    break;
                case "VesDrillCampaignLookup2":
                    this.VesDrillCampaignLookup2 = (VesDrillCampaignLookupEntity)entity;
                    break;
                case "VesDrillCampaignMaintainer":
                    this.VesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)entity;
                    break;
                case "PpmJobIntervalType":
                    this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
                    break;
                case "Vessel":
                    this.Vessel = (VesselEntity)entity;
                    break;
                case "AuditDrillCampaignLogs":
                    // For 1:n names the entity is appended to the collection instead of replacing
                    // a reference. A duplicate call therefore adds the same entity again if the
                    // collection allows it.
                    this.AuditDrillCampaignLogs.Add((AuditDrillCampaignLogEntity)entity);
                    break;
                case "VesDrillCampaignCrewLists":
                    this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)entity);
                    break;
                case "VesDrillCampaignHistories":
                    this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)entity);
                    break;
                case "VesDrillCampaignRescheduleds":
                    this.VesDrillCampaignRescheduleds.Add((VesDrillCampaignRescheduledEntity)entity);
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        /// <summary>Gets the relations collection for the passed in field definition.</summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }
        /// <summary>
        /// Returns an empty collection for an unknown name. The prefetch path properties index [0]
        /// into the result, so each name they use must stay listed here with exactly one relation.
        /// </summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "CrewRank":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.CrewRankEntityUsingRnkIdResponsibility);
                    break;
                case "VesDrillCampaignHistory":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignHistoryEntityUsingVdhId);
                    break;
                case "VesDrillCampaignLookup":
                    // Category, Type, Group and Status all point to VesDrillCampaignLookup.DclId.
                    // Only the relation chosen here tells them apart.
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdCategory);
                    break;
                case "VesDrillCampaignLookup_":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdType);
                    break;
                case "VesDrillCampaignLookup1":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdGroup);
                    break;
                case "VesDrillCampaignLookup2":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdStatus);
                    break;
                case "VesDrillCampaignMaintainer":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignMaintainerEntityUsingDcdId);
                    break;
                case "PpmJobIntervalType":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
                    break;
                case "Vessel":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesselEntityUsingVesId);
                    break;
                case "AuditDrillCampaignLogs":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.AuditDrillCampaignLogEntityUsingVdcId);
                    break;
                case "VesDrillCampaignCrewLists":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignCrewListEntityUsingVdcId);
                    break;
                case "VesDrillCampaignHistories":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignHistoryEntityUsingVdcId);
                    break;
                case "VesDrillCampaignRescheduleds":
                    toReturn.Add(VesDrillCampaignDetailEntity.Relations.VesDrillCampaignRescheduledEntityUsingVdcId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }
        /// <summary>Gets whether this entity has the specified OneWay relation property set </summary>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // This entity declares no one-way relations, so the answer comes entirely from the
            // base class.
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            // Used when the framework attaches a related entity. A single reference goes through
            // SetupSync*, which detaches the old one first. A collection item is appended. An
            // unknown name is ignored silently.
            switch(fieldName)
            {
                case "CrewRank":
                    SetupSyncCrewRank(relatedEntity);
                    break;
                case "VesDrillCampaignHistory":
                    SetupSyncVesDrillCampaignHistory(relatedEntity);
                    break;
                case "VesDrillCampaignLookup":
                    SetupSyncVesDrillCampaignLookup(relatedEntity);
                    break;
                case "VesDrillCampaignLookup_":
                    SetupSyncVesDrillCampaignLookup_(relatedEntity);
                    break;
                case "VesDrillCampaignLookup1":
                    SetupSyncVesDrillCampaignLookup1(relatedEntity);
                    break;
                case "VesDrillCampaignLookup2":
                    SetupSyncVesDrillCampaignLookup2(relatedEntity);
                    break;
                case "VesDrillCampaignMaintainer":
                    SetupSyncVesDrillCampaignMaintainer(relatedEntity);
                    break;
                case "PpmJobIntervalType":
                    SetupSyncPpmJobIntervalType(relatedEntity);
                    break;
                case "Vessel":
                    SetupSyncVessel(relatedEntity);
                    break;
                case "AuditDrillCampaignLogs":
                    this.AuditDrillCampaignLogs.Add((AuditDrillCampaignLogEntity)relatedEntity);
                    break;
                case "VesDrillCampaignCrewLists":
                    this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
                    break;
                case "VesDrillCampaignHistories":
                    this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)relatedEntity);
                    break;
                case "VesDrillCampaignRescheduleds":
                    this.VesDrillCampaignRescheduleds.Add((VesDrillCampaignRescheduledEntity)relatedEntity);
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // Detaching a single reference passes (false, true). The related side is not told
            // again, because it started the removal, and the FK field is reset to match the
            // missing reference.
            switch(fieldName)
            {
                case "CrewRank":
                    DesetupSyncCrewRank(false, true);
                    break;
                case "VesDrillCampaignHistory":
                    DesetupSyncVesDrillCampaignHistory(false, true);
                    break;
                case "VesDrillCampaignLookup":
                    DesetupSyncVesDrillCampaignLookup(false, true);
                    break;
                case "VesDrillCampaignLookup_":
                    DesetupSyncVesDrillCampaignLookup_(false, true);
                    break;
                case "VesDrillCampaignLookup1":
                    DesetupSyncVesDrillCampaignLookup1(false, true);
                    break;
                case "VesDrillCampaignLookup2":
                    DesetupSyncVesDrillCampaignLookup2(false, true);
                    break;
                case "VesDrillCampaignMaintainer":
                    DesetupSyncVesDrillCampaignMaintainer(false, true);
                    break;
                case "PpmJobIntervalType":
                    DesetupSyncPpmJobIntervalType(false, true);
                    break;
                case "Vessel":
                    DesetupSyncVessel(false, true);
                    break;
                case "AuditDrillCampaignLogs":
                    // For collections, signalRelatedEntityManyToOne decides whether the removed
                    // child is also told to drop its back-reference.
                    this.PerformRelatedEntityRemoval(this.AuditDrillCampaignLogs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignCrewLists":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignHistories":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignHistories, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesDrillCampaignRescheduleds":
                    this.PerformRelatedEntityRemoval(this.VesDrillCampaignRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Determines what collections are referenced by this entity through 1:n relations. If this entity has 0 referenced entities, the entity can be safely deleted.</summary>
        protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
        {
            System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
            return toReturn;
        }

        /// <summary>Determines which entity (or entities) are depending on this entity, so these are the entities which will be checked by IsNew</summary>
        protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
        {
            System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
            if(_crewRank!=null)
            {
                toReturn.Add(_crewRank);
            }
            if(_vesDrillCampaignHistory!=null)
            {
                toReturn.Add(_vesDrillCampaignHistory);
            }
            if(_vesDrillCampaignLookup!=null)
            {
                toReturn.Add(_vesDrillCampaignLookup);
            }
            if(_vesDrillCampaignLookup_!=null)
            {
                toReturn.Add(_vesDrillCampaignLookup_);
            }
            if(_vesDrillCampaignLookup1!=null)
            {
                toReturn.Add(_vesDrillCampaignLookup1);
            }
            if(_vesDrillCampaignLookup2!=null)
            {
                toReturn.Add(_vesDrillCampaignLookup2);
            }
            if(_vesDrillCampaignMaintainer!=null)
            {
                toReturn.Add(_vesDrillCampaignMaintainer);
            }
            if(_ppmJobIntervalType!=null)
            {
                toReturn.Add(_ppmJobIntervalType);
            }
            if(_vessel!=null)
            {
                toReturn.Add(_vessel);
            }
            return toReturn;
        }

        /// <summary>Collects all member entity collection properties of this entity and returns it in a list </summary>
        /// <returns>
        /// List with member entity collection properties
        /// </returns>
        protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
        {
            // The getters are used here, not the fields, so any collection still null is created
            // on first access.
            System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
            toReturn.Add(AuditDrillCampaignLogs);
            toReturn.Add(VesDrillCampaignCrewLists);
            toReturn.Add(VesDrillCampaignHistories);
            toReturn.Add(VesDrillCampaignRescheduleds);
            return toReturn;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // In Fast mode none of the related data is written. The deserialization constructor
            // skips reading it under the same condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A collection is written as null when it is empty or when this entity is marked
                // for deletion. Either way the deserialized copy comes back with a null field
                // instead of an empty collection.
                info.AddValue("_auditDrillCampaignLogs", ((_auditDrillCampaignLogs!=null) && (_auditDrillCampaignLogs.Count>0) && !this.MarkedForDeletion)?_auditDrillCampaignLogs:null);
                info.AddValue("_vesDrillCampaignCrewLists", ((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignCrewLists:null);
                info.AddValue("_vesDrillCampaignHistories", ((_vesDrillCampaignHistories!=null) && (_vesDrillCampaignHistories.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignHistories:null);
                info.AddValue("_vesDrillCampaignRescheduleds", ((_vesDrillCampaignRescheduleds!=null) && (_vesDrillCampaignRescheduleds.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignRescheduleds:null);
                // Single references are dropped from the stream when this entity is marked for
                // deletion, so a deleted entity does not drag its graph along.
                info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
                info.AddValue("_vesDrillCampaignHistory", (!this.MarkedForDeletion?_vesDrillCampaignHistory:null));
                info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion?_vesDrillCampaignLookup:null));
                info.AddValue("_vesDrillCampaignLookup_", (!this.MarkedForDeletion?_vesDrillCampaignLookup_:null));
                info.AddValue("_vesDrillCampaignLookup1", (!this.MarkedForDeletion?_vesDrillCampaignLookup1:null));
                info.AddValue("_vesDrillCampaignLookup2", (!this.MarkedForDeletion?_vesDrillCampaignLookup2:null));
                info.AddValue("_vesDrillCampaignMaintainer", (!this.MarkedForDeletion?_vesDrillCampaignMaintainer:null));
                info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
                info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
            }
            // Runs in every mode, so the fields themselves are always serialized.
            base.GetObjectData(info, context);
        }


        /// <summary>Returns an instance of a RelationCollection which contains the object relations over all possible relations for this entity</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            // Builds a new relations object on each call.
            return VesDrillCampaignDetailEntity.Relations.GetAllRelations();
        }

        /// <summary>Gets the relation info specifically for the 'AuditDrillCampaignLogs' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoAuditDrillCampaignLogs()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Matches child rows whose VdcId equals this entity's VdcId. While VdcId is still null
            // on a new entity, the predicate compares against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AuditDrillCampaignLogFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignCrewLists' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignCrewListFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignHistories' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistories()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignRescheduleds' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignRescheduleds()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignRescheduledFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'CrewRank' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Many-to-one prefetch filters use this entity's own foreign key value, here
            // RnkIdResponsibility against CrewRank.RnkId.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibility));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignHistory' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistory()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.VdhId, null, ComparisonOperator.Equal, this.VdhId));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignLookup' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Category uses DclIdCategory against the lookup's DclId. The three following methods
            // use DclIdType, DclIdGroup and DclIdStatus against the same column.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdCategory));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignLookup_' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup_()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdType));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignLookup1' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup1()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdGroup));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignLookup2' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup2()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdStatus));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'VesDrillCampaignMaintainer' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainer()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DcdId, null, ComparisonOperator.Equal, this.DcdId));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'PpmJobIntervalType' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiIdIntervalType));
            return bucket;
        }
        
    
        /// <summary>Gets the relation info specifically for the 'Vessel' relation, for use in prefetches. </summary>
        public virtual IRelationPredicateBucket GetRelationInfoVessel()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
            return bucket;
        }


        /// <summary>Creates a new entity factory for entities of the same kind as the current entity. Uses the entity factory cache to request a factory object.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory));
        }

        /// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // The raw fields are queued, so a collection never touched is queued as null and comes
            // back as null.
            collectionsQueue.Enqueue(_auditDrillCampaignLogs);
            collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
            collectionsQueue.Enqueue(_vesDrillCampaignHistories);
            collectionsQueue.Enqueue(_vesDrillCampaignRescheduleds);
        }

        /// <summary>Gets the member entity collections of this entity from the queue specified.</summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Dequeues in the order used by AddToMemberEntityCollectionsQueue. The base class
            // reads first because it enqueued first.
            _auditDrillCampaignLogs = (EntityCollection<AuditDrillCampaignLogEntity>)collectionsQueue.Dequeue();
            _vesDrillCampaignCrewLists = (EntityCollection<VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
            _vesDrillCampaignHistories = (EntityCollection<VesDrillCampaignHistoryEntity>)collectionsQueue.Dequeue();
            _vesDrillCampaignRescheduleds = (EntityCollection<VesDrillCampaignRescheduledEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether any of the member entity collections of this entity is set.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // True if any of the four collections has been created, even an empty one.
            bool toReturn = false;
            toReturn |= (_auditDrillCampaignLogs != null);
            toReturn |= (_vesDrillCampaignCrewLists != null);
            toReturn |= (_vesDrillCampaignHistories != null);
            toReturn |= (_vesDrillCampaignRescheduleds != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections which are required, and adds them to the queue specified.</summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Each flag in requiredQueue decides whether a fresh collection or null is queued for
            // that slot. One flag is consumed per collection, in the same fixed order.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AuditDrillCampaignLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignLogEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignRescheduledEntityFactory))) : null);
        }

        /// <summary>Gets all related data objects, stored by name.</summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // Keys are the navigator names. Unset references and collections never created are
            // stored as null values, not left out.
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewRank", _crewRank);
            toReturn.Add("VesDrillCampaignHistory", _vesDrillCampaignHistory);
            toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
            toReturn.Add("VesDrillCampaignLookup_", _vesDrillCampaignLookup_);
            toReturn.Add("VesDrillCampaignLookup1", _vesDrillCampaignLookup1);
            toReturn.Add("VesDrillCampaignLookup2", _vesDrillCampaignLookup2);
            toReturn.Add("VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer);
            toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
            toReturn.Add("Vessel", _vessel);
            toReturn.Add("AuditDrillCampaignLogs", _auditDrillCampaignLogs);
            toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
            toReturn.Add("VesDrillCampaignHistories", _vesDrillCampaignHistories);
            toReturn.Add("VesDrillCampaignRescheduleds", _vesDrillCampaignRescheduleds);
            return toReturn;
        }

        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty table. Adding a database field means adding its name
            // here, or it has no entry.
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdCategory", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdGroup", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdStatus", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdType", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("PjiIdIntervalType", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("RnkIdResponsibility", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            // Rowguid is a field of the entity but has no navigator. It is not part of the key
            // used for key generation.
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VcdActivatedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcCampaignRefNo", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcCompletedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcCreatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcCreatedOn", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcDeleted", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcDescription", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcDueDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcIntervalValue", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcIsActive", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcIsCritical", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcIsStanding", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcPurpose", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcRefNo", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcSummary", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcTitle", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcUpdatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdcUpdatedOn", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VdhId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
        }
        #endregion

        #region Sync-methods for Relations

        /// <summary> Removes the sync logic for member _crewRank</summary>
        private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
        {
            // After the framework detaches the handler and optionally resets RnkIdResponsibility,
            // the field is cleared so the navigator reads null.
            this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticVesDrillCampaignDetailRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, signalRelatedEntity, "VesDrillCampaignDetails", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.RnkIdResponsibility } );		
            _crewRank = null;
        }
        
        /// <summary> setups the sync logic for member _crewRank</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCrewRank(IEntityCore relatedEntity)
        {
            // Reassigning the same instance does nothing. Without this check it would detach and
            // re-attach, and the FK fields would be reset along the way.
            if(_crewRank!=relatedEntity)
            {				
                // The old entity is detached with a signal and an FK reset before the new one is
                // stored. If the new value is null, the net effect is that the link is cleared.
                DesetupSyncCrewRank(true, true);
                _crewRank = (CrewRankEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticVesDrillCampaignDetailRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // No property of the related entity is handled. The subscription exists only so detach
            // has a matching handler to remove.
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Removes the sync logic for member _vesDrillCampaignHistory</summary>
        private void DesetupSyncVesDrillCampaignHistory(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignHistory, new PropertyChangedEventHandler( OnVesDrillCampaignHistoryPropertyChanged ), "VesDrillCampaignHistory", StaticVesDrillCampaignDetailRelations.VesDrillCampaignHistoryEntityUsingVdhIdStatic, true, signalRelatedEntity, "VesDrillCampaignDetails", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.VdhId } );		
            _vesDrillCampaignHistory = null;
        }
        
        /// <summary> setups the sync logic for member _vesDrillCampaignHistory</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVesDrillCampaignHistory(IEntityCore relatedEntity)
        {
            if(_vesDrillCampaignHistory!=relatedEntity)
            {				
                DesetupSyncVesDrillCampaignHistory(true, true);
                _vesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vesDrillCampaignHistory, new PropertyChangedEventHandler( OnVesDrillCampaignHistoryPropertyChanged ), "VesDrillCampaignHistory", StaticVesDrillCampaignDetailRelations.VesDrillCampaignHistoryEntityUsingVdhIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesDrillCampaignHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Removes the sync logic for member _vesDrillCampaignLookup</summary>
        private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdCategoryStatic, true, signalRelatedEntity, "VesDrillCampaignDetails", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.DclIdCategory } );		
            _vesDrillCampaignLookup = null;
        }
        
        /// <summary> setups the sync logic for member _vesDrillCampaignLookup</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
        {
            if(_vesDrillCampaignLookup!=relatedEntity)
            {				
                DesetupSyncVesDrillCampaignLookup(true, true);
                _vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdCategoryStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesDrillCampaignLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Removes the sync logic for member _vesDrillCampaignLookup_</summary>
        private void DesetupSyncVesDrillCampaignLookup_(bool signalRelatedEntity, bool resetFKFields)
        {
            // The reverse member name for the Type lookup is "VesDrillCampaignDetails_". It
            // differs from the Category lookup's "VesDrillCampaignDetails", so the two links land
            // in separate collections on the lookup side.
            this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup_, new PropertyChangedEventHandler( OnVesDrillCampaignLookup_PropertyChanged ), "VesDrillCampaignLookup_", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdTypeStatic, true, signalRelatedEntity, "VesDrillCampaignDetails_", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.DclIdType } );		
            _vesDrillCampaignLookup_ = null;
        }
        
        /// <summary> setups the sync logic for member _vesDrillCampaignLookup_</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVesDrillCampaignLookup_(IEntityCore relatedEntity)
        {
            if(_vesDrillCampaignLookup_!=relatedEntity)
            {				
                DesetupSyncVesDrillCampaignLookup_(true, true);
                _vesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup_, new PropertyChangedEventHandler( OnVesDrillCampaignLookup_PropertyChanged ), "VesDrillCampaignLookup_", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdTypeStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesDrillCampaignLookup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Removes the sync logic for member _vesDrillCampaignLookup1</summary>
        private void DesetupSyncVesDrillCampaignLookup1(bool signalRelatedEntity, bool resetFKFields)
        {
            // The Group lookup uses the reverse name "VesDrillCampaignDetails1", and the Status
            // lookup uses "VesDrillCampaignDetails2".
            this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup1, new PropertyChangedEventHandler( OnVesDrillCampaignLookup1PropertyChanged ), "VesDrillCampaignLookup1", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdGroupStatic, true, signalRelatedEntity, "VesDrillCampaignDetails1", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.DclIdGroup } );		
            _vesDrillCampaignLookup1 = null;
        }
        
        /// <summary> setups the sync logic for member _vesDrillCampaignLookup1</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVesDrillCampaignLookup1(IEntityCore relatedEntity)
        {
            if(_vesDrillCampaignLookup1!=relatedEntity)
            {				
                DesetupSyncVesDrillCampaignLookup1(true, true);
                _vesDrillCampaignLookup1 = (VesDrillCampaignLookupEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup1, new PropertyChangedEventHandler( OnVesDrillCampaignLookup1PropertyChanged ), "VesDrillCampaignLookup1", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdGroupStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesDrillCampaignLookup1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Removes the sync logic for member _vesDrillCampaignLookup2</summary>
        private void DesetupSyncVesDrillCampaignLookup2(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup2, new PropertyChangedEventHandler( OnVesDrillCampaignLookup2PropertyChanged ), "VesDrillCampaignLookup2", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, signalRelatedEntity, "VesDrillCampaignDetails2", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.DclIdStatus } );		
            _vesDrillCampaignLookup2 = null;
        }
        
        /// <summary> setups the sync logic for member _vesDrillCampaignLookup2</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVesDrillCampaignLookup2(IEntityCore relatedEntity)
        {
            if(_vesDrillCampaignLookup2!=relatedEntity)
            {				
                DesetupSyncVesDrillCampaignLookup2(true, true);
                _vesDrillCampaignLookup2 = (VesDrillCampaignLookupEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup2, new PropertyChangedEventHandler( OnVesDrillCampaignLookup2PropertyChanged ), "VesDrillCampaignLookup2", StaticVesDrillCampaignDetailRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesDrillCampaignLookup2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
        /// <summary> Removes the sync logic for member _vesDrillCampaignMaintainer</summary>
        private void DesetupSyncVesDrillCampaignMaintainer(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", StaticVesDrillCampaignDetailRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, signalRelatedEntity, "VesDrillCampaignDetails", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.DcdId } );		
            _vesDrillCampaignMaintainer = null;
        }

        /// <summary> setups the sync logic for member _vesDrillCampaignMaintainer</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVesDrillCampaignMaintainer(IEntityCore relatedEntity)
        {
            if(_vesDrillCampaignMaintainer!=relatedEntity)
            {				
                DesetupSyncVesDrillCampaignMaintainer(true, true);
                _vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", StaticVesDrillCampaignDetailRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesDrillCampaignMaintainerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
        private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticVesDrillCampaignDetailRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, signalRelatedEntity, "VesDrillCampaignDetails", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.PjiIdIntervalType } );		
            _ppmJobIntervalType = null;
        }
        
        /// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
        {
            if(_ppmJobIntervalType!=relatedEntity)
            {				
                DesetupSyncPpmJobIntervalType(true, true);
                _ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticVesDrillCampaignDetailRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnPpmJobIntervalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
    
        /// <summary> Removes the sync logic for member _vessel</summary>
        private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesDrillCampaignDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesDrillCampaignDetails", resetFKFields, new int[] { (int)VesDrillCampaignDetailFieldIndex.VesId } );		
            _vessel = null;
        }
        
        /// <summary> setups the sync logic for member _vessel</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVessel(IEntityCore relatedEntity)
        {
            if(_vessel!=relatedEntity)
            {				
                DesetupSyncVessel(true, true);
                _vessel = (VesselEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesDrillCampaignDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary> Handles property changed events of related entity.</summary>
        private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }



        #endregion

        
        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {

            // Runs dependency injection before OnInitClassMembersComplete, so injected members are
            // available to that hook.
            this.PerformDependencyInjection();
            
            OnInitClassMembersComplete();
        }
        
        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this VesDrillCampaignDetailEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            // Order matters here. Fields must exist before the validator and the members are set
            // up, and OnInitialized runs only after everything else.
            OnInitializing();
            // Passed-in fields are used as they are, and fresh fields are created only when none
            // are given.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();



            OnInitialized();
        }

    
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static VesDrillCampaignDetailRelations Relations
        {
            // Builds a new instance on every access. Callers that use it in a loop should keep a
            // local copy.
            get	{ return new VesDrillCampaignDetailRelations(); }
        }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }
        
        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AuditDrillCampaignLogs' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathAuditDrillCampaignLogs
        {
            // The [0] index relies on GetRelationsForField returning exactly one relation for this
            // name.
            get { return new PrefetchPathElement2(new EntityCollection<AuditDrillCampaignLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignLogEntityFactory))), (IEntityRelation)GetRelationsForField("AuditDrillCampaignLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignLogEntity, 0, null, null, null, null, "AuditDrillCampaignLogs", RelationType.OneToMany); }
        }
        
        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignCrewLists' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignCrewLists
        {
            get { return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, 0, null, null, null, null, "VesDrillCampaignCrewLists", RelationType.OneToMany); }
        }
        
        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignHistories' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistories
        {
            get { return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistories", RelationType.OneToMany); }
        }
        
        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignRescheduleds' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignRescheduleds
        {
            get { return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, 0, null, null, null, null, "VesDrillCampaignRescheduleds", RelationType.OneToMany); }
        }
        
        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewRank
        {
            // Many-to-one paths use an untyped EntityCollection for the fetched parent entities,
            // and one-to-many paths use a typed one.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignHistory' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistory
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistory", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignLookup' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignLookup' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup_
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup_", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignLookup1' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup1
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup1", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignLookup2' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup2
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup2", RelationType.ManyToOne); }
        }
        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignMaintainer' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainer
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainer", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobIntervalType' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", RelationType.ManyToOne); }
        }

        /// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathVessel
        {
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return VesDrillCampaignDetailEntity.CustomProperties;}
        }

        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't use this property directly, use GetCustomPropertiesForField instead.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. 
        /// Don't use this property directly, use GetCustomPropertiesForField instead.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }



        /// <summary> Gets or sets the entity field which represents the DB column DcdId in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String DcdId
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.DcdId, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.DcdId, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column DclIdCategory in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String DclIdCategory
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.DclIdCategory, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.DclIdCategory, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column DclIdGroup in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String DclIdGroup
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.DclIdGroup, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.DclIdGroup, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column DclIdStatus in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String DclIdStatus
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.DclIdStatus, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.DclIdStatus, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column DclIdType in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String DclIdType
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.DclIdType, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.DclIdType, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column PjiIdIntervalType in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String PjiIdIntervalType
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.PjiIdIntervalType, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.PjiIdIntervalType, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column RnkIdResponsibility in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String RnkIdResponsibility
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.RnkIdResponsibility, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.RnkIdResponsibility, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column Rowguid in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)VesDrillCampaignDetailFieldIndex.Rowguid, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.Rowguid, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VcdActivatedDate in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.DateTime> VcdActivatedDate
        {
            // This getter and the other nullable getters pass false as the second argument, while
            // the non-nullable ones pass true. The flag affects how a missing value is returned,
            // so changing a column's nullability means changing this argument too.
            get { return (Nullable<System.DateTime>)GetValue((int)VesDrillCampaignDetailFieldIndex.VcdActivatedDate, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VcdActivatedDate, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcCampaignRefNo in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcCampaignRefNo
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcCampaignRefNo, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcCampaignRefNo, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcCompletedDate in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.DateTime> VdcCompletedDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcCompletedDate, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcCompletedDate, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcCreatedBy in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcCreatedBy
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcCreatedBy, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcCreatedBy, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcCreatedOn in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.DateTime VdcCreatedOn
        {
            get { return (System.DateTime)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcCreatedOn, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcCreatedOn, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcDeleted in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.Boolean VdcDeleted
        {
            get { return (System.Boolean)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcDeleted, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcDeleted, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcDescription in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcDescription
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcDescription, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcDescription, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcDueDate in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.DateTime> VdcDueDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcDueDate, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcDueDate, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcId in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcId
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcId, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcId, value); }
        }
 
        /// <summary> Gets or sets the entity field which represents the DB column VdcIntervalValue in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.Int32> VdcIntervalValue
        {
            get { return (Nullable<System.Int32>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcIntervalValue, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcIntervalValue, value); }
        }
 
        /// <summary> Gets or sets the entity field which represents the DB column VdcIsActive in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.Boolean> VdcIsActive
        {
            get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcIsActive, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcIsActive, value); }
        }
 
        /// <summary> Gets or sets the entity field which represents the DB column VdcIsCritical in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.Boolean> VdcIsCritical
        {
            get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcIsCritical, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcIsCritical, value); }
        }
 
        /// <summary> Gets or sets the entity field which represents the DB column VdcIsStanding in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.Boolean> VdcIsStanding
        {
            get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcIsStanding, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcIsStanding, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcPurpose in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcPurpose
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcPurpose, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcPurpose, value); }
        }
 
        /// <summary> Gets or sets the entity field which represents the DB column VdcRefNo in table 'VesDrillCampaignDetail'.</summary>
        public virtual Nullable<System.Int32> VdcRefNo
        {
            get { return (Nullable<System.Int32>)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcRefNo, false); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcRefNo, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcSummary in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcSummary
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcSummary, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcSummary, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcTitle in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcTitle
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcTitle, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcTitle, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcUpdatedBy in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdcUpdatedBy
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcUpdatedBy, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcUpdatedBy, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdcUpdatedOn in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.DateTime VdcUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)VesDrillCampaignDetailFieldIndex.VdcUpdatedOn, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdcUpdatedOn, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VdhId in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VdhId
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VdhId, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VdhId, value); }
        }

        /// <summary> Gets or sets the entity field which represents the DB column VesId in table 'VesDrillCampaignDetail'.</summary>
        public virtual System.String VesId
        {
            get { return (System.String)GetValue((int)VesDrillCampaignDetailFieldIndex.VesId, true); }
            set	{ SetValue((int)VesDrillCampaignDetailFieldIndex.VesId, value); }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'AuditDrillCampaignLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        [TypeContainedAttribute(typeof(AuditDrillCampaignLogEntity))]
        public virtual EntityCollection<AuditDrillCampaignLogEntity> AuditDrillCampaignLogs { get { return GetOrCreateEntityCollection<AuditDrillCampaignLogEntity, AuditDrillCampaignLogEntityFactory>("VesDrillCampaignDetail", true, false, ref _auditDrillCampaignLogs); } }
			
		/// <summary> Gets the EntityCollection with the related entities of type 'VesDrillCampaignCrewListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(VesDrillCampaignCrewListEntity))]
		public virtual EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists { get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, VesDrillCampaignCrewListEntityFactory>("VesDrillCampaignDetail", true, false, ref _vesDrillCampaignCrewLists); } }
			
		/// <summary> Gets the EntityCollection with the related entities of type 'VesDrillCampaignHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(VesDrillCampaignHistoryEntity))]
		public virtual EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories { get { return GetOrCreateEntityCollection<VesDrillCampaignHistoryEntity, VesDrillCampaignHistoryEntityFactory>("VesDrillCampaignDetail", true, false, ref _vesDrillCampaignHistories); } }
			
		/// <summary> Gets the EntityCollection with the related entities of type 'VesDrillCampaignRescheduledEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(VesDrillCampaignRescheduledEntity))]
		public virtual EntityCollection<VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduleds { get { return GetOrCreateEntityCollection<VesDrillCampaignRescheduledEntity, VesDrillCampaignRescheduledEntityFactory>("VesDrillCampaignDetail", true, false, ref _vesDrillCampaignRescheduleds); } }
			
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'CrewRankEntity' are related via the relation: VesDrillCampaignDetail.RnkIdResponsibility - CrewRank.RnkId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual CrewRankEntity CrewRank
        {
            get { return _crewRank; }
            set
            {
                // During deserialization the sync is wired directly, with no navigator logic, so
                // that no back-reference or FK change is fired while the graph is still half
                // built.
                if(base.IsDeserializing)
                {
                    this.SetupSyncCrewRank(value);
                }
                else
                {
                    // Outside deserialization, assigning goes through the navigator. This updates
                    // RnkIdResponsibility and the CrewRank side's "VesDrillCampaignDetails"
                    // collection to match.
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails", "CrewRank", _crewRank, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesDrillCampaignHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesDrillCampaignHistoryEntity' are related via the relation: VesDrillCampaignDetail.VdhId - VesDrillCampaignHistory.VdhId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesDrillCampaignHistoryEntity VesDrillCampaignHistory
        {
            get { return _vesDrillCampaignHistory; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVesDrillCampaignHistory(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails", "VesDrillCampaignHistory", _vesDrillCampaignHistory, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesDrillCampaignLookupEntity' are related via the relation: VesDrillCampaignDetail.DclIdCategory - VesDrillCampaignLookup.DclId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
        {
            get { return _vesDrillCampaignLookup; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVesDrillCampaignLookup(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesDrillCampaignLookupEntity' are related via the relation: VesDrillCampaignDetail.DclIdType - VesDrillCampaignLookup.DclId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup_
        {
            get { return _vesDrillCampaignLookup_; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVesDrillCampaignLookup_(value);
                }
                else
                {
                    // Type navigator, paired with the lookup's "VesDrillCampaignDetails_"
                    // collection.
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails_", "VesDrillCampaignLookup_", _vesDrillCampaignLookup_, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesDrillCampaignLookupEntity' are related via the relation: VesDrillCampaignDetail.DclIdGroup - VesDrillCampaignLookup.DclId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup1
        {
            get { return _vesDrillCampaignLookup1; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVesDrillCampaignLookup1(value);
                }
                else
                {
                    // Group navigator, paired with "VesDrillCampaignDetails1".
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails1", "VesDrillCampaignLookup1", _vesDrillCampaignLookup1, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesDrillCampaignLookupEntity' are related via the relation: VesDrillCampaignDetail.DclIdStatus - VesDrillCampaignLookup.DclId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup2
        {
            get { return _vesDrillCampaignLookup2; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVesDrillCampaignLookup2(value);
                }
                else
                {
                    // Status navigator, paired with "VesDrillCampaignDetails2".
                    // MapDrillAndCampaignMaintainerEntityToVessel sets this link's key to the New
                    // status.
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails2", "VesDrillCampaignLookup2", _vesDrillCampaignLookup2, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesDrillCampaignMaintainerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesDrillCampaignMaintainerEntity' are related via the relation: VesDrillCampaignDetail.DcdId - VesDrillCampaignMaintainer.DcdId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesDrillCampaignMaintainerEntity VesDrillCampaignMaintainer
        {
            get { return _vesDrillCampaignMaintainer; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVesDrillCampaignMaintainer(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails", "VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer, true);
                }
            }
        }
        
		/// <summary> Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'PpmJobIntervalTypeEntity' are related via the relation: VesDrillCampaignDetail.PjiIdIntervalType - PpmJobIntervalType.PjiId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
        {
            get { return _ppmJobIntervalType; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncPpmJobIntervalType(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails", "PpmJobIntervalType", _ppmJobIntervalType, true);
                }
            }
        }
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Navigator class info: From this entity one or none instances of type 'VesselEntity' are related via the relation: VesDrillCampaignDetail.VesId - Vessel.VesId (n:1)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [Browsable(false)]
        public virtual VesselEntity Vessel
        {
            get { return _vessel; }
            set
            {
                if(base.IsDeserializing)
                {
                    this.SetupSyncVessel(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "VesDrillCampaignDetails", "Vessel", _vessel, true);
                }
            }
        }
        /// <summary>Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }
        /// <summary>
        /// Returns true if this entity is a SubType of another entity, or is in a hierarchy which is of the type TargetPerEntity or TargetPerEntityHierarchy.
        /// </summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }
        /// <summary>Gets the EntityType value which represents this entity's type in an inheritance hierarchy</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity; }
        }

        /// <summary>
        /// Method called from the constructor, which should contain all initialization code (apart from initializing members to default values)
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Raised from IsValidEntity only when validity actually changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the flag actually flips, so repeated
                // validations with the same outcome stay silent.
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
        /// These constants must match the names used in SetRelatedEntityProperty,
        /// GetRelationsForField and GetRelatedData.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewRank = "CrewRank";
            public static readonly string VesDrillCampaignHistory = "VesDrillCampaignHistory";
            public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
            public static readonly string VesDrillCampaignLookup_ = "VesDrillCampaignLookup_";
            public static readonly string VesDrillCampaignLookup1 = "VesDrillCampaignLookup1";
            public static readonly string VesDrillCampaignLookup2 = "VesDrillCampaignLookup2";
            public static readonly string VesDrillCampaignMaintainer = "VesDrillCampaignMaintainer";
            public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
            public static readonly string Vessel = "Vessel";
            public static readonly string AuditDrillCampaignLogs = "AuditDrillCampaignLogs";
            public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
            public static readonly string VesDrillCampaignHistories = "VesDrillCampaignHistories";
            public static readonly string VesDrillCampaignRescheduleds = "VesDrillCampaignRescheduleds";
        }

        private bool _isValid;

        /// <summary>
        /// Runs each registered rule. A non-empty message is recorded as a field error on the
        /// rule's key, and a property change is raised so bound UI refreshes. Errors already
        /// present are not cleared here. The result therefore reflects every error currently held,
        /// including ones set through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            // _validationRules is only ever created empty in this class. Until rules are added,
            // the outcome depends solely on errors set elsewhere.
            foreach (var item in _validationRules)
            {
                var rule = item.Value.Invoke();
                if (!String.IsNullOrEmpty(rule))
                {
                    this.SetEntityFieldError(item.Key, rule, false);
                    this.OnPropertyChanged(item.Key);

                }
            }
            // The entity counts as valid when the error map is null or empty. For example, zero
            // rules and no prior errors gives true. One error left from SetRelatedEntityFieldError
            // gives false, and that makes the next save throw.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps the audit columns by name suffix rather than by fixed field index. Any field
        /// whose name ends in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is touched, so
        /// adding a column with one of these endings opts it in to auto-stamping.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach(string fieldname in Fields.GetFieldNames())
            {
                // The Created* columns are written only while the entity is new, so later saves
                // never overwrite the original creator and creation time.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the context user has no UserId, the existing CreatedBy value is
                        // left as it was and is not cleared. The current user is looked up twice
                        // here, once for the check and once for the value.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // CreatedOn takes local time from DateTime.Now, not UTC. It is set on every
                    // pass over a new entity, including a retried save that is still new.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                }

                // The Updated* columns are stamped on every save, new or existing. On the first
                // save they therefore match the Created* values up to the moment each DateTime.Now
                // call runs.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null UserId leaves UpdatedBy unchanged.
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Defaults to false, so audit stamping runs unless a caller turns it off.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The order of steps matters. Audit stamps are set before validation so that rules
        /// checking them see the values about to be written. The primary key is generated last, so
        /// an entity that fails validation never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // ByPassAutoAuditing lets a caller keep audit values it has set itself, for example
            // when copying rows. Validation and key generation still run.
            if(!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation aborts the save by throwing. Nothing after this point runs and
            // no key is assigned.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                // Every field error is appended on its own line after the fixed lead-in text. If
                // DataErrorInfoErrorsPerField is null, the message holds only the lead-in.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var valpair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(valpair.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose current value is still null. Composite keys, non-string keys and keys
            // the caller already set are left untouched.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // An empty string is not null, so a caller that sets VdcId to "" keeps
                        // that value and no key is generated.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator first decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // proceeds without one.
                            if (pkgenerator.IsEvraToStandardIdentifier(this))
                            {
                                string pk = pkgenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the entity's own rules. The error persists
        /// and blocks saving until it is removed, because ValidateThis does not clear errors.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }

}
