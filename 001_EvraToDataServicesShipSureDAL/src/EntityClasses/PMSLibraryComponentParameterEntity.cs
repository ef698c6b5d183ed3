namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Text;

    using Microsoft.Practices.ServiceLocation;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;

    /// <summary>
    /// Entity class which represents the entity 'PMSLibraryComponentParameter'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class PMSLibraryComponentParameterEntity : CommonEntityBase
    {
        private PMSLibraryComponentEntity _pMSLibraryComponent;
        private ParticularSpecificEntity _particularSpecific;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
        /// constructed. </summary>
        static PMSLibraryComponentParameterEntity()
        {
            // The static tables are filled once per type, before any instance or static property
            // is used.
            SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>Initializes a new instance of the <see cref="PMSLibraryComponentParameterEntity"/> class.</summary>
        public PMSLibraryComponentParameterEntity() : base("PMSLibraryComponentParameterEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="PMSLibraryComponentParameterEntity"/> class.</summary>
        /// <param name="fields">Fields of this entity</param>
        public PMSLibraryComponentParameterEntity(IEntityFields2 fields) : base("PMSLibraryComponentParameterEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="PMSLibraryComponentParameterEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this PMSLibraryComponentParameterEntity</param>
        public PMSLibraryComponentParameterEntity(IValidator validator) : base("PMSLibraryComponentParameterEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary>Initializes a new instance of the <see cref="PMSLibraryComponentParameterEntity"/> class.</summary>
        /// <param name="ppvId">Value of the actual primary key field PpvId</param>
        public PMSLibraryComponentParameterEntity(System.String ppvId) : base("PMSLibraryComponentParameterEntity")
        {
            InitClassEmpty(null, null);
            this.PpvId = ppvId;
        }

        /// <summary>Initializes a new instance of the <see cref="PMSLibraryComponentParameterEntity"/> class.</summary>
        /// <param name="ppvId">Value of the actual primary key field PpvId</param>
        /// <param name="validator">The custom validator object for this PMSLibraryComponentParameterEntity</param>
        public PMSLibraryComponentParameterEntity(System.String ppvId, IValidator validator) : base("PMSLibraryComponentParameterEntity")
        {
            InitClassEmpty(validator, null);
            this.PpvId = ppvId;
        }

        /// <summary>Protected constructor for deserialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        /// <remarks>Required for deserialization. Do not remove.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PMSLibraryComponentParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _validationRules = new Dictionary<string, Func<string>>();
            // With Fast optimization the related entities were never written by GetObjectData, so
            // reading them here would fail. The two sides must use the same setting.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _pMSLibraryComponent = (PMSLibraryComponentEntity)info.GetValue("_pMSLibraryComponent", typeof(PMSLibraryComponentEntity));
                if(_pMSLibraryComponent!=null)
                {
                    // Event subscriptions are not serialized, so the AfterSave handlers on the
                    // restored related entities are hooked up again here.
                    _pMSLibraryComponent.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _particularSpecific = (ParticularSpecificEntity)info.GetValue("_particularSpecific", typeof(ParticularSpecificEntity));
                if(_particularSpecific!=null)
                {
                    _particularSpecific.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                
                // The fixup runs only after both related members are restored, so it sees the
                // complete graph.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Performs the desync setup when a FK field has been changed. This function will look up all (active) EntityRelation objects which
        /// are related to the field represented by the passed in fieldIndex and will desync the entity(ies) on the opposite end of those
        /// relation(s).</summary>
        /// <param name="fieldIndex">Index of the field which has been changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
        {
            // Changing a foreign key field detaches the related entity cached for that key, so the
            // navigator cannot point at a different row than the key. The key itself is not reset
            // because the caller has just set it.
            switch((PMSLibraryComponentParameterFieldIndex)fieldIndex)
            {
                // PpsId is the key for ParticularSpecific, and PtrId is the key for
                // PMSLibraryComponent.
                case PMSLibraryComponentParameterFieldIndex.PpsId:
                    DesetupSyncParticularSpecific(true, false);
                    break;
                case PMSLibraryComponentParameterFieldIndex.PtrId:
                    DesetupSyncPMSLibraryComponent(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "PMSLibraryComponent":
                    this.PMSLibraryComponent = (PMSLibraryComponentEntity)entity;
                    break;
                case "ParticularSpecific":
                    this.ParticularSpecific = (ParticularSpecificEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets the relations for a field of the type entity type which is represented by this entity type, which should be looked up</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return PMSLibraryComponentParameterEntity.GetRelationsForField(fieldName);
        }
        
        /// <summary>Gets the relations for field.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown field name returns an empty collection rather than throwing.
            switch(fieldName)
            {
                case "PMSLibraryComponent":
                    toReturn.Add(Relations.PMSLibraryComponentEntityUsingPtrId);
                    break;
                case "ParticularSpecific":
                    toReturn.Add(Relations.ParticularSpecificEntityUsingPpsId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks if for the passed in property name, the relation to a related entity.</summary>
        /// <param name="propertyName">Name of the property for which it should be checked if a relation to a related entity is present.</param>
        /// <returns>true if there is a relationship available, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            switch(propertyName)
            {
                default:
                    // property not found, try base class
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>Performs actual the set for the related entity of type PMSLibraryComponentEntity</summary>
        /// <param name="relatedEntity">Related entity to set to this entity</param>
        /// <param name="fieldName">Name of the field that will be setup through the relation (more than one relation between entities is possible).</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "PMSLibraryComponent":
                    SetupSyncPMSLibraryComponent(relatedEntity);
                    break;
                case "ParticularSpecific":
                    SetupSyncParticularSpecific(relatedEntity);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>Sets the internal member for the referenced entity represented by the property name to null. For example SetRelatedEntityProperty("Customer", null) for an OrderEntity instance will set
        /// _customer to null.</summary>
        /// <param name="relatedEntity">Related entity to unset to this entity</param>
        /// <param name="fieldName">Name of the field that will be unset through the relation (more than one relation between entities is possible).</param>
        /// <param name="signalRelatedEntityManyToOne">bool which specifies if the relatedEntity should be signaled here</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "PMSLibraryComponent":
                    // Unlinking resets the PtrId key and does not signal back, because the call
                    // comes from the relation logic itself.
                    DesetupSyncPMSLibraryComponent(false, true);
                    break;
                case "ParticularSpecific":
                    // Same as above for ParticularSpecific and its PpsId key.
                    DesetupSyncParticularSpecific(false, true);
                    break;
                default:
                    break;
            }
        }
        
        
        /// <summary>Gets a list of all entities of type 'HasMany' which are related to this entity.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entities of type 'HasA' which are related to this entity.</summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // Both parents are returned as entities this one depends on, so a recursive save
            // handles them before this row and their keys are available.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_pMSLibraryComponent!=null)
            {
                toReturn.Add(_pMSLibraryComponent);
            }
            if(_particularSpecific!=null)
            {
                toReturn.Add(_particularSpecific);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns>an empty collection, as this entity has no collection elements</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }
		


        #region Serialization Routines

        /// <summary>Gets the object data to serialize.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion serializes without its related entities, so a
                // deleted row does not carry its parents with it.
                info.AddValue("_pMSLibraryComponent", (!this.MarkedForDeletion?_pMSLibraryComponent:null));
                info.AddValue("_particularSpecific", (!this.MarkedForDeletion?_particularSpecific:null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of this entity, including parent relations and sub-type relations </summary>
        /// <returns>IEntityRelations with all relations of this entity</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new PMSLibraryComponentParameterRelations().GetAllRelations();
        }

        #endregion



        #region Custom Entity code

        /// <summary>Gets a predicate expression which filters on this entity</summary>
        /// <returns>Predicate Expression based on the primary key field(s) of this entity, not based on a hierarchical type subtype. 
        /// When executed, a a resultset with this entity as a single
        /// element is retrieved</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponent()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // The filter uses this entity's PtrId value. If PtrId is null, it matches no
            // PMSLibraryComponent row by equality.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryComponentFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));

            return bucket;
        }
        /// <summary>Gets a predicate expression which filters on this entity</summary>
        /// <returns>Predicate Expression based on the primary key field(s) of this entity, not based on a hierarchical type subtype. 
        /// When executed, a a resultset with this entity as a single
        /// element is retrieved</returns>
        public virtual IRelationPredicateBucket GetRelationInfoParticularSpecific()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // The filter uses this entity's PpsId value to select the ParticularSpecific row.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularSpecificFields.PpsId, null, ComparisonOperator.Equal, this.PpsId));

            return bucket;
        }
        /// <summary> Creates the EntityFactory instance required for this Entity. </summary>
        /// <returns> EntityFactory instance</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryComponentParameterEntityFactory));
        }

        /// <summary> Adds elements to the queue of EntityCollections which have to be cloned. For each EntityCollection of type 'HasMany'
        /// taken from MemberEntityCollections one element is added. Is empty for entities which have no EntityCollections</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Clears the sub queue, which contains collections as specified in the passed in queue for entities related to this entity. </summary>
        /// <param name="collectionsQueue">Queue with collections.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }



        /// <summary> Determines whether this entity instance has populated member entity collections.</summary>
        /// <returns>the result of the base class, as a PMSLibraryComponentParameterEntity instance has no member entity collections</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return false || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the entity collections queue for the member collections, for deep cloning</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Creates a Dictionary with all related entities filled into the fields of this entity which represent one-way related entities, so 
		/// aren't performing any joins.</summary>
        /// <returns>Dictionary with one-way entity relations of this entity</returns>
		protected override Dictionary<string, object>GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always added, even when the member is null, so the keys are present
			// in every case.
			toReturn.Add("PMSLibraryComponent", _pMSLibraryComponent);
			toReturn.Add("ParticularSpecific", _particularSpecific);
            return toReturn;
        }


        #endregion




        #region Custom Entity Methods
        /// <summary> Initializes the class members</summary>
        private void InitClassMembers()
		{
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom properties hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty table. Sharing one table would mix the custom
            // properties of all fields.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpvValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Performs the sync logic for member _pMSLibraryComponent</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's SetRelatedEntity member, otherwise it will not</param>
        /// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
        private void DesetupSyncPMSLibraryComponent(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _pMSLibraryComponent, new PropertyChangedEventHandler( OnPMSLibraryComponentPropertyChanged ), "PMSLibraryComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentParameterRelations.PMSLibraryComponentEntityUsingPtrIdStatic, true, signalRelatedEntity, "PMSLibraryComponentParameters", resetFKFields, new int[] { (int)PMSLibraryComponentParameterFieldIndex.PtrId } );
            // The member is cleared after the base call, which still needs the old instance to
            // unsubscribe from it.
            _pMSLibraryComponent = null;
        }
		
		/// <summary>setups the sync logic for member _pMSLibraryComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryComponent(IEntityCore relatedEntity)
        {
			// Assigning the already linked instance returns early. Otherwise the link would be
			// torn down and rebuilt, and the foreign key reset along the way.
			if(_pMSLibraryComponent==relatedEntity)
			{
				return;
			}		
			// The old link is removed first, with its key reset, so the old entity no longer lists
			// this one in PMSLibraryComponentParameters.
			DesetupSyncPMSLibraryComponent(true, true);
			_pMSLibraryComponent = (PMSLibraryComponentEntity)relatedEntity;		
			base.PerformSetupSyncRelatedEntity( _pMSLibraryComponent, new PropertyChangedEventHandler( OnPMSLibraryComponentPropertyChanged ), "PMSLibraryComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentParameterRelations.PMSLibraryComponentEntityUsingPtrIdStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of the object referenced by the property _pMSLibraryComponent changes. </summary>
		/// <param name="sender">The sender object, the object of which the property changed</param>
		/// <param name="e">The argument of the event</param>
		/// <remarks>Used by the SD.LLBLGen.Pro.ORMSupportClasses.PropertyChangedEvent to peform IsDirty calculation of this entity when a referenced entity changes</remarks>
		private void OnPMSLibraryComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string toCall = e.PropertyName;
			switch(toCall)
			{
				default:
					break;
			}
		}
        /// <summary>Performs the sync logic for member _particularSpecific</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's SetRelatedEntity member, otherwise it will not</param>
        /// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
        private void DesetupSyncParticularSpecific(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _particularSpecific, new PropertyChangedEventHandler( OnParticularSpecificPropertyChanged ), "ParticularSpecific", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentParameterRelations.ParticularSpecificEntityUsingPpsIdStatic, true, signalRelatedEntity, "PMSLibraryComponentParameters", resetFKFields, new int[] { (int)PMSLibraryComponentParameterFieldIndex.PpsId } );
            // The member is cleared after the base call, which still needs the old instance to
            // unsubscribe from it.
            _particularSpecific = null;
        }
		
		/// <summary>setups the sync logic for member _particularSpecific</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularSpecific(IEntityCore relatedEntity)
        {
			// Assigning the already linked instance returns early, so the link and its PpsId key
			// are not torn down for nothing.
			if(_particularSpecific==relatedEntity)
			{
				return;
			}		
			// The old ParticularSpecific link is removed, with its key reset, before the new one
			// is set up.
			DesetupSyncParticularSpecific(true, true);
			_particularSpecific = (ParticularSpecificEntity)relatedEntity;		
			base.PerformSetupSyncRelatedEntity( _particularSpecific, new PropertyChangedEventHandler( OnParticularSpecificPropertyChanged ), "ParticularSpecific", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentParameterRelations.ParticularSpecificEntityUsingPpsIdStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of the object referenced by the property _particularSpecific changes. </summary>
		/// <param name="sender">The sender object, the object of which the property changed</param>
		/// <param name="e">The argument of the event</param>
		/// <remarks>Used by the SD.LLBLGen.Pro.ORMSupportClasses.PropertyChangedEvent to peform IsDirty calculation of this entity when a referenced entity changes</remarks>
		private void OnParticularSpecificPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string toCall = e.PropertyName;
			switch(toCall)
			{
				default:
					break;
			}
		}
        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PMSLibraryComponentParameterEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
        }

        #endregion


        #region Class Property Declarations

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static PMSLibraryComponentParameterRelations Relations
        {
            // A new relations object is built on every access.
            get { return new PMSLibraryComponentParameterRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryComponent' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponent
        {
            get
            {
                // Index 0 relies on GetRelationsForField returning exactly one relation for
                // "PMSLibraryComponent". A renamed case would make this throw.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponent")[0], (int)EntityType.PMSLibraryComponentParameterEntity, (int)EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponent", RelationType.ManyToOne);
            }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ParticularSpecific' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathParticularSpecific
        {
            get
            {
                // Index 0 relies on GetRelationsForField returning exactly one relation for
                // "ParticularSpecific".
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParticularSpecificEntityFactory))), (IEntityRelation)GetRelationsForField("ParticularSpecific")[0], (int)EntityType.PMSLibraryComponentParameterEntity, (int)EntityType.ParticularSpecificEntity, 0, null, null, null, null, "ParticularSpecific", RelationType.ManyToOne);
            }
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            // Every instance returns the same static dictionary, so a change through one instance
            // is seen by all.
            get { return CustomProperties; }
        }

        /// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>The custom properties for the fields of the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary>The PpsId property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.String PpsId
        {
            get { return (System.String)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpsId, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpsId, value); }
        }

        /// <summary>The PpvCreatedBy property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.String PpvCreatedBy
        {
            get { return (System.String)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpvCreatedBy, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpvCreatedBy, value); }
        }

        /// <summary>The PpvCreatedOn property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.DateTime PpvCreatedOn
        {
            get { return (System.DateTime)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpvCreatedOn, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpvCreatedOn, value); }
        }

        /// <summary>The PpvId property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.String PpvId
        {
            get { return (System.String)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpvId, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpvId, value); }
        }

        /// <summary>The PpvUpdatedBy property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.String PpvUpdatedBy
        {
            get { return (System.String)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpvUpdatedBy, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpvUpdatedBy, value); }
        }

        /// <summary>The PpvUpdatedOn property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.DateTime PpvUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpvUpdatedOn, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpvUpdatedOn, value); }
        }

        /// <summary>The PpvValue property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.String PpvValue
        {
            get { return (System.String)GetValue((int)PMSLibraryComponentParameterFieldIndex.PpvValue, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PpvValue, value); }
        }

        /// <summary>The PtrId property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.String PtrId
        {
            get { return (System.String)GetValue((int)PMSLibraryComponentParameterFieldIndex.PtrId, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.PtrId, value); }
        }

        /// <summary>The Rowguid property of the Entity PMSLibraryComponentParameter</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)PMSLibraryComponentParameterFieldIndex.Rowguid, true); }
            set { SetValue((int)PMSLibraryComponentParameterFieldIndex.Rowguid, value); }
        }

        /// <summary>Gets / sets related entity of type 'PMSLibraryComponentEntity' which has to be set using a fetch action earlier.</summary>
        [Browsable(false)]
        public virtual PMSLibraryComponentEntity PMSLibraryComponent
        {
            get { return _pMSLibraryComponent; }
            set
            {
                // While deserializing, the link is rebuilt directly, without the navigator logic
                // that would also update the related entity's collection.
                if(this.IsDeserializing)
                {
                    SetupSyncPMSLibraryComponent(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "PMSLibraryComponentParameters", "PMSLibraryComponent", _pMSLibraryComponent, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'ParticularSpecificEntity' which has to be set using a fetch action earlier.</summary>
        [Browsable(false)]
        public virtual ParticularSpecificEntity ParticularSpecific
        {
            get { return _particularSpecific; }
            set
            {
                // While deserializing, the link is rebuilt directly, without the navigator logic
                // that would also update the related entity's collection.
                if(this.IsDeserializing)
                {
                    SetupSyncParticularSpecific(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "PMSLibraryComponentParameters", "ParticularSpecific", _particularSpecific, true);
                }
            }
        }

        /// <summary>Gets the type of the hierarchy this entity is in.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        /// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EntityType.PMSLibraryComponentParameterEntity; }
        }

        #endregion


        #region Validation and Auditing

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>Raised when the validity of this entity changes.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets or sets whether this entity holds valid data.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so setting the same value twice raises it
                // once. _isValid starts false until validation runs.
                if(_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>Runs all validation rules and records their errors on the fields.</summary>
        /// <returns>true if the entity has no field errors, false otherwise</returns>
        public bool ValidateThis()
        {
            // Each rule is keyed by the field name its error is recorded against. A null or empty
            // result means the rule passed.
            foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                // Rules run in dictionary order, and each failure also raises a property change so
                // bound views refresh that field.
                if(!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from every recorded field error, not only from the results of
            // this loop. An error set through SetRelatedEntityFieldError or elsewhere also makes
            // the entity invalid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>Fills the created and updated audit fields with the current user and time.</summary>
        private void SetAuditFields()
        {
            // The service is resolved on every save, so a user service must be registered with the
            // ServiceLocator before any save of this entity.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach(string fieldName in this.Fields.GetFieldNames())
            {
                if(this.IsNew)
                {
                    if(fieldName.EndsWith("CreatedBy"))
                    {
                        if(contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if(fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if(fieldName.EndsWith("UpdatedBy"))
                {
                    if(contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if(fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing keeps any audit values the caller set by hand. The audit
            // fields are then not touched at all on this save.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit stamping, so the stamped values are already in place
            // when the rules run. A failure throws and stops the save before any primary key is
            // generated.
            if(!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if(this.DataErrorInfoErrorsPerField != null)
                {
                    foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                // Each recorded field error becomes its own line after the fixed prefix. The
                // exception carries this entity so the caller can inspect the failing fields.
                throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
            }
            // A key is generated only for a new entity whose single primary key field is a string
            // and is still null. An empty string is not null, so it is kept, and composite or
            // non-string keys are left to the caller. The generator decides whether this entity
            // uses its identifier scheme. If it declines, the key stays null.
            if(this.IsNew)
            {
                List<IEntityField2> primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
                if(primaryKeyFields.Count == 1)
                {
                    if(primaryKeyFields[0].DataType == typeof(string))
                    {
                        if(primaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if(keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = keyGenerator.GeneratePrimaryKey(this);
                                primaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Sets an error on the specified field and signals the change.</summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is stored like a rule failure, so the next ValidateThis reports the entity
            // invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion


        /// <summary>Names of the related entity members of this entity.</summary>
        public static class MemberNames
        {
            /// <summary>Member name PMSLibraryComponent</summary>
            public static readonly string PMSLibraryComponent = "PMSLibraryComponent";
            /// <summary>Member name ParticularSpecific</summary>
            public static readonly string ParticularSpecific = "ParticularSpecific";
        }
    }
}
