using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'InventoryHistoryReason'.<br/><br/></summary>
    [Serializable]
    public class InventoryHistoryReasonEntity : CommonEntityBase
    {
        private AcccompanyEntity _acccompany;
        private AccountMasterEntity _accountMaster;
        private AccountMasterEntity _accountMaster1;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>Static CTor for setting up custom property hashtables.</summary>
        static InventoryHistoryReasonEntity()
        {
            // The static tables are built once per type, before any instance or static property is
            // used.
            SetupCustomPropertyHashtables();
        }

        /// <summary>Initializes a new instance of the <see cref="InventoryHistoryReasonEntity"/> class.</summary>
        public InventoryHistoryReasonEntity() : base("InventoryHistoryReasonEntity")
        {
            InitClassEmpty(null, null);
        }



        /// <summary>Initializes a new instance of the <see cref="InventoryHistoryReasonEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public InventoryHistoryReasonEntity(IEntityFields2 fields) : base("InventoryHistoryReasonEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="InventoryHistoryReasonEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this InventoryHistoryReasonEntity</param>
        public InventoryHistoryReasonEntity(IValidator validator) : base("InventoryHistoryReasonEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>Initializes a new instance of the <see cref="InventoryHistoryReasonEntity"/> class.</summary>
        /// <param name="coyId">PK value for InventoryHistoryReason which data should be fetched into this InventoryHistoryReason object</param>
        /// <param name="ihrCode">PK value for InventoryHistoryReason which data should be fetched into this InventoryHistoryReason object</param>
        public InventoryHistoryReasonEntity(System.String coyId, System.String ihrCode) : base("InventoryHistoryReasonEntity")
        {
            // Only the key values are assigned. Nothing is fetched here, and the entity stays new
            // until it is fetched or saved.
            InitClassEmpty(null, null);
            this.CoyId = coyId;
            this.IhrCode = ihrCode;
        }

        /// <summary>Initializes a new instance of the <see cref="InventoryHistoryReasonEntity"/> class.</summary>
        /// <param name="coyId">PK value for InventoryHistoryReason which data should be fetched into this InventoryHistoryReason object</param>
        /// <param name="ihrCode">PK value for InventoryHistoryReason which data should be fetched into this InventoryHistoryReason object</param>
        /// <param name="validator">The custom validator object for this InventoryHistoryReasonEntity</param>
        public InventoryHistoryReasonEntity(System.String coyId, System.String ihrCode, IValidator validator) : base("InventoryHistoryReasonEntity")
        {
            InitClassEmpty(validator, null);
            this.CoyId = coyId;
            this.IhrCode = ihrCode;
        }

        /// <summary>Protected constructor, for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InventoryHistoryReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Validation rules are delegates and are not serialized. A deserialized entity starts
            // with an empty rule set until rules are added again.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();
            // In Fast serialization mode the related entities are neither written nor read, so the
            // navigators come back null. The fixup call is also skipped in that mode.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
                if((_acccompany!=null))
                {
                    // Event handlers are not serialized, so the AfterSave subscription on each
                    // restored related entity must be attached again here.
                    _acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
                if((_accountMaster!=null))
                {
                    _accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _accountMaster1 = (AccountMasterEntity)info.GetValue("_accountMaster1", typeof(AccountMasterEntity));
                if((_accountMaster1!=null))
                {
                    _accountMaster1.AfterSave+=new EventHandler(OnEntityAfterSave);
                }

                // Fixup must come after all three related entities are restored, so it sees the
                // full object graph.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }


        /// <summary>Performs the desync setup when a FK field of this entity which represents a relation to another entity has changed.</summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing an FK field detaches the related entity it pointed to, while keeping the
            // new FK value because resetFKFields is false. CoyId maps to Acccompany, CrAccId to
            // AccountMaster and DrAccId to AccountMaster1.
            switch((InventoryHistoryReasonFieldIndex)fieldIndex)
            {
                case InventoryHistoryReasonFieldIndex.CoyId:
                    DesetupSyncAcccompany(true, false);
                    break;
                // The credit account field drives AccountMaster, not AccountMaster1.
                case InventoryHistoryReasonFieldIndex.CrAccId:
                    DesetupSyncAccountMaster(true, false);
                    break;
                // The debit account field drives AccountMaster1.
                case InventoryHistoryReasonFieldIndex.DrAccId:
                    DesetupSyncAccountMaster1(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "Acccompany":
                    this.Acccompany = (AcccompanyEntity)entity;
                    break;
                case "AccountMaster":
                    this.AccountMaster = (AccountMasterEntity)entity;
                    break;
                case "AccountMaster1":
                    this.AccountMaster1 = (AccountMasterEntity)entity;
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        /// <summary>Gets the relations of this entity for a particular fieldname. The fieldname should match an entity fieldname which is used in the collection as a key</summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>
        /// An unrecognised field name yields an empty collection rather than an error.
        /// </summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            
            switch(fieldName)
            {
                case "Acccompany":
                    toReturn.Add(InventoryHistoryReasonEntity.Relations.AcccompanyEntityUsingCoyId);
                    break;
                case "AccountMaster":
                    toReturn.Add(InventoryHistoryReasonEntity.Relations.AccountMasterEntityUsingCrAccId);
                    break;
                case "AccountMaster1":
                    toReturn.Add(InventoryHistoryReasonEntity.Relations.AccountMasterEntityUsingDrAccId);
                    break;
                default:
                    break;
            }
            
            return toReturn;
        }
        
		/// <summary>Checks whether the entity has one-way relations which are relatively easy to persist, without the need of a physical transaction, which is required if the entity's
		/// relations are to be persisted properly.</summary>
		/// <returns>True if the entity has easy to persist one-way relations, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the IEntityCore entity specified.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "AccountMaster1":
					SetupSyncAccountMaster1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the IEntityCore entity specified.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called when the related side drops this entity. The FK fields are reset so they no
			// longer point at it, and the other side is not signalled back, which would loop.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "AccountMaster1":
					DesetupSyncAccountMaster1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity instance is part of. This method is used when attempting to delete an entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, that is, entities which first need to be deleted before this entity can be deleted.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Each related entity that has been set is returned, so the framework handles it
			// before this entity when deleting. Entities that were never set or fetched are left
			// out.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_accountMaster1!=null)
			{
				toReturn.Add(_accountMaster1);
			}
			return toReturn;
		}
		
		/// <summary>Creates a list of all Entity Collections where the entity for this entity is referenced by. (So in fact all 1:n related entities)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must mirror the deserialization constructor: the same keys are used, and they
			// are written only when not in Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so the
				// graph sent with a delete does not carry them.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_accountMaster1", (!this.MarkedForDeletion?_accountMaster1:null));
			}
			base.GetObjectData(info, context);
		}
		


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in .NET 3.5 and higher</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InventoryHistoryReasonEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Only available in .NET 3.5 and higher</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InventoryHistoryReasonEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets a predicate expression which filters on the primary key (or unique key) fields.  Used for SelfServicing. </summary>
		/// <returns>A Predicate Expression containing a filter which limits results on the primary key (or unique key) fields only.</returns>
		public IPredicateExpression ConstructFilterForUCIhrId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This filter uses the current, possibly unsaved, value of IhrId, so it matches the
			// row that would hold that value after saving.
			filter.Add(InventoryHistoryReasonFields.IhrId == this.Fields.GetCurrentValue((int)InventoryHistoryReasonFieldIndex.IhrId));
			return filter;
		}

		/// <summary> Gets a predicate expression which filters on the primary key (or unique key) fields.  Used for SelfServicing. </summary>
		/// <returns>A Predicate Expression containing a filter which limits results on the primary key (or unique key) fields only.</returns>
		public IPredicateExpression ConstructFilterForUCRowguid()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This filter uses the current Rowguid value, unsaved changes included.
			filter.Add(InventoryHistoryReasonFields.Rowguid == this.Fields.GetCurrentValue((int)InventoryHistoryReasonFieldIndex.Rowguid));
			return filter;
		}

		/// <summary>Gets all relations of the InventoryHistoryReasonEntity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InventoryHistoryReasonRelations().GetAllRelations();
		}

		
		/// <summary>Retrieves all related entities of type 'AcccompanyEntity' using a relation of type 'm:1'<br/><br/></summary>
		/// <returns>A Relationpredicatebucket instance which is ready to use for fetching all related entities of type 'AcccompanyEntity' using relation of type 'm:1'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on the current CoyId value. Changing CoyId afterwards does not
			// affect a bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			
			return bucket;
		}

 
		/// <summary>Retrieves all related entities of type 'AccountMasterEntity' using a relation of type 'm:1'<br/><br/></summary>
		/// <returns>A Relationpredicatebucket instance which is ready to use for fetching all related entities of type 'AccountMasterEntity' using relation of type 'm:1'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The credit account field is compared with AccId on the account table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.CrAccId));
			
			return bucket;
		}

 
		/// <summary>Retrieves all related entities of type 'AccountMasterEntity' using a relation of type 'm:1'<br/><br/></summary>
		/// <returns>A Relationpredicatebucket instance which is ready to use for fetching all related entities of type 'AccountMasterEntity' using relation of type 'm:1'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The debit account field is compared with the same AccId column as the credit lookup,
			// but through DrAccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.DrAccId));
			
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InventoryHistoryReasonEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether any of the member entity collections of this entity is populated.</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool anyCollectionPopulated = false;
			return anyCollectionPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Initializes the collections members of this entity.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, with a null value when the navigator is not set.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("AccountMaster1", _accountMaster1);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table. Field custom property lookups therefore find an
			// entry for each of these field names instead of missing the key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Custom Methods
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection on the company is named InventoryHistoryReasons. The FK field
			// listed is the one cleared when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticInventoryHistoryReasonRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InventoryHistoryReasons", resetFKFields, new int[] { (int)InventoryHistoryReasonFieldIndex.CoyId } );
			// The member is cleared after the base call, because that call needs the old instance
			// to unsubscribe from it.
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Setting the instance already held does nothing, so its subscriptions are not
			// duplicated.
			if(_acccompany!=relatedEntity)
			{			
				// The old related entity is detached first, with its FK reset and its side
				// signalled. Then the new instance is attached, so at most one instance is wired
				// at a time.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticInventoryHistoryReasonRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type 'Acccompany'</summary>
		/// <param name="sender">The object which fired this event</param>
		/// <param name="e">Event arguments</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No related company property is forwarded, so every change falls through to the
			// default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticInventoryHistoryReasonRelations.AccountMasterEntityUsingCrAccIdStatic, true, signalRelatedEntity, "InventoryHistoryReasons", resetFKFields, new int[] { (int)InventoryHistoryReasonFieldIndex.CrAccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{			
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticInventoryHistoryReasonRelations.AccountMasterEntityUsingCrAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type 'AccountMaster'</summary>
		/// <param name="sender">The object which fired this event</param>
		/// <param name="e">Event arguments</param>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _accountMaster1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The debit relation uses the reverse collection InventoryHistoryReasons1, which keeps
			// it apart from the credit relation on the same AccountMasterEntity type.
			base.PerformDesetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", StaticInventoryHistoryReasonRelations.AccountMasterEntityUsingDrAccIdStatic, true, signalRelatedEntity, "InventoryHistoryReasons1", resetFKFields, new int[] { (int)InventoryHistoryReasonFieldIndex.DrAccId } );
			_accountMaster1 = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster1(IEntityCore relatedEntity)
		{
			if(_accountMaster1!=relatedEntity)
			{			
				DesetupSyncAccountMaster1(true, true);
				_accountMaster1 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", StaticInventoryHistoryReasonRelations.AccountMasterEntityUsingDrAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type 'AccountMaster1'</summary>
		/// <param name="sender">The object which fired this event</param>
		/// <param name="e">Event arguments</param>
		private void OnAccountMaster1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh set is created. A supplied set is used as
			// is, with its current values and state.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed. The validation rules in this class run regardless of
			// the validator.
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#endregion


		/// <summary>Returns a new instance of the InventoryHistoryReasonRelations class.<br/><br/></summary>
		public static InventoryHistoryReasonRelations Relations 
		{
			// A new relations object is built on every access. Cache it if it is used in a loop.
			get { return new InventoryHistoryReasonRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. An unknown name returns an empty collection, and indexing it would throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster1", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The Attribute property of the Entity InventoryHistoryReason</summary>
		public virtual System.Int32 Attribute
		{
			get { return (System.Int32)GetValue((int)InventoryHistoryReasonFieldIndex.Attribute, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.Attribute, value); }
		}

		/// <summary>The CoyId property of the Entity InventoryHistoryReason</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.CoyId, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.CoyId, value); }
		}

		/// <summary>The CrAccId property of the Entity InventoryHistoryReason</summary>
		public virtual System.String CrAccId
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.CrAccId, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.CrAccId, value); }
		}

		/// <summary>The DrAccId property of the Entity InventoryHistoryReason</summary>
		public virtual System.String DrAccId
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.DrAccId, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.DrAccId, value); }
		}

		/// <summary>The IhAttribute property of the Entity InventoryHistoryReason</summary>
		public virtual System.Int32 IhAttribute
		{
			get { return (System.Int32)GetValue((int)InventoryHistoryReasonFieldIndex.IhAttribute, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhAttribute, value); }
		}

		/// <summary>The IhrCode property of the Entity InventoryHistoryReason</summary>
		public virtual System.String IhrCode
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.IhrCode, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrCode, value); }
		}

		/// <summary>The IhrCreatedBy property of the Entity InventoryHistoryReason</summary>
		public virtual System.String IhrCreatedBy
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.IhrCreatedBy, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrCreatedBy, value); }
		}

		/// <summary>The IhrCreatedOn property of the Entity InventoryHistoryReason</summary>
		public virtual Nullable<System.DateTime> IhrCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InventoryHistoryReasonFieldIndex.IhrCreatedOn, false); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrCreatedOn, value); }
		}

		/// <summary>The IhrDescription property of the Entity InventoryHistoryReason</summary>
		public virtual System.String IhrDescription
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.IhrDescription, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrDescription, value); }
		}

		/// <summary>The IhrId property of the Entity InventoryHistoryReason</summary>
		public virtual System.String IhrId
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.IhrId, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrId, value); }
		}

		/// <summary>The IhrUpdatedBy property of the Entity InventoryHistoryReason</summary>
		public virtual System.String IhrUpdatedBy
		{
			get { return (System.String)GetValue((int)InventoryHistoryReasonFieldIndex.IhrUpdatedBy, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrUpdatedBy, value); }
		}

		/// <summary>The IhrUpdatedOn property of the Entity InventoryHistoryReason</summary>
		public virtual Nullable<System.DateTime> IhrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InventoryHistoryReasonFieldIndex.IhrUpdatedOn, false); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.IhrUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity InventoryHistoryReason</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InventoryHistoryReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InventoryHistoryReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the navigator is wired directly, without the
				// notifications and reverse-side updates that SetSingleRelatedEntityNavigator
				// performs.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// The reverse name must match the one in DesetupSyncAcccompany for the two
					// sides to stay in step.
					SetSingleRelatedEntityNavigator(value, "InventoryHistoryReasons", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InventoryHistoryReasons", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster1
		{
			get { return _accountMaster1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster1(value);
				}
				else
				{
					// The reverse name InventoryHistoryReasons1 must match the one used in
					// DesetupSyncAccountMaster1, or the debit link is synced against the wrong
					// collection.
					SetSingleRelatedEntityNavigator(value, "InventoryHistoryReasons1", "AccountMaster1", _accountMaster1, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>CommonEntityBase.Validationchanged event handler</summary>
		public event EventHandler ValidationChanged;

		/// <summary>the field that stores the validation rules on the entity</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<System.String>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();

		/// <summary>Gets or sets the IsValid of the entity.</summary>
        /// <value>True if there are no validation errors</value>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // The event fires only when validity actually flips, so repeated validation
                    // with the same outcome raises nothing.
                    if (ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>the field that stores whether the validation of the entity has succeeded.</summary>
        private bool _isValid;


        /// <summary>Validates the entity by going through all the validation rules and checking their results. The method enumerates the rules and sets the IsValid to true if all rules are met, or to false if one rule fails.
        /// </summary>
        public bool ValidateThis()
        {
            // Every rule runs even after one fails, so all failing fields get their error and a
            // change notification in a single pass.
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising a change for the field lets bound views pick up the new error text.
                    this.OnPropertyChanged(rule.Key);
                }
                
            }

            // Only an empty error set counts as valid, so errors recorded outside the rules, such
            // as through SetRelatedEntityFieldError, also block the save. A rule returning null or
            // empty adds nothing, and it does not remove an error already recorded for that field.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;

        }


        /// <summary>
        /// Sets the Columns containing Audit information when this Entity is Saved
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save. It must be
            // registered, or resolving it fails and the save stops before validation.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first save. Updated fields are stamped on
                // every save, including the first, so a new row gets the same user and both times
                // from the same save.
                if (this.IsNew)
                {
                    // Fields are matched by name suffix, so any field ending this way is stamped,
                    // for example IhrCreatedBy or IhrCreatedOn.
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its existing value
                        // instead of being set to null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // This is local server time from DateTime.Now, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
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
        /// Bypass the automatic setting of the audit fields when this Entity is Saved
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            //Set the Audit Fields
            if (!this.ByPassAutoAuditing)
            {
                // Audit fields are filled before validation, so rules see the stamped user and
                // time. Setting ByPassAutoAuditing leaves whatever values the caller put in those
                // fields.
                this.SetAuditFields();
            }

            // Validate Entity before saving
            if (!this.ValidateThis())
            {
                var vSerrors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        vSerrors.Append(Environment.NewLine + error.Value);
                    }
                }

                // Throwing here aborts the save, so no audit or key values reach the database. The
                // message lists each recorded field error on its own line after the header.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + vSerrors, this);
            }



			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. It must also be a standard identifier according
			// to the generator. A composite key, a non-string key or a key the caller already set
			// is left untouched.
			if (this.IsNew)
			{

                #region PRIMARY KEY GENERATION

                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            var isEvraToStandardIdentifier = primaryKeyGenerator.IsEvraToStandardIdentifier(this);

                            if (isEvraToStandardIdentifier)
                            {
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                // The generated value is written as the current value, so it goes
                                // into the insert that follows this callback.
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }


                #endregion
            }
		}

        /// <summary>
        /// Sets the Error Code and description for the given Field
        /// </summary>
        /// <param name="fieldname">The name of the field on which the error is to be set</param>
        /// <param name="result">The error result to be set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result) 
        {
			// This records an error reported from outside the rules, such as one from a related
			// entity. It blocks the next save the same way a failed rule does.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


        #region Class MemberNames
        /// <summary>Enum used to get a string value for a particular member name.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany.</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name AccountMaster.</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name AccountMaster1.</summary>
			public static readonly string AccountMaster1 = "AccountMaster1";
		}
		#endregion
	}
}
