namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

    /// <summary>Entity class which represents the entity 'PURCHDisputeInvoiceReason'.<br/><br/></summary>
    [Serializable]
    public class PURCHDisputeInvoiceReasonEntity : CommonEntityBase    {
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity> _entInvoiceComparators;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity> _invoiceComparators;
        private InvoiceStatusCodeEntity _invoiceStatusCode;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Constructors

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        static PURCHDisputeInvoiceReasonEntity()
        {
            SetupCustomPropertyHashtables();
        }
        
    
        /// <summary>Initializes a new instance of the <see cref="PURCHDisputeInvoiceReasonEntity"/> class.</summary>
        public PURCHDisputeInvoiceReasonEntity() : base("PURCHDisputeInvoiceReasonEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="PURCHDisputeInvoiceReasonEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PURCHDisputeInvoiceReasonEntity(IEntityFields2 fields) : base("PURCHDisputeInvoiceReasonEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="PURCHDisputeInvoiceReasonEntity"/> class</summary>
        /// <param name="validator">The custom validator object for this PURCHDisputeInvoiceReasonEntity</param>
        public PURCHDisputeInvoiceReasonEntity(IValidator validator) : base("PURCHDisputeInvoiceReasonEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary>Initializes a new instance of the <see cref="PURCHDisputeInvoiceReasonEntity"/> class.</summary>
        /// <param name="dirId">PK value for PURCHDisputeInvoiceReason which data should be fetched into this PURCHDisputeInvoiceReason object</param>
        public PURCHDisputeInvoiceReasonEntity(System.String dirId) : base("PURCHDisputeInvoiceReasonEntity")
        {
            InitClassEmpty(null, null);
            // DirId is only set, not fetched. The instance stays new until an adapter fetches or
            // saves it.
            DirId = dirId;
        }

        /// <summary>Initializes a new instance of the <see cref="PURCHDisputeInvoiceReasonEntity"/> class.</summary>
        /// <param name="dirId">PK value for PURCHDisputeInvoiceReason which data should be fetched into this PURCHDisputeInvoiceReason object</param>
        /// <param name="validator">The custom validator object for this PURCHDisputeInvoiceReasonEntity</param>
        public PURCHDisputeInvoiceReasonEntity(System.String dirId, IValidator validator) : base("PURCHDisputeInvoiceReasonEntity")
        {
            InitClassEmpty(validator, null);
            DirId = dirId;
        }



        #endregion

        #region Private Constructors

        /// <summary>Private constructor, for stability during serialization.</summary>
        /// <param name="info">The SerializationInfo to use.</param>
        /// <param name="context">The StreamingContext to use.</param>
	    [EditorBrowsable(EditorBrowsableState.Never)]
        protected PURCHDisputeInvoiceReasonEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // The serialization constructor skips the field initializer path, so the rule
            // dictionary is recreated here. Rules added before serialization are not carried over.
            _validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related collections and the status code are not read here. The base
			// class restores them, so these reads must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entInvoiceComparators = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity>)info.GetValue("_entInvoiceComparators", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity>));
				_invoiceComparators = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>)info.GetValue("_invoiceComparators", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>));
				_invoiceStatusCode = (InvoiceStatusCodeEntity)info.GetValue("_invoiceStatusCode", typeof(InvoiceStatusCodeEntity));
				if(_invoiceStatusCode!=null)
				{
					// The AfterSave handler is reattached by hand because event handlers are not
					// serialized.
					_invoiceStatusCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


        #endregion


		/// <summary>Performs the desync setup when a FK field has been assigned, for the relation this entity falls under.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PURCHDisputeInvoiceReasonFieldIndex)fieldIndex)
			{
				case PURCHDisputeInvoiceReasonFieldIndex.SciId:
					// Assigning SciId directly breaks the link to any loaded InvoiceStatusCode, so
					// the navigator cannot disagree with the foreign key. The FK field itself is
					// not reset here.
					DesetupSyncInvoiceStatusCode(true, false);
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
				case "InvoiceStatusCode":
					this.InvoiceStatusCode = (InvoiceStatusCodeEntity)entity;
					break;
				case "EntInvoiceComparators":
					this.EntInvoiceComparators.Add((EntInvoiceComparatorEntity)entity);
					break;
				case "InvoiceComparators":
					this.InvoiceComparators.Add((InvoiceComparatorEntity)entity);
					break;
				default:
					// Names not handled here are passed on to the partial-class hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. This method is static.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection. The prefetch path properties
			// index element 0 and would fail on a misspelled name.
			switch(fieldName)
			{
				case "InvoiceStatusCode":
					toReturn.Add(Relations.InvoiceStatusCodeEntityUsingSciId);
					break;
				case "EntInvoiceComparators":
					toReturn.Add(Relations.EntInvoiceComparatorEntityUsingDirId);
					break;
				case "InvoiceComparators":
					toReturn.Add(Relations.InvoiceComparatorEntityUsingDirId);
					break;
				default:
					break;
			}

			return toReturn;
		}







		/// <summary>Checks if for the relations the entity has specified by the propertyName specified, a onetoone related entity is available. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is an 1:1 related entity available for the relation this entity has with the related entity objects, otherwise false</returns>
		/// <remarks>The method doesn't check if the entity is dirty or will never be saved because of cascading rules. If the relation is not available, it
		/// will throw an exception</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-to-one relations, so the count stays zero and the
					// base class decides.
					return ((numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceStatusCode":
					SetupSyncInvoiceStatusCode(relatedEntity);
					break;
				case "EntInvoiceComparators":
					this.EntInvoiceComparators.Add((EntInvoiceComparatorEntity)relatedEntity);
					break;
				case "InvoiceComparators":
					this.InvoiceComparators.Add((InvoiceComparatorEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property from the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceStatusCode":
					// Unsetting the status code resets SciId but does not signal the related
					// entity, because the removal is already coming from that side.
					DesetupSyncInvoiceStatusCode(false, true);
					break;
				case "EntInvoiceComparators":
					base.PerformRelatedEntityRemoval(this.EntInvoiceComparators, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceComparators":
					base.PerformRelatedEntityRemoval(this.InvoiceComparators, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so lookups by field name never miss even
			// though no custom properties are defined.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirUsedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciId", fieldHashtable);
		}

		#region Custom Property Hashtable Setup







		private void DesetupSyncInvoiceStatusCode(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_invoiceStatusCode, new PropertyChangedEventHandler( OnInvoiceStatusCodePropertyChanged ), "InvoiceStatusCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHDisputeInvoiceReasonRelations.InvoiceStatusCodeEntityUsingSciIdStatic, true, signalRelatedEntity, "PURCHDisputeInvoiceReasons", resetFKFields, new int[] { (int)PURCHDisputeInvoiceReasonFieldIndex.SciId } );
			// The field is cleared only after the base call, because that call still needs the old
			// instance in order to unhook its handlers.
			_invoiceStatusCode = null;
		}

		/// <summary> setups the sync logic for member _invoiceStatusCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceStatusCode(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old link is fully torn
			// down, including resetting SciId, before the new one is wired up.
			if(_invoiceStatusCode!=relatedEntity)
			{		
				DesetupSyncInvoiceStatusCode(true, true);
				_invoiceStatusCode = (InvoiceStatusCodeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_invoiceStatusCode, new PropertyChangedEventHandler( OnInvoiceStatusCodePropertyChanged ), "InvoiceStatusCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHDisputeInvoiceReasonRelations.InvoiceStatusCodeEntityUsingSciIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events in _invoiceStatusCode</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnInvoiceStatusCodePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		#endregion



		/// <summary>Gets all entities directly or indirectly related to the PURCHDisputeInvoiceReasonEntity, which have not yet been saved.</summary>
		/// <returns>List with all unsaved, related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all entities directly or indirectly related to the PURCHDisputeInvoiceReasonEntity.</summary>
		/// <returns>List with all related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The status code is returned as an entity this one depends on, so a new status code
			// is saved before this record and SciId can take its key.
			if(_invoiceStatusCode!=null)
			{
				toReturn.Add(_invoiceStatusCode);
			}

			return toReturn;
		}

		/// <summary>Gets an instance to the transactional worker holding structure (the member entitycollections/single entities). This instance is set as the input param to the foreach loop passed to the DoWork() method</summary>
		/// <returns>List to work off, for the transactional work someone wants to perform on this entity object</returns>
		/// <remarks>Used internally by Transactions</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntInvoiceComparators);
			toReturn.Add(this.InvoiceComparators);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The SerializationInfo to fill.</param>
		/// <param name="context">The StreamingContext to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null to keep the payload small. The deserializing constructor then
				// reads them back as null.
				info.AddValue("_entInvoiceComparators", ((_entInvoiceComparators!=null) && (_entInvoiceComparators.Count>0) && !this.MarkedForDeletion)?_entInvoiceComparators:null);
				info.AddValue("_invoiceComparators", ((_invoiceComparators!=null) && (_invoiceComparators.Count>0) && !this.MarkedForDeletion)?_invoiceComparators:null);
				info.AddValue("_invoiceStatusCode", (!this.MarkedForDeletion?_invoiceStatusCode:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PURCHDisputeInvoiceReasonRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'EntInvoiceComparator' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket instance to use to fetch the related entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntInvoiceComparators()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current DirId. On a new entity whose key has not yet been
			// generated, DirId is null, so the filter matches no saved rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvoiceComparatorFields.DirId, null, ComparisonOperator.Equal, this.DirId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'InvoiceComparator' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket instance to use to fetch the related entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceComparators()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceComparatorFields.DirId, null, ComparisonOperator.Equal, this.DirId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'InvoiceStatusCode' to this entity.</summary>
		/// <returns>The IRelationPredicateBucket instance to use to fetch the related entity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceStatusCode()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceStatusCodeFields.SciId, null, ComparisonOperator.Equal, this.SciId));
			// The filter compares against the current SciId value even when no InvoiceStatusCode
			// entity is loaded.
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of the entity this factory is for. Is used by singleton
		/// implementations for example, to supply their embedded factory to a base class.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHDisputeInvoiceReasonEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collectionsqueue, for recursive saving of hierarchical entity graphs</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued too, so every collection keeps its position in the
			// queue.
			collectionsQueue.Enqueue(_entInvoiceComparators);
			collectionsQueue.Enqueue(_invoiceComparators);
		}

		/// <summary>Gets the member entity collections from collectionsqueue, for recursive saving of hierarchical entity graphs</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The order must match AddToMemberEntityCollectionsQueue, and the base class must
			// dequeue its own collections first.
			_entInvoiceComparators = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity>)collectionsQueue.Dequeue();
			_invoiceComparators = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections, therefore needing a save.</summary>
		/// <returns>true if a save is needed for the graph, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated, so touching the
			// getter alone makes the graph save walk it.
			toReturn = toReturn || (_entInvoiceComparators != null);
			toReturn = toReturn || (_invoiceComparators != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, for recursive saving of hierarchical entity graphs</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue telling which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Dequeues must happen in the same order as the Enqueue calls in
			// AddToMemberEntityCollectionsQueue: EntInvoiceComparators first, then
			// InvoiceComparators. Each required flag produces a fresh empty collection, otherwise
			// null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvoiceComparatorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceComparatorEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary with references of the related entities. The dictionary keys are the names of the related members</summary>
		/// <returns>Filled dictionary for use in clone scenarios</returns>
		/// <remarks>The keys in the dictionary are used in the sync logic to specify foreign keys, as well as in the custom routine to override in the partial entity class</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("InvoiceStatusCode", _invoiceStatusCode);
			toReturn.Add("EntInvoiceComparators", _entInvoiceComparators);
			toReturn.Add("InvoiceComparators", _invoiceComparators);
			return toReturn;
		}
		#region Custom Entity code

		/// <summary>Initializes the members of this entity and its possible subtypes, which are marked with LLBLGenProDesignTimeVisible false or with LLBLGenProDataBindingDesignTimeVisible false</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHDisputeInvoiceReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are used as given, while null gets a fresh field set. Dependency
			// injection happens only after Fields and Validator are set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		#endregion


		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PURCHDisputeInvoiceReasonRelations Relations
		{
			// A new relations object is built on every access. Callers should keep a reference
			// instead of reading this in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PURCHDisputeInvoiceReasonRelations(); }
		}

		/// <summary>Dictionary with custom property info, used during construction. First field of key is entity field index, second field of key is property name, value is the attribute</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which indicates to prefetch the EntInvoiceComparator collection the current entity has.</summary>
		/// <returns>Path to use in a fetch or GetMulti</returns>
		/// <remarks>See remarks for GetSingleOrDefault(IPredicate) for more info.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntInvoiceComparators { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvoiceComparatorEntityFactory)))), (IEntityRelation)GetRelationsForField("EntInvoiceComparators")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity, 0, null, null, null, null, "EntInvoiceComparators", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a prefetch path element which indicates to prefetch the InvoiceComparator collection the current entity has.</summary>
		/// <returns>Path to use in a fetch or GetMulti</returns>
		/// <remarks>See remarks for GetSingleOrDefault(IPredicate) for more info.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceComparators { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceComparatorEntityFactory)))), (IEntityRelation)GetRelationsForField("InvoiceComparators")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceComparatorEntity, 0, null, null, null, null, "InvoiceComparators", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a prefetch path element which indicates to prefetch the InvoiceStatusCode entity the current entity has.</summary>
		/// <returns>Path to use in a fetch or GetMulti</returns>
		/// <remarks>See remarks for GetSingleOrDefault(IPredicate) for more info.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceStatusCode { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceStatusCodeEntityFactory)))), (IEntityRelation)GetRelationsForField("InvoiceStatusCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceStatusCodeEntity, 0, null, null, null, null, "InvoiceStatusCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

        /// <summary>Dictionary with custom property info, used during construction. First field of key is the 
        /// property.  The value is a FormatStringAttribute object.</summary>
        [Browsable(false), XmlIgnore()]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

		/// <summary>Dictionary with property custom property info, used during construction. First level key is property name, the value is a Dictionary of custom properties for that property. The value temporary dictionary contains the custom property name as the key, with the value of the custom property.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary with property custom property info, used during construction. First level key is property name, the value is a Dictionary of custom properties for that property. The value temporary dictionary contains the custom property name as the key, with the value of the custom property.</summary>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The DirActive property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.Boolean DirActive
		{
			get { return (System.Boolean)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirActive, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirActive, value); }
		}

		/// <summary>The DirCreatedBy property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.String DirCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirCreatedBy, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirCreatedBy, value); }
		}

		/// <summary>The DirCreatedOn property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.DateTime DirCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirCreatedOn, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirCreatedOn, value); }
		}

		/// <summary>The DirDescription property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.String DirDescription
		{
			get { return (System.String)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirDescription, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirDescription, value); }
		}

		/// <summary>The DirId property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.String DirId
		{
			get { return (System.String)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirId, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirId, value); }
		}

		/// <summary>The DirUpdatedBy property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.String DirUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedBy, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedBy, value); }
		}

		/// <summary>The DirUpdatedOn property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.DateTime DirUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedOn, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedOn, value); }
		}

		/// <summary>The DirUsedBy property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.String DirUsedBy
		{
			get { return (System.String)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirUsedBy, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.DirUsedBy, value); }
		}

		/// <summary>The Rowguid property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>The SciId property of the Entity PURCHDisputeInvoiceReason</summary>
		public virtual System.Int16 SciId
		{
			get { return (System.Int16)GetValue((int)PURCHDisputeInvoiceReasonFieldIndex.SciId, true); }
			set	{ SetValue((int)PURCHDisputeInvoiceReasonFieldIndex.SciId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntInvoiceComparatorEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntInvoiceComparatorEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvoiceComparatorEntity> EntInvoiceComparators
		{
			// The getter creates the collection on first access, so reading it assigns the backing
			// field.
			get { return GetOrCreateEntityCollection<EntInvoiceComparatorEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvoiceComparatorEntityFactory>("PURCHDisputeInvoiceReason", true, false, ref _entInvoiceComparators); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceComparatorEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InvoiceComparatorEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity> InvoiceComparators
		{
			get { return GetOrCreateEntityCollection<InvoiceComparatorEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceComparatorEntityFactory>("PURCHDisputeInvoiceReason", true, false, ref _invoiceComparators); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PURCHDisputeInvoiceReason.InvoiceStatusCode - InvoiceStatusCode.PURCHDisputeInvoiceReasons (m:1)'</summary>
		[Browsable(false)]
		public virtual InvoiceStatusCodeEntity InvoiceStatusCode
		{
			get { return _invoiceStatusCode; }
			set
			{
				// During deserialization the sync is set up directly. The navigator path is not
				// used, so no change notifications or back-references are triggered while the
				// object graph is still incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceStatusCode(value);
				}
				else
				{
					// Outside deserialization the base navigator also keeps the
					// InvoiceStatusCode's PURCHDisputeInvoiceReasons collection in step with this
					// entity.
					SetSingleRelatedEntityNavigator(value, "PURCHDisputeInvoiceReasons", "InvoiceStatusCode", _invoiceStatusCode, true); 
				}
			}
		}

		/// <summary>Returns the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity object is part of entity inheritance as a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The LLBLGenProEntityTypeValue value for this object instance. Which is the current type of this instance in the inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity; }
		}
		/// <summary>Occurs after the entity is fully initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Fires the OnValidationChanged event.</summary>
		public event EventHandler ValidationChanged;

        #region IDataErrorInfo

        private bool _isValid;
        /// <summary>
        /// Gets or sets the value indicating whether this entity is valid.
        /// </summary>
        /// <value>true if this entity is valid; otherwise, false.</value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when the value actually flips. Repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }


        /// <summary>
        /// The rule set starts empty and is filled from elsewhere. When there are no rules,
        /// ValidateThis only reflects errors that were already recorded.
        /// </summary>
        private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<string>>();


        /// <summary>
        /// Indicates if this entity is valid.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {

            // Each rule returns an error message, or null or empty when the value is valid. Only
            // failing rules record a field error and raise PropertyChanged for that field.
            foreach (var errorRule in _validationRules)
            {
                var errorMessage = errorRule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    SetEntityFieldError(errorRule.Key, errorMessage, false);
                    OnPropertyChanged(errorRule.Key);
                }
            }


            // The result depends on every field error recorded on the entity, including errors set
            // through SetRelatedEntityFieldError. It is not limited to the rules that just ran. An
            // entity with no rules and no errors counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #region Audit Fields
        /// <summary>
        /// Sets the audit columns of the entity before save.
        /// </summary>
        private void SetAuditFields()
        {
            // The current-user service is resolved from the service locator on every save, so a
            // container registration must exist before any save is attempted.
            var ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Here these are DirCreatedBy, DirCreatedOn,
            // DirUpdatedBy and DirUpdatedOn.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. A later save of a
                // fetched record leaves DirCreatedBy and DirCreatedOn unchanged.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field at its current value instead of
                        // overwriting it with null.
                        if (ctxUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;

                }



                // Updated fields are stamped on every save, including the first one. A new record
                // therefore gets the same moment in both its Created and Updated fields.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ctxUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
                }
                // DateTime.Now is local server time, not UTC.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;


            }

        }


        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Entity Save logic
        /// <summary>
        /// Method allows for custom logic to be added before the entity is saved. 
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing to true skips stamping entirely. Whatever audit values
            // the caller has set are then saved as they are.
            if (!ByPassAutoAuditing) //Setting used to turn off the SetAuditFields. This could be handy while migrating data. 
                SetAuditFields();

            // Validation runs after the audit fields are stamped, so rules that read the
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn values see the stamped values rather
            // than the values from before the save.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }


                // The message lists every field error, each on its own line, after a fixed
                // heading. The exception aborts the save before any key is generated.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb, this);
            }


            if (IsNew)
            { //generate primary key.

                // Composite keys are left alone because one generated value cannot fill several
                // columns.
                if (PrimaryKeyFields.Count == 1) //can only handle where this is one PK.
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    { //Only attempt to populate if the datatype comes back as string. If this is set to a unique identifier when it comes back the datatype will be .net Guid.
                        //We don't want to override any of these columns.

                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // A key is generated only for a new entity with exactly one primary
                            // key field, of type string, whose value is still null. A value the
                            // caller already set is kept, and a Guid-typed key is never touched.
                            var keyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                    .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides from the entity itself whether it follows the
                            // standard identifier scheme. If it does not, the key stays null and
                            // the save goes ahead without a generated value.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }


        }
        #endregion

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here count toward ValidateThis's result until they are cleared, and they
			// can block a save even when every rule passes.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        #region Nested Types

        /// <summary>
        /// These names must match the strings used in the relation switches and in GetRelatedData.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string InvoiceStatusCode = "InvoiceStatusCode";
			public static readonly string EntInvoiceComparators = "EntInvoiceComparators";
			public static readonly string InvoiceComparators = "InvoiceComparators";
        }
        #endregion
    }
}
