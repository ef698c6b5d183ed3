namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Entity class which represents the entity 'VesselResponsibilityType'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class VesselResponsibilityTypeEntity : CommonEntityBase
    {
        private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories;
        private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories_;
        private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories__;
        private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories___;
        private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories____;
        private EntityCollection<CrewPlanningPoolVesselApprovalEntity> _crewPlanningPoolVesselApprovals;
        private EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
        private EntityCollection<VesselResponsibilityServiceEntity> _vesselResponsibilityServices;
        private DepartmentEntity _department;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static VesselResponsibilityTypeEntity()
        {
            // Runs once per type, before any instance exists, so the static tables are never null
            // when they are read.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Starts empty. Rules are keyed by field name, and that name is also the field the error
        /// is attached to.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public VesselResponsibilityTypeEntity()
            : base("VesselResponsibilityTypeEntity")
        {
            InitClassEmpty(null, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public VesselResponsibilityTypeEntity(IEntityFields2 fields)
            : base("VesselResponsibilityTypeEntity")
        {
            InitClassEmpty(null, fields);
        }
        
        /// <param name="validator">The custom validator object for this VesselResponsibilityTypeEntity</param>
        public VesselResponsibilityTypeEntity(IValidator validator)
            : base("VesselResponsibilityTypeEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="vrtId">PK value for VesselResponsibilityType which data should be fetched into this VesselResponsibilityType object</param>
        public VesselResponsibilityTypeEntity(System.String vrtId)
            : base("VesselResponsibilityTypeEntity")
        {
            InitClassEmpty(null, null);
            VrtId = vrtId;
        }

        /// <summary> CTor</summary>
        /// <param name="vrtId">PK value for VesselResponsibilityType which data should be fetched into this VesselResponsibilityType object</param>
        /// <param name="validator">The custom validator object for this VesselResponsibilityTypeEntity</param>
        public VesselResponsibilityTypeEntity(System.String vrtId, IValidator validator)
            : base("VesselResponsibilityTypeEntity")
        {
            InitClassEmpty(validator, null);
            VrtId = vrtId;
        }

        /// <summary> Protected CTor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected VesselResponsibilityTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Rules are functions and are not serialized, so a deserialized entity starts with no
            // rules.
            _validationRules = new Dictionary<string, Func<string>>();

            // Under Fast optimization the related data is not read here. It travels through the
            // member-collection queue methods instead. The names read here must match the names
            // written in GetObjectData.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _crewPlanningHistories = (EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories", typeof(EntityCollection<CrewPlanningHistoryEntity>));
                _crewPlanningHistories_ = (EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories_", typeof(EntityCollection<CrewPlanningHistoryEntity>));
                _crewPlanningHistories__ = (EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories__", typeof(EntityCollection<CrewPlanningHistoryEntity>));
                _crewPlanningHistories___ = (EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories___", typeof(EntityCollection<CrewPlanningHistoryEntity>));
                _crewPlanningHistories____ = (EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories____", typeof(EntityCollection<CrewPlanningHistoryEntity>));
                _crewPlanningPoolVesselApprovals = (EntityCollection<CrewPlanningPoolVesselApprovalEntity>)info.GetValue("_crewPlanningPoolVesselApprovals", typeof(EntityCollection<CrewPlanningPoolVesselApprovalEntity>));
                _mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EntityCollection<MocTaskBreakDownEntity>));
                _vesselResponsibilityServices = (EntityCollection<VesselResponsibilityServiceEntity>)info.GetValue("_vesselResponsibilityServices", typeof(EntityCollection<VesselResponsibilityServiceEntity>));
                _department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
                // The restored department is subscribed to again, because event handlers are not
                // serialized.
                if(_department!=null)
                {
                    _department.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                // Runs after all related members are restored, so it can relink them.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when a FK field changed value.</summary>
        /// <param name="fieldIndex">The fields index.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing DepId by value detaches the Department object, which no longer matches the
            // key. The department is notified, and the new FK value is kept rather than reset.
            switch((VesselResponsibilityTypeFieldIndex)fieldIndex)
            {
                case VesselResponsibilityTypeFieldIndex.DepId:
                    DesetupSyncDepartment(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // Property names must match the case labels used in GetRelationsForField,
            // SetRelatedEntity, UnsetRelatedEntity and GetRelatedData. Any name not listed here
            // goes to OnSetRelatedEntityProperty.
            switch(propertyName)
            {
                case "Department":
                    this.Department = (DepartmentEntity)entity;
                    break;
                case "CrewPlanningHistories":
                    this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)entity);
                    break;
                case "CrewPlanningHistories_":
                    this.CrewPlanningHistories_.Add((CrewPlanningHistoryEntity)entity);
                    break;
                case "CrewPlanningHistories__":
                    this.CrewPlanningHistories__.Add((CrewPlanningHistoryEntity)entity);
                    break;
                case "CrewPlanningHistories___":
                    this.CrewPlanningHistories___.Add((CrewPlanningHistoryEntity)entity);
                    break;
                case "CrewPlanningHistories____":
                    this.CrewPlanningHistories____.Add((CrewPlanningHistoryEntity)entity);
                    break;
                case "CrewPlanningPoolVesselApprovals":
                    this.CrewPlanningPoolVesselApprovals.Add((CrewPlanningPoolVesselApprovalEntity)entity);
                    break;
                case "MocTaskBreakDowns":
                    this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
                    break;
                case "VesselResponsibilityServices":
                    this.VesselResponsibilityServices.Add((VesselResponsibilityServiceEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations collection associated with the field with the name specified.</summary>
        /// <param name="fieldName">The fieldname.</param>
        /// <returns>Relations.</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations collection associated with the field with the name specified. This is a static method.</summary>
        /// <param name="fieldName">The fieldname.</param>
        /// <returns>Relations.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection relations = new RelationCollection();
            // An unknown field name yields an empty collection. The prefetch path properties index
            // [0], so they rely on their names being listed here.
            switch(fieldName)
            {
                case "Department":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.DepartmentEntityUsingDepId);
                    break;
                // The five CrewPlanningHistory collections are separate relations, each on a
                // different FK column of CrewPlanningHistory: new client, new hire, new technical
                // office, promotion, and approval type all. The trailing underscores tell them
                // apart. This mapping must stay aligned with the GetRelationInfo methods and the
                // navigator names.
                case "CrewPlanningHistories":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.CrewPlanningHistoryEntityUsingCphNewClient);
                    break;
                case "CrewPlanningHistories_":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.CrewPlanningHistoryEntityUsingCphNewHire);
                    break;
                case "CrewPlanningHistories__":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.CrewPlanningHistoryEntityUsingCphNewTechnicalOffice);
                    break;
                case "CrewPlanningHistories___":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.CrewPlanningHistoryEntityUsingCphPromotion);
                    break;
                case "CrewPlanningHistories____":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.CrewPlanningHistoryEntityUsingCphApprovalTypeAll);
                    break;
                case "CrewPlanningPoolVesselApprovals":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.CrewPlanningPoolVesselApprovalEntityUsingVrtId);
                    break;
                case "MocTaskBreakDowns":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.MocTaskBreakDownEntityUsingVrtId);
                    break;
                case "VesselResponsibilityServices":
                    relations.Add(VesselResponsibilityTypeEntity.Relations.VesselResponsibilityServiceEntityUsingVrtId);
                    break;
            }
            return relations;
        }

        /// <summary>Gets all relations of this entity with a 1:1 relation, either as pk or as fk. Used by prefetch path logic.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>True if the relation is one way only, false otherwise</returns>
        /// <remarks>Relation needs to be specified as INVERSE, e.g. for Orders entity the field name is OrderCollectionViaCustomer</remarks>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // This entity has no one-way relations, so the answer comes from the base class.
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks at the fieldname specified and will set the internal field of that property to entity specified. This method is used for deserialization of this entity.</summary>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of field of which the entity should be set.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            // Used during deserialization. The department goes through SetupSyncDepartment rather
            // than the property, so its event hookup is done exactly once.
            switch(fieldName)
            {
                case "Department":
                    SetupSyncDepartment(relatedEntity);
                    break;
                case "CrewPlanningHistories":
                    this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)relatedEntity);
                    break;
                case "CrewPlanningHistories_":
                    this.CrewPlanningHistories_.Add((CrewPlanningHistoryEntity)relatedEntity);
                    break;
                case "CrewPlanningHistories__":
                    this.CrewPlanningHistories__.Add((CrewPlanningHistoryEntity)relatedEntity);
                    break;
                case "CrewPlanningHistories___":
                    this.CrewPlanningHistories___.Add((CrewPlanningHistoryEntity)relatedEntity);
                    break;
                case "CrewPlanningHistories____":
                    this.CrewPlanningHistories____.Add((CrewPlanningHistoryEntity)relatedEntity);
                    break;
                case "CrewPlanningPoolVesselApprovals":
                    this.CrewPlanningPoolVesselApprovals.Add((CrewPlanningPoolVesselApprovalEntity)relatedEntity);
                    break;
                case "MocTaskBreakDowns":
                    this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
                    break;
                case "VesselResponsibilityServices":
                    this.VesselResponsibilityServices.Add((VesselResponsibilityServiceEntity)relatedEntity);
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
        /// <param name="relatedEntity">Entity to unset as a related entity</param>
        /// <param name="fieldName">Name of field of which the entity should be unset.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
        {
            switch(fieldName)
            {
                // Unlinking the department also clears DepId, unlike the FK-change path above.
                case "Department":
                    DesetupSyncDepartment(false, true);
                    break;
                case "CrewPlanningHistories":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningHistories, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPlanningHistories_":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningHistories_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPlanningHistories__":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningHistories__, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPlanningHistories___":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningHistories___, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPlanningHistories____":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningHistories____, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewPlanningPoolVesselApprovals":
                    this.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselApprovals, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "MocTaskBreakDowns":
                    this.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesselResponsibilityServices":
                    this.PerformRelatedEntityRemoval(this.VesselResponsibilityServices, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Collects all IEntity objects which are depending on this entity object, meaning entities which will be Prefetched using the relations this entity has.</summary>
        /// <returns>List with IEntity objects</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Nothing is prefetched through this list, because every collection here is on the FK
            // side of the related entity.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Collects all IEntity objects which aren't depending on this entity object but are needed to save this entity, meaning these are entities which will not be Prefetched but are required to be saved to satisfy an internal FK requirement.</summary>
        /// <returns>List with IEntity objects</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // The department must be saved before this entity, so DepId points at an existing row.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_department!=null)
            {
                toReturn.Add(_department);
            }
            return toReturn;
        }

        /// <summary>Collects all EntityCollections used by this entity which store entities related to this entity, so all the entities which have a relation with this entity.</summary>
        /// <returns>List with IEntityCollection objects</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            // The order matches the field declarations, but unlike the queue methods nothing here
            // relies on it.
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.CrewPlanningHistories);
            toReturn.Add(this.CrewPlanningHistories_);
            toReturn.Add(this.CrewPlanningHistories__);
            toReturn.Add(this.CrewPlanningHistories___);
            toReturn.Add(this.CrewPlanningHistories____);
            toReturn.Add(this.CrewPlanningPoolVesselApprovals);
            toReturn.Add(this.MocTaskBreakDowns);
            toReturn.Add(this.VesselResponsibilityServices);
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Empty collections, and all related data of an entity marked for deletion, are
            // written as null to keep the payload small. A collection that was empty before
            // serialization therefore comes back null and is recreated on first access. The base
            // data is written last, after these members.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_crewPlanningHistories", ((_crewPlanningHistories!=null) && (_crewPlanningHistories.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories:null);
                info.AddValue("_crewPlanningHistories_", ((_crewPlanningHistories_!=null) && (_crewPlanningHistories_.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories_:null);
                info.AddValue("_crewPlanningHistories__", ((_crewPlanningHistories__!=null) && (_crewPlanningHistories__.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories__:null);
                info.AddValue("_crewPlanningHistories___", ((_crewPlanningHistories___!=null) && (_crewPlanningHistories___.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories___:null);
                info.AddValue("_crewPlanningHistories____", ((_crewPlanningHistories____!=null) && (_crewPlanningHistories____.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories____:null);
                info.AddValue("_crewPlanningPoolVesselApprovals", ((_crewPlanningPoolVesselApprovals!=null) && (_crewPlanningPoolVesselApprovals.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselApprovals:null);
                info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns:null);
                info.AddValue("_vesselResponsibilityServices", ((_vesselResponsibilityServices!=null) && (_vesselResponsibilityServices.Count>0) && !this.MarkedForDeletion)?_vesselResponsibilityServices:null);
                info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Gets a list with all relations which could be part of a RelationPredicateBucket, instantiated, which represents the relations which form the path to this entity.</summary>
        /// <returns>List with IEntityRelation implementations</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new VesselResponsibilityTypeRelations().GetAllRelations();
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with CrewPlanningHistory</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories()
        {
            // Selects histories whose CphNewClient equals this VrtId. With a null VrtId, the
            // predicate compares against null.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CphNewClient, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with CrewPlanningHistory</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories_()
        {
            // Same as above, but on CphNewHire.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CphNewHire, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with CrewPlanningHistory</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories__()
        {
            // Same as above, but on CphNewTechnicalOffice.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CphNewTechnicalOffice, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with CrewPlanningHistory</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories___()
        {
            // Same as above, but on CphPromotion.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CphPromotion, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with CrewPlanningHistory</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories____()
        {
            // Same as above, but on CphApprovalTypeAll.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CphApprovalTypeAll, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with CrewPlanningPoolVesselApproval</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselApprovals()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselApprovalFields.VrtId, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with MocTaskBreakDown</summary>
        public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.VrtId, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with VesselResponsibilityService</summary>
        public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityServices()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityServiceFields.VrtId, null, ComparisonOperator.Equal, this.VrtId));
            return bucket;
        }

        /// <summary>"Sets the parameters to the predicate bucket which are needed for the referential integrity with Department</summary>
        public virtual IRelationPredicateBucket GetRelationInfoDepartment()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Selects the department that DepId points to. DepId is nullable, so this may compare
            // against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
            return bucket;
        }

        /// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
        /// <returns>Fully initialized DAO instance.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The eight collections must be enqueued in the same order that
            // GetFromMemberEntityCollectionsQueue dequeues them and that
            // CreateMemberEntityCollectionsQueue creates them. Reordering any one of these breaks
            // the casts, or silently swaps the history collections, which all share one type.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_crewPlanningHistories);
            collectionsQueue.Enqueue(_crewPlanningHistories_);
            collectionsQueue.Enqueue(_crewPlanningHistories__);
            collectionsQueue.Enqueue(_crewPlanningHistories___);
            collectionsQueue.Enqueue(_crewPlanningHistories____);
            collectionsQueue.Enqueue(_crewPlanningPoolVesselApprovals);
            collectionsQueue.Enqueue(_mocTaskBreakDowns);
            collectionsQueue.Enqueue(_vesselResponsibilityServices);
        }

        /// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The order must mirror AddToMemberEntityCollectionsQueue. The five
            // CrewPlanningHistory collections share a type, so a swap among them would not throw
            // on cast.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _crewPlanningHistories = (EntityCollection<CrewPlanningHistoryEntity>) collectionsQueue.Dequeue();
            _crewPlanningHistories_ = (EntityCollection<CrewPlanningHistoryEntity>) collectionsQueue.Dequeue();
            _crewPlanningHistories__ = (EntityCollection<CrewPlanningHistoryEntity>) collectionsQueue.Dequeue();
            _crewPlanningHistories___ = (EntityCollection<CrewPlanningHistoryEntity>) collectionsQueue.Dequeue();
            _crewPlanningHistories____ = (EntityCollection<CrewPlanningHistoryEntity>) collectionsQueue.Dequeue();
            _crewPlanningPoolVesselApprovals = (EntityCollection<CrewPlanningPoolVesselApprovalEntity>) collectionsQueue.Dequeue();
            _mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>) collectionsQueue.Dequeue();
            _vesselResponsibilityServices = (EntityCollection<VesselResponsibilityServiceEntity>) collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether this entity has populated member entity collections</summary>
        /// <returns>true if this entity has any member entity collections which have items.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // Counts a collection as populated as soon as it exists, even when it is empty.
            bool toReturn = false;
            toReturn |= (_crewPlanningHistories != null);
            toReturn |= (_crewPlanningHistories_ != null);
            toReturn |= (_crewPlanningHistories__ != null);
            toReturn |= (_crewPlanningHistories___ != null);
            toReturn |= (_crewPlanningHistories____ != null);
            toReturn |= (_crewPlanningPoolVesselApprovals != null);
            toReturn |= (_mocTaskBreakDowns != null);
            toReturn |= (_vesselResponsibilityServices != null);
            return toReturn | base.HasPopulatedMemberEntityCollections();
        }


        /// <summary>Creates the member entity collections queue, for population purposes.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // Takes one flag per collection, in the same order as the other queue methods. A false
            // flag leaves that collection null.
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningPoolVesselApprovalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselApprovalEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselResponsibilityServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityServiceEntityFactory))) : null);
        }

        /// <summary>Collects for every field which is a field mapping to a related entities property (so a 'foreign key'), the related entity. These are all many-to-one relations this entity has, or one-to-one relations.</summary>
        /// <returns>A dictionary list, with on the key the field name mapping onto the related entity, and on the value the related entity itself. The values can be null.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // Keys are the same names used for prefetch paths and SetRelatedEntity. Null values
            // are allowed.
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Department", _department);
            toReturn.Add("CrewPlanningHistories", _crewPlanningHistories);
            toReturn.Add("CrewPlanningHistories_", _crewPlanningHistories_);
            toReturn.Add("CrewPlanningHistories__", _crewPlanningHistories__);
            toReturn.Add("CrewPlanningHistories___", _crewPlanningHistories___);
            toReturn.Add("CrewPlanningHistories____", _crewPlanningHistories____);
            toReturn.Add("CrewPlanningPoolVesselApprovals", _crewPlanningPoolVesselApprovals);
            toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
            toReturn.Add("VesselResponsibilityServices", _vesselResponsibilityServices);
            return toReturn;
        }

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }


        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets its own empty property table, so a lookup by any field name
            // succeeds. The names must match the field names of this entity.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DepId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtDesc", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtIncludeInPlanningApproval", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtIncludeInVlink", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtIncludeinVlinkvcg", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtKeyContact", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtParam1", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtSequence", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtUpdateBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VrtUpdatedOn", fieldHashtable);
        }

        /// <summary>Desyncs the currently set related entity 'Department' to this entity.</summary>
        /// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityTypeRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "VesselResponsibilityTypes", resetFKFields, new int[] { (int)VesselResponsibilityTypeFieldIndex.DepId } );
            // The reference is cleared only after the handler is removed in the call above, which
            // needs the old instance.
            _department = null;
        }

        /// <summary>setups the sync logic for member _department</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncDepartment(IEntityCore relatedEntity)
        {
            // Setting the same instance again is a no-op. Otherwise the old department is detached
            // first, with its FK reset and its side notified, and only then is the new one hooked
            // up.
            if(_department!=relatedEntity)
            {
                DesetupSyncDepartment(true, true);
                _department = (DepartmentEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityTypeRelations.DepartmentEntityUsingDepIdStatic, true, new string[] { });
            }
        }

        /// <summary>Handles property change events of properties in the related entity 'Department'.</summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {				
                default:
                    break;
            }
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this entity.</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Supplied fields are used as given. Otherwise a fresh set is created, which makes the
            // entity new.
            this.Fields = fields ?? CreateFields();
            Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        #region Class Property Declarations

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static VesselResponsibilityTypeRelations Relations
        {
            // A new instance is returned on every access, so callers share no state through it.
            get	{ return new VesselResponsibilityTypeRelations(); }
        }


        /// <summary>Gets the custom properties for this entity type</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        /// <remarks>The data returned will be equal to the data returned by the static property called 'CustomProperties'. This property is only usable for inheritance hierarchies.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }		


        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in CrewPlanningHistories collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewPlanningHistories
        {
            // Each access builds a new path element, one-to-many, keyed by the field name shown,
            // so elements can be added to different paths independently.
            get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in CrewPlanningHistories_ collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewPlanningHistories_
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningHistories_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in CrewPlanningHistories__ collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewPlanningHistories__
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningHistories__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in CrewPlanningHistories___ collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewPlanningHistories___
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningHistories___")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories___", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in CrewPlanningHistories____ collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewPlanningHistories____
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningHistories____")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, 0, null, null, null, null, "CrewPlanningHistories____", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in CrewPlanningPoolVesselApprovals collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselApprovals
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningPoolVesselApprovalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselApprovalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselApprovals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity, 0, null, null, null, null, "CrewPlanningPoolVesselApprovals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in MocTaskBreakDowns collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntityCollection2 instance with the necessary entity factory to fetch all entity objects residing in VesselResponsibilityServices collection, as a related entity collection to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityServices
        {
            get	{ return new PrefetchPathElement2(new EntityCollection<VesselResponsibilityServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityServiceEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity, 0, null, null, null, null, "VesselResponsibilityServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>class property ( Not a collection ) returning a new instance of IPrefetchPathElement2 object which is setup to contain a IEntity instance containing the entity of the type DepartmentEntity, as a related entity to this entity object. This property is only useful for prefetch paths.</summary>
        /// <remarks>used internally</remarks>
        public static IPrefetchPathElement2 PrefetchPathDepartment
        {
            // Many-to-one. At most one department is fetched per entity.
            get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>
        /// Contains custom properties per field, for the type of this entity instance. 
        /// </summary>
        /// <remarks>The data returned will be equal to the data returned by the static property called 'FieldsCustomProperties'. This property is only usable for inheritance hierarchies.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary>Gets the custom properties for the fields of this entity type. The returned data is in the format: Fieldname, [CustomPropertyName, Value] </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }
        /// <summary> The DepId property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."DepId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.String DepId
        {
            get { return (System.String)GetValue((int)VesselResponsibilityTypeFieldIndex.DepId, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.DepId, value); }
        }

        /// <summary>The Rowguid property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)VesselResponsibilityTypeFieldIndex.Rowguid, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.Rowguid, value); }
        }

        /// <summary>The VrtDeleted property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.Nullable<System.Boolean> VrtDeleted
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtDeleted, false); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtDeleted, value); }
        }

        /// <summary>The VrtDesc property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.String VrtDesc
        {
            get { return (System.String)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtDesc, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtDesc, value); }
        }

        /// <summary>The VrtId property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 15, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false.</remarks>
        public virtual System.String VrtId
        {
            // The primary key. It is nullable and string-typed, so a new entity saved with a null
            // value gets a generated key in OnBeforeEntitySave.
            get { return (System.String)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtId, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtId, value); }
        }

        /// <summary>The VrtIncludeInPlanningApproval property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtIncludeInPlanningApproval".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.Nullable<System.Boolean> VrtIncludeInPlanningApproval
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtIncludeInPlanningApproval, false); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtIncludeInPlanningApproval, value); }
        }

        /// <summary>The VrtIncludeInVlink property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtIncludeInVlink".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.Nullable<System.Boolean> VrtIncludeInVlink
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtIncludeInVlink, false); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtIncludeInVlink, value); }
        }

        /// <summary>The VrtIncludeinVlinkvcg property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtIncludeinVlinkvcg".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.Nullable<System.Boolean> VrtIncludeinVlinkvcg
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtIncludeinVlinkvcg, false); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtIncludeinVlinkvcg, value); }
        }

        /// <summary>The VrtKeyContact property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtKeyContact".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.Nullable<System.Boolean> VrtKeyContact
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtKeyContact, false); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtKeyContact, value); }
        }

        /// <summary>The VrtParam1 property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtParam1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 64, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.String VrtParam1
        {
            get { return (System.String)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtParam1, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtParam1, value); }
        }

        /// <summary>The VrtSequence property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.Nullable<System.Int32> VrtSequence
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtSequence, false); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtSequence, value); }
        }

        /// <summary>The VrtUpdateBy property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtUpdateBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.String VrtUpdateBy
        {
            get { return (System.String)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtUpdateBy, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtUpdateBy, value); }
        }

        /// <summary>The VrtUpdatedOn property of the Entity VesselResponsibilityType<br/><br/></summary>
        /// <remarks>Mapped on  table field: "VesselResponsibilityType"."VrtUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual System.DateTime VrtUpdatedOn
        {
            // Non-nullable in code although the column is nullable. A new entity holds no set
            // value until audit stamping or the caller assigns one.
            get { return (System.DateTime)GetValue((int)VesselResponsibilityTypeFieldIndex.VrtUpdatedOn, true); }
            set	{ SetValue((int)VesselResponsibilityTypeFieldIndex.VrtUpdatedOn, value); }
        }


        /// <summary>Gets / sets related entity of type 'CrewPlanningHistoryEntity' to the entity set in property 'CrewPlanningHistories'. The association materializes the foreign key in the related entity instance (of type CrewPlanningHistoryEntity) and is mapped on relation(s): 
        /// CrewPlanningHistory - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(CrewPlanningHistoryEntity))]
        public virtual EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories
        {
            // Created on first access and then cached in the field. The first argument is the
            // navigator name on the related side. Each history collection uses a different one,
            // matching its underscore suffix.
            get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, CrewPlanningHistoryEntityFactory>("VesselResponsibilityType", true, false, ref _crewPlanningHistories);	}
        }

        /// <summary>Gets / sets related entity of type 'CrewPlanningHistoryEntity' to the entity set in property 'CrewPlanningHistories_'. The association materializes the foreign key in the related entity instance (of type CrewPlanningHistoryEntity) and is mapped on relation(s): 
        /// CrewPlanningHistory - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(CrewPlanningHistoryEntity))]
        public virtual EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories_
        {
            get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, CrewPlanningHistoryEntityFactory>("VesselResponsibilityType_", true, false, ref _crewPlanningHistories_);	}
        }

        /// <summary>Gets / sets related entity of type 'CrewPlanningHistoryEntity' to the entity set in property 'CrewPlanningHistories__'. The association materializes the foreign key in the related entity instance (of type CrewPlanningHistoryEntity) and is mapped on relation(s): 
        /// CrewPlanningHistory - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(CrewPlanningHistoryEntity))]
        public virtual EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories__
        {
            get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, CrewPlanningHistoryEntityFactory>("VesselResponsibilityType__", true, false, ref _crewPlanningHistories__);	}
        }

        /// <summary>Gets / sets related entity of type 'CrewPlanningHistoryEntity' to the entity set in property 'CrewPlanningHistories___'. The association materializes the foreign key in the related entity instance (of type CrewPlanningHistoryEntity) and is mapped on relation(s): 
        /// CrewPlanningHistory - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(CrewPlanningHistoryEntity))]
        public virtual EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories___
        {
            get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, CrewPlanningHistoryEntityFactory>("VesselResponsibilityType___", true, false, ref _crewPlanningHistories___);	}
        }

        /// <summary>Gets / sets related entity of type 'CrewPlanningHistoryEntity' to the entity set in property 'CrewPlanningHistories____'. The association materializes the foreign key in the related entity instance (of type CrewPlanningHistoryEntity) and is mapped on relation(s): 
        /// CrewPlanningHistory - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(CrewPlanningHistoryEntity))]
        public virtual EntityCollection<CrewPlanningHistoryEntity> CrewPlanningHistories____
        {
            get { return GetOrCreateEntityCollection<CrewPlanningHistoryEntity, CrewPlanningHistoryEntityFactory>("VesselResponsibilityType____", true, false, ref _crewPlanningHistories____);	}
        }

        /// <summary>Gets / sets related entity of type 'CrewPlanningPoolVesselApprovalEntity' to the entity set in property 'CrewPlanningPoolVesselApprovals'. The association materializes the foreign key in the related entity instance (of type CrewPlanningPoolVesselApprovalEntity) and is mapped on relation(s): 
        /// CrewPlanningPoolVesselApproval - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(CrewPlanningPoolVesselApprovalEntity))]
        public virtual EntityCollection<CrewPlanningPoolVesselApprovalEntity> CrewPlanningPoolVesselApprovals
        {
            get { return GetOrCreateEntityCollection<CrewPlanningPoolVesselApprovalEntity, CrewPlanningPoolVesselApprovalEntityFactory>("VesselResponsibilityType", true, false, ref _crewPlanningPoolVesselApprovals);	}
        }

        /// <summary>Gets / sets related entity of type 'MocTaskBreakDownEntity' to the entity set in property 'MocTaskBreakDowns'. The association materializes the foreign key in the related entity instance (of type MocTaskBreakDownEntity) and is mapped on relation(s): 
        /// MocTaskBreakDown - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
        public virtual EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
        {
            get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("VesselResponsibilityType", true, false, ref _mocTaskBreakDowns);	}
        }

        /// <summary>Gets / sets related entity of type 'VesselResponsibilityServiceEntity' to the entity set in property 'VesselResponsibilityServices'. The association materializes the foreign key in the related entity instance (of type VesselResponsibilityServiceEntity) and is mapped on relation(s): 
        /// VesselResponsibilityService - VesselResponsibilityType (1:n)</summary>
        [TypeContainedAttribute(typeof(VesselResponsibilityServiceEntity))]
        public virtual EntityCollection<VesselResponsibilityServiceEntity> VesselResponsibilityServices
        {
            get { return GetOrCreateEntityCollection<VesselResponsibilityServiceEntity, VesselResponsibilityServiceEntityFactory>("VesselResponsibilityType", true, false, ref _vesselResponsibilityServices);	}
        }

        /// <summary>Gets / sets related entity of type 'DepartmentEntity' to the entity set in property 'Department'.</summary>
        [Browsable(false)]
        public virtual DepartmentEntity Department
        {
            get		
            { 
                return _department;
            }
            set
            {
                // During deserialization the link is wired directly. This avoids the navigator
                // updating the other side while the object graph is still being rebuilt.
                if(IsDeserializing)
                {
                    SetupSyncDepartment(value);
                }
                else
                {
                    // Outside deserialization, the navigator keeps both sides in step: DepId, the
                    // department's "VesselResponsibilityTypes" collection, and this reference.
                    SetSingleRelatedEntityNavigator(value, "VesselResponsibilityTypes", "Department", _department, true); 
                }
            }
        }




        /// <summary>Returns true if the instance represents an entity which is an abstract type or a sub-type in an inheritance structure</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

        /// <summary>Returns true if the instance represents an entity which is a subtype in an inheritance structure</summary>
        protected override bool LLBLGenProIsSubType { get { return false;} }

        /// <summary>value which represents the enum value for this entity within an inheritance hierarchy.</summary>
        [Browsable(false), XmlIgnore]
        protected override System.Int32 LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity; }
        }
        #endregion


        /// <summary>Method which is called from within the constructor of the class</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event System.EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            // The event fires only when the value actually changes, so setting the same value
            // twice raises it once.
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }                    
        /// <summary>
        /// Runs every registered rule. A non-empty message becomes a field error, and a property
        /// change is raised for that field so bound controls refresh. A rule returning null or
        /// empty sets nothing, and it does not clear an error already on that field.
        /// </summary>
        public bool ValidateThis()
        {
            foreach ( KeyValuePair<string,Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity counts every field error the entity holds, including errors set through
            // SetRelatedEntityFieldError or elsewhere, not only the ones from this pass. With no
            // rules and no errors, the entity is valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by matching the end of each field name, so it works for any entity
        /// with those suffixes. The "CreatedBy" and "CreatedOn" fields are set only on insert. The
        /// "UpdatedBy" and "UpdatedOn" fields are set on every save. Times use local DateTime.Now,
        /// not UTC.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Each field name is tested against every suffix. A name matching more than one suffix
            // gets each matching assignment in turn.
            foreach (var field in Fields.GetFieldNames())
            {

                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the user field keeps its existing value
                        // instead of being cleared.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }         

        /// <summary>
        /// Runs before every save, in a fixed order. Audit stamps come first, so the validation
        /// that follows sees the stamped values. Validation comes second, so an invalid entity
        /// throws before a key is generated for it. Key generation comes last and happens only for
        /// a new entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // ByPassAutoAuditing lets a caller keep the audit values it set itself. Validation and
            // key generation still run.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                StringBuilder allMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        allMessages.Append(Environment.NewLine);
                        allMessages.Append(error.Value);
                    }
                }
                // The save is aborted by this exception, so nothing is written while any field
                // error remains. Each error is placed on its own line after the fixed message.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allMessages.ToString(), this);
            }
            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, it is still null, and the generator
            // accepts this entity. A key the caller set is never overwritten. Composite or
            // non-string keys are left as they are.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // When the generator rejects the entity, the key stays null and the
                            // save goes ahead with that value.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string id = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to a field of this entity. Because ValidateThis checks
        /// all errors held, such an error also blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// These strings must match the case labels used in the related-entity switches.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Department = "Department";
            public static readonly string CrewPlanningHistories = "CrewPlanningHistories";
            public static readonly string CrewPlanningHistories_ = "CrewPlanningHistories_";
            public static readonly string CrewPlanningHistories__ = "CrewPlanningHistories__";
            public static readonly string CrewPlanningHistories___ = "CrewPlanningHistories___";
            public static readonly string CrewPlanningHistories____ = "CrewPlanningHistories____";
            public static readonly string CrewPlanningPoolVesselApprovals = "CrewPlanningPoolVesselApprovals";
            public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
            public static readonly string VesselResponsibilityServices = "VesselResponsibilityServices";
        }
    }
}
