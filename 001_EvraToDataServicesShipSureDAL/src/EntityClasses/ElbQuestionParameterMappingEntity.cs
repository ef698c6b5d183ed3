using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    [Serializable]
    public class ElbQuestionParameterMappingEntity : CommonEntityBase {
        private ElbLogBookSetupEntity _elbLogBookSetup;
        private ElbParameterEntity _elbParameter;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        /// <summary>
        /// The static constructor fills the per-field custom property tables once, before any
        /// instance or static member is used.
        /// </summary>
        static ElbQuestionParameterMappingEntity() {
            SetupCustomPropertyHashtables();
        }
        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();
        public ElbQuestionParameterMappingEntity(): base("ElbQuestionParameterMappingEntity") {
            this.InitClassEmpty(null, null);
        }
        public ElbQuestionParameterMappingEntity(IEntityFields2 fields): base("ElbQuestionParameterMappingEntity") {
            this.InitClassEmpty(null, fields);
        }
        public ElbQuestionParameterMappingEntity(IValidator validator): base("ElbQuestionParameterMappingEntity") {
            this.InitClassEmpty(validator, null);
        }
        /// <summary>
        /// The key values are set after initialization, so they go through SetValue and are tracked
        /// as changes.
        /// </summary>
        public ElbQuestionParameterMappingEntity(System.String elpId, System.String elsId, System.String eqmId): base("ElbQuestionParameterMappingEntity") {
            this.InitClassEmpty(null, null);
            this.ElpId = elpId;
            this.ElsId = elsId;
            this.EqmId = eqmId;
        }
        public ElbQuestionParameterMappingEntity(System.String elpId, System.String elsId, System.String eqmId, IValidator validator): base("ElbQuestionParameterMappingEntity") {
            this.InitClassEmpty(validator, null);
            this.ElpId = elpId;
            this.ElsId = elsId;
            this.EqmId = eqmId;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ElbQuestionParameterMappingEntity(SerializationInfo info, StreamingContext context)
                : base(info, context) {
            // The rule dictionary is readonly and not serialized, so it is recreated here; rules
            // added before serialization are not carried over and must be added again.
            _validationRules = new Dictionary<string, Func<string>>();
            // In Fast mode the related entities are neither written nor read by this class, so a
            // deserialized instance has no setup or parameter object attached.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast) {
                this._elbLogBookSetup = (ElbLogBookSetupEntity)info.GetValue("_elbLogBookSetup", typeof(ElbLogBookSetupEntity));
                if (_elbLogBookSetup!=null)
                {
                    // Re-hooks AfterSave so this entity still follows saves of the related entity
                    // after deserialization, matching what the sync setup does for a live object.
                    _elbLogBookSetup.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                this._elbParameter = (ElbParameterEntity)info.GetValue("_elbParameter", typeof(ElbParameterEntity));
                if (_elbParameter!=null)
                {
                    _elbParameter.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>
        /// Changing a foreign key field detaches the related object it pointed to, so the navigator
        /// never disagrees with the key; EqmId is not a foreign key here and falls through to the
        /// base.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)  {
            switch((ElbQuestionParameterMappingFieldIndex)fieldIndex) {
                case ElbQuestionParameterMappingFieldIndex.ElpId:
                    // The related object is told to drop this entity, but the key field keeps the
                    // new value that was just set.
                    DesetupSyncElbParameter(true, false);
                    break;
                case ElbQuestionParameterMappingFieldIndex.ElsId:
                    DesetupSyncElbLogBookSetup(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)  {
            switch(propertyName) {
                case "ElbLogBookSetup":
                    this.ElbLogBookSetup = (ElbLogBookSetupEntity)entity;
                    break;
                case "ElbParameter":
                    this.ElbParameter = (ElbParameterEntity)entity;
                    break;
            default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                break;
            }
        }

        protected override RelationCollection GetRelationsForFieldOfType(string fieldName) {
            return GetRelationsForField(fieldName);
        }

        /// <summary>
        /// An unknown field name gives an empty collection, not an error.
        /// </summary>
        internal static RelationCollection GetRelationsForField(string fieldName) {
            RelationCollection relations = new RelationCollection();
            switch(fieldName) {
                case "ElbLogBookSetup":
                    relations.Add(ElbQuestionParameterMappingEntity.Relations.ElbLogBookSetupEntityUsingElsId);
                    break;
                case "ElbParameter":
                    relations.Add(ElbQuestionParameterMappingEntity.Relations.ElbParameterEntityUsingElpId);
                    break;
            }
            return relations;
        }
        /// <summary>
        /// This entity declares no one-way relations, so only the base check decides the result.
        /// </summary>
        protected override bool CheckOneWayRelations(string propertyName) {
            int relationsToCheck = 0;
            switch(propertyName) {
                case null:
                    // relationsToCheck stays 0, so the result is always the base answer.
                    return relationsToCheck > 0 || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)  {
            switch(fieldName) {
                case "ElbLogBookSetup":
                    SetupSyncElbLogBookSetup(relatedEntity);
                    break;
                case "ElbParameter":
                    SetupSyncElbParameter(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)  {
            switch(fieldName) {
                case "ElbLogBookSetup":
                    // Called from the related side, so it is not signalled back; the ElsId key is
                    // reset because the link is being removed.
                    DesetupSyncElbLogBookSetup(false, true);
                    break;
                case "ElbParameter":
                    DesetupSyncElbParameter(false, true);
                    break;
                default:
                    break;
            }
        }
        protected override List<IEntity2> GetDependingRelatedEntities() {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>
        /// Both related entities are listed as ones this row depends on, so a recursive save writes
        /// them first and their keys exist before this row is inserted.
        /// </summary>
        protected override List<IEntity2> GetDependentRelatedEntities() {
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_elbLogBookSetup!=null) {
                toReturn.Add(_elbLogBookSetup);
            }
            if(_elbParameter!=null) {
                toReturn.Add(_elbParameter);
            }
            return toReturn;
        }
        protected override List<IEntityCollection2> GetMemberEntityCollections() {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>Gets the object data for serialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion is serialized without its related objects, so they
                // do not travel with it.
                info.AddValue("_elbLogBookSetup", (!this.MarkedForDeletion ? _elbLogBookSetup : null));
                info.AddValue("_elbParameter", (!this.MarkedForDeletion ? _elbParameter : null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of this entity.</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new ElbQuestionParameterMappingRelations().GetAllRelations();
        }

        /// <summary>Returns a new predicate bucket to fetch the related entity of type 'ElbLogBookSetup'.</summary>
        public virtual IRelationPredicateBucket GetRelationInfoElbLogBookSetup()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Fetches by the current ElsId; a null key gives a predicate that matches no setup
            // row.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookSetupFields.ElsId, null, ComparisonOperator.Equal, this.ElsId));
            return bucket;
        }

        /// <summary>Returns a new predicate bucket to fetch the related entity of type 'ElbParameter'.</summary>
        public virtual IRelationPredicateBucket GetRelationInfoElbParameter()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbParameterFields.ElpId, null, ComparisonOperator.Equal, this.ElpId));
            return bucket;
        }

        /// <summary>Creates the entity factory for this type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(ElbQuestionParameterMappingEntityFactory));
        }

        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        protected override bool HasPopulatedMemberEntityCollections()
        {
            return base.HasPopulatedMemberEntityCollections();
        }

        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets all related data objects, stored by name.</summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("ElbLogBookSetup", _elbLogBookSetup);
            toReturn.Add("ElbParameter", _elbParameter);
            return toReturn;
        }

        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
        
        /// <summary>Removes the sync logic for member _elbLogBookSetup</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncElbLogBookSetup(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity(_elbLogBookSetup, new PropertyChangedEventHandler( OnElbLogBookSetupPropertyChanged ), "ElbLogBookSetup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbQuestionParameterMappingRelations.ElbLogBookSetupEntityUsingElsIdStatic, true, signalRelatedEntity, "ElbQuestionParameterMappings", resetFKFields, new int[] { (int)ElbQuestionParameterMappingFieldIndex.ElsId } );
            this._elbLogBookSetup = null;
        }      

        /// <summary>setups the sync logic for member _elbLogBookSetup</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncElbLogBookSetup(IEntityCore relatedEntity)
        {
            // Setting the same instance again does nothing, which avoids unhooking and rehooking
            // events.
            if(_elbLogBookSetup!=relatedEntity)
            {
                // The old object is detached first and its key reset; the new object's key is then
                // copied in through the sync setup.
                DesetupSyncElbLogBookSetup(true, true);
                _elbLogBookSetup = (ElbLogBookSetupEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _elbLogBookSetup, new PropertyChangedEventHandler( OnElbLogBookSetupPropertyChanged ), "ElbLogBookSetup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbQuestionParameterMappingRelations.ElbLogBookSetupEntityUsingElsIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change notifications which are sent from the entity pointed to by property fieldname _elbLogBookSetup. Delegate for EventHandler</summary>
        /// <param name="sender">Sender of the event, so the entity pointed to by property _elbLogBookSetup </param>
        /// <param name="e">Arguments holding the name of the property whose value has changed in the entity pointed to by _elbLogBookSetup</param>
        private void OnElbLogBookSetupPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            string propertyName = e.PropertyName;
            switch(propertyName) 
            {
                default:
                    return;
            }
        }

        /// <summary>Removes the sync logic for member _elbParameter</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncElbParameter(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity(_elbParameter, new PropertyChangedEventHandler( OnElbParameterPropertyChanged ), "ElbParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbQuestionParameterMappingRelations.ElbParameterEntityUsingElpIdStatic, true, signalRelatedEntity, "ElbQuestionParameterMappings", resetFKFields, new int[] { (int)ElbQuestionParameterMappingFieldIndex.ElpId } );
            this._elbParameter = null;
        }      

        /// <summary>setups the sync logic for member _elbParameter</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncElbParameter(IEntityCore relatedEntity)
        {
            if(_elbParameter!=relatedEntity)
            {
                DesetupSyncElbParameter(true, true);
                _elbParameter = (ElbParameterEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _elbParameter, new PropertyChangedEventHandler( OnElbParameterPropertyChanged ), "ElbParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbQuestionParameterMappingRelations.ElbParameterEntityUsingElpIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Handles property change notifications which are sent from the entity pointed to by property fieldname _elbParameter. Delegate for EventHandler</summary>
        /// <param name="sender">Sender of the event, so the entity pointed to by property _elbParameter </param>
        /// <param name="e">Arguments holding the name of the property whose value has changed in the entity pointed to by _elbParameter</param>
        private void OnElbParameterPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            string propertyName = e.PropertyName;
            switch(propertyName) 
            {
                default:
                    return;
            }
        }

        /// <summary>
        /// Fields must exist before the validator and the injection in InitClassMembers run,
        /// because both can read fields.
        /// </summary>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // A null fields argument means a fresh, empty set of fields is created.
            this.Fields = fields ?? CreateFields();
            Validator = validator;
            
            InitClassMembers();
            
            OnInitialized();
        }
        
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty table, so looking up any field name listed here never
            // returns null.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldCustomProperties = null;
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ElpId", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ElqUpdatedBy", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ElqUpdatedOn", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ElsId", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EqmId", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsRepeated", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RelsId", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldCustomProperties);
            fieldCustomProperties = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetupAnswer", fieldCustomProperties);
        }

        /// <summary>Creates a new ElbQuestionParameterMappingRelations instance.</summary>
        public static ElbQuestionParameterMappingRelations Relations
        {
            // A new relations object is built on every access, so callers can keep one without
            // sharing its state.
            get	{ return new ElbQuestionParameterMappingRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary>Returns prefetch path elements starting at this Entity, which will retrieve the related entities of this entity in bulk.</summary>
        /// <returns>Prefetch path elements (IPrefetchPathElement2) with this entity as the root of the path(s).</returns>
        public static IPrefetchPathElement2 PrefetchPathElbLogBookSetup
        {
            get	
            {
                // Index 0 is always filled because GetRelationsForField adds exactly one relation
                // for this name.
                IEntityRelation relation = ElbQuestionParameterMappingEntity.GetRelationsForField("ElbLogBookSetup")[0];
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookSetupEntityFactory))), 
                    relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbQuestionParameterMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, 
                    0, null, null, null, null, "ElbLogBookSetup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>Returns prefetch path elements starting at this Entity, which will retrieve the related entities of this entity in bulk.</summary>
        /// <returns>Prefetch path elements (IPrefetchPathElement2) with this entity as the root of the path(s).</returns>
        public static IPrefetchPathElement2 PrefetchPathElbParameter
        {
            get	
            {
                IEntityRelation relation = ElbQuestionParameterMappingEntity.GetRelationsForField("ElbParameter")[0];
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterEntityFactory))), 
                    relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbQuestionParameterMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterEntity, 
                    0, null, null, null, null, "ElbParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>The custom properties for this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return ElbQuestionParameterMappingEntity.CustomProperties;}
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return ElbQuestionParameterMappingEntity.FieldsCustomProperties;}
        }

        /// <summary> The ElpId property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.String ElpId
        {
            get { return (System.String)GetValue((int)ElbQuestionParameterMappingFieldIndex.ElpId, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.ElpId, value); }
        }

        /// <summary> The ElqUpdatedBy property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.String ElqUpdatedBy
        {
            get { return (System.String)GetValue((int)ElbQuestionParameterMappingFieldIndex.ElqUpdatedBy, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.ElqUpdatedBy, value); }
        }

        /// <summary> The ElqUpdatedOn property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual Nullable<System.DateTime> ElqUpdatedOn
        {
            get { return (Nullable<System.DateTime>)GetValue((int)ElbQuestionParameterMappingFieldIndex.ElqUpdatedOn, false); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.ElqUpdatedOn, value); }
        }

        /// <summary> The ElsId property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.String ElsId
        {
            get { return (System.String)GetValue((int)ElbQuestionParameterMappingFieldIndex.ElsId, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.ElsId, value); }
        }

        /// <summary> The EqmId property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.String EqmId
        {
            get { return (System.String)GetValue((int)ElbQuestionParameterMappingFieldIndex.EqmId, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.EqmId, value); }
        }

        /// <summary> The IsRepeated property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual Nullable<System.Boolean> IsRepeated
        {
            get { return (Nullable<System.Boolean>)GetValue((int)ElbQuestionParameterMappingFieldIndex.IsRepeated, false); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.IsRepeated, value); }
        }

        /// <summary> The RelsId property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.String RelsId
        {
            get { return (System.String)GetValue((int)ElbQuestionParameterMappingFieldIndex.RelsId, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.RelsId, value); }
        }

        /// <summary> The Rowguid property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)ElbQuestionParameterMappingFieldIndex.Rowguid, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.Rowguid, value); }
        }

        /// <summary> The SetupAnswer property of the Entity ElbQuestionParameterMapping<br/><br/></summary>
        public virtual System.String SetupAnswer
        {
            get { return (System.String)GetValue((int)ElbQuestionParameterMappingFieldIndex.SetupAnswer, true); }
            set	{ SetValue((int)ElbQuestionParameterMappingFieldIndex.SetupAnswer, value); }
        }

        /// <summary>Gets / sets related entity of type 'ElbLogBookSetupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual ElbLogBookSetupEntity ElbLogBookSetup
        {
            get
            {
                return _elbLogBookSetup;
            }
            set
            {
                // During deserialization the sync link is built directly, without calling back
                // into the related entity's collection, which may not be complete yet.
                if(IsDeserializing) {
                    SetupSyncElbLogBookSetup(value);
                }
                else {
                    // Outside deserialization the navigator also updates the
                    // ElbQuestionParameterMappings collection on the related entity, keeping both
                    // sides in step.
                    SetSingleRelatedEntityNavigator(value, "ElbQuestionParameterMappings", "ElbLogBookSetup", _elbLogBookSetup, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'ElbParameterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual ElbParameterEntity ElbParameter
        {
            get
            {
                return _elbParameter;
            }
            set
            {
                if(IsDeserializing) {
                    SetupSyncElbParameter(value);
                }
                else {
                    SetSingleRelatedEntityNavigator(value, "ElbQuestionParameterMappings", "ElbParameter", _elbParameter, true);
                }
            }
        }
        
        /// <summary>Gets the inheritance hierarchy type this instance is in, if any. If it's a root of a hierarchy, a sub-type of a hierarchy or not in a hierarchy at all, it returns None.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        /// <summary>Determines whether this entity is a subtype in an inheritance hierarchy.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }
        /// <summary>Gets the type of the hierarchy this entity is in.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbQuestionParameterMappingEntity; }
        }

        /// <summary> Will be called when initialize has finished</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region IDataErrorInfo

        /// <summary> Raised when the validity of the model changes.
        /// UI can listen to this event and update how it displays.</summary>
        public event EventHandler ValidationChanged;
        /// <summary> Gets if the instance is valid.</summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // The event fires only on a real change, so repeating the same result raises
                // nothing.
                if (_isValid == value) return;
                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary> Validates this instance.
        /// If the validation succeeds, clears any previous errors and returns True.
        /// If the validation fails, adds to DataErrorInfo the errors and returns False.
        /// </summary>
        /// <returns>Returns true if <see cref="IsValidEntity"/> else false</returns>
        public bool ValidateThis()
        {
            // Errors are only added, never cleared, so an error set by an earlier call or through
            // SetRelatedEntityFieldError still makes the entity invalid. A rule returning null or
            // an empty string counts as a pass.
            foreach (var validationRule in _validationRules)
            {
                var errorMessage = validationRule.Value();
                if (string.IsNullOrEmpty(errorMessage)) continue;
                this.SetEntityFieldError(validationRule.Key, errorMessage, false);
                OnPropertyChanged(validationRule.Key);
            }
            
            // Validity is decided from the whole error store, not only from the rules run in this
            // call; no errors at all, or no store, means valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is touched; on this entity only ElqUpdatedBy and ElqUpdatedOn
        /// match. Created fields are set only when the entity is new, updated fields on every save.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew && field.EndsWith("CreatedBy"))
                {
                    // When the current user has no id the By field keeps its previous value
                    // instead of being cleared, while the On field is always overwritten.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
            }
                }

                if (IsNew && field.EndsWith("CreatedOn"))
                {
                    // Local time from DateTime.Now is stored, not UTC.
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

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
        
        /// <summary>
        /// When true, the save skips audit stamping entirely but still validates and still
        /// generates a key.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; } = false;

        /// <summary> Executed as the first step of the save routine. Will ensure the entity is valid with <see cref="ValidateThis"/> and will throw if it is not.</summary>
        /// <remarks>If this entity is new, has a single string primary key without a value and uses the standard identifier scheme, this will also generate the identifier.</remarks>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            // A failed validation throws here, so no key is generated and nothing is written; the
            // message lists one line per field that holds an error.
            if (!ValidateThis())
            {
                var errorStringBuilder = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errorStringBuilder.Append(Environment.NewLine);
                        errorStringBuilder.Append(kvp.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorStringBuilder, this);
            }

            // A key is generated only when the entity is new, has exactly one primary key field,
            // that field is a string, it is still null and the generator accepts this entity; an
            // existing key or a composite key is left as it is.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // we need to get the next identifier
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets related code put an error on one of this entity's fields and notify bindings; the
        /// error remains until it is cleared, and the next save fails because of it.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>Member name declarations for the ElbQuestionParameterMappingEntity instance.</summary>
        public static class MemberNames
        {
            /// <summary>Member name ElbLogBookSetup</summary>
            public static readonly string ElbLogBookSetup = "ElbLogBookSetup";
            /// <summary>Member name ElbParameter</summary>
            public static readonly string ElbParameter = "ElbParameter";
        }
    }
}
