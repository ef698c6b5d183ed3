namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Xml.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.Contracts.Custom.EntityPurchasing;
	using EvraTo.DataServices.Shared.Contracts.Accounts;

	/// <summary>
	/// Entity class which represents the entity 'ENTOrderLine'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ENTOrderLineEntity : CommonEntityBase
	{
		#region Class Member Declarations

        private EntityCollection<ENTSupOrderLineEntity> _eNTSupOrderLines;
        private AccountMasterEntity _accountMaster;
        private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;
        private ENTPurchOrderEntity _eNTPurchOrder;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

        /// <summary>
        /// Fills a new order line from the request data and creates one supplier quote line for
        /// each enquired supplier. Requested and enquired quantities both start at the requested
        /// quantity. Supplier lines are added to any that already exist, so calling this twice on
        /// the same entity duplicates them.
        /// </summary>
        public void SetAddOrderLinesProperties(AddEntityOrderLineDetail orderLineDetail, string accountId,
            string orderEppId, EntityCollection<ENTSupOrderEntity> suppliers, List<string> certificateRequiredEpiIds)
        {
            this.EpiId = orderLineDetail.EpiId;
            
            // The line's own EppId takes precedence, and the order-level value is used only when
            // the line has none.
            this.EppId = orderLineDetail.EppId ?? orderEppId;            
            
            this.AccId = orderLineDetail.AccId;
            this.EolQuantityRequested = orderLineDetail.RequestedQty;
            this.EolQuantityEnquired = orderLineDetail.RequestedQty;
            // This field has three states. It is false when the item is in the
            // certificate-required list, meaning a certificate is expected but not yet received.
            // It is null when the item is not in the list or the list itself is null, meaning no
            // certificate applies. Because the field is nullable, code that reads it must check
            // for null separately from false.
            this.EolCertificateReceived = certificateRequiredEpiIds != null && certificateRequiredEpiIds.Any(x => x == orderLineDetail.EpiId) ? false : (bool?)null;

            this.SetAuxDetails(orderLineDetail.AuxiliaryDetail);

            // With a null or empty supplier collection, no quote lines are created and the order
            // line is saved on its own.
            if (suppliers != null && suppliers.Any())
            {
                foreach (ENTSupOrderEntity enquiredSupplier in suppliers)
                {
                    ENTSupOrderLineEntity supOrderLineEntity = new ENTSupOrderLineEntity();

                    supOrderLineEntity.EsoId = enquiredSupplier.EsoId;
                    supOrderLineEntity.CurId = enquiredSupplier.CurId;
                    supOrderLineEntity.CmpId = enquiredSupplier.CmpId;
                    // Each supplier is asked to quote for the full requested quantity. Currency
                    // and company are copied from that supplier's enquiry header.
                    supOrderLineEntity.EslUnits = orderLineDetail.RequestedQty;

                    // Adding to this collection ties the quote line to this order line, so the two
                    // are saved together and the quote line's EolId follows this line's key.
                    this.ENTSupOrderLines.Add(supOrderLineEntity);
                }
            }
        }

        /// <summary>
        /// Copies the cost-allocation codes onto the line. A null detail leaves every auxiliary
        /// field unchanged rather than clearing it. The mapping between source names and field
        /// names is not one-to-one by name, so each assignment here is the only record of which
        /// source feeds which column.
        /// </summary>
        public void SetAuxDetails(AuxiliaryDetail auxiliaryDetail)
        {
            if (auxiliaryDetail != null)
            {
                this.EolVessel = auxiliaryDetail.EntityVesselId;
                this.EolAuxGen1 = auxiliaryDetail.DepartmentId;
                this.EolAuxGen2 = auxiliaryDetail.EmployeeId;
                this.EolAuxVessel = auxiliaryDetail.GroupId;
                this.EolAuxGen3 = auxiliaryDetail.ProjectId;
                this.EolSeasonal = auxiliaryDetail.ExpenseId;
                this.EolNationality = auxiliaryDetail.Aux7Id;
                this.EolRank = auxiliaryDetail.Aux8Id;
                this.EolAouShortCode = auxiliaryDetail.Aux9Id;
                this.EolHfmc1 = auxiliaryDetail.Hfmc1ShortCode;
                this.EolHfmc3 = auxiliaryDetail.Hfmc3ShortCode;
            }
        }

        /// <summary>
        /// The static tables are built once per type before any instance is created. The instance
        /// properties that expose them share those tables.
        /// </summary>
        static ENTOrderLineEntity()
        {
            SetupCustomPropertyHashtables();
        }

        #region Validation Rules

        /// <summary>
        /// Rules are keyed by field name, so adding a second rule for the same field throws.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();
        #endregion

        /// <summary> Initializes a new instance of the <see cref="ENTOrderLineEntity"/> class.</summary>
		public ENTOrderLineEntity():base("ENTOrderLineEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ENTOrderLineEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTOrderLineEntity(IEntityFields2 fields):base("ENTOrderLineEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ENTOrderLineEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENTOrderLineEntity</param>
		public ENTOrderLineEntity(IValidator validator):base("ENTOrderLineEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ENTOrderLineEntity"/> class for an existing row</summary>
		/// <param name="eolId">PK value for ENTOrderLine which data should be fetched into this ENTOrderLine object</param>
		public ENTOrderLineEntity(System.String eolId):base("ENTOrderLineEntity")
		{
			InitClassEmpty(null, null);
			this.EolId = eolId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="ENTOrderLineEntity"/> class for an existing row, using a custom validator</summary>
		/// <param name="eolId">PK value for ENTOrderLine which data should be fetched into this ENTOrderLine object</param>
		/// <param name="validator">The custom validator object for this ENTOrderLineEntity</param>
		///
		public ENTOrderLineEntity(System.String eolId, IValidator validator):base("ENTOrderLineEntity")
		{
			InitClassEmpty(validator, null);
			this.EolId = eolId;
		}

		/// <summary> Initializes a new instance of the <see cref="ENTOrderLineEntity"/> class using serialization. </summary>
		/// <param name="info">The SerializationInfo with the information to deserialize in.</param>
		/// <param name="context">Streaming context used for the deserialization.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ENTOrderLineEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            // Serialization bypasses field initializers, so the rule dictionary has to be created
            // here. Without this line, ValidateThis would throw on a deserialized entity.
            _validationRules =
                new Dictionary<string, Func<string>>();
            // In Fast mode the related entities are not written by GetObjectData, so none are read
            // back here either. Both methods must test the same condition, or the reads will not
            // match what was written.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._eNTSupOrderLines = (EntityCollection<ENTSupOrderLineEntity>)info.GetValue("_eNTSupOrderLines", typeof(EntityCollection<ENTSupOrderLineEntity>));
				this._accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// The save handler is attached again after deserialization because event
					// subscriptions do not survive the round trip. Without it, saving a related
					// entity would not update this line's foreign key.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(_eNTPURCHINVENTORY!=null)
				{
					_eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(_eNTPurchOrder!=null)
				{
					_eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs only after every related member has been restored, because it depends
				// on them being present.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. This can be used to cascade the change to other related entities</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			// When a foreign key field is changed directly, the matching navigator is dropped so
			// it cannot point at an entity the key no longer names. CoyId and EpoOrderNo together
			// form the key of the purchase order, so changing either one detaches the order.
			switch((ENTOrderLineFieldIndex)fieldIndex)
			{
				case ENTOrderLineFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case ENTOrderLineFieldIndex.CoyId:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case ENTOrderLineFieldIndex.EpiId:
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				case ENTOrderLineFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets related entity property to a specific entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "ENTPURCHINVENTORY":
					this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				case "ENTSupOrderLines":
					// The prefetch path adds to the collection rather than replacing it. Fetched
					// rows are therefore appended to any lines already held in memory.
					this.ENTSupOrderLines.Add((ENTSupOrderLineEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity which requires loading by name. This method is used by the LLBLGenProRuntimeConfiguration to load relations which are mapped onto fields in EntityFields of this entity. This method should not be used to get the relations of this
		/// entity to other entities.</summary>
		/// <param name="fieldName">Fieldname to get relations for</param>
		/// <remarks>Used by the generated code</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ENTOrderLineEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity which requires loading by name. This method is used by ENTOrderLineEntity instances AND the entityfactory of this entity to load entities which are mapped on fields. This method should not be used to get the relations of this
		/// entity to other entities. (therefore internal)</summary>
		/// <param name="fieldName">Fieldname to get relations for</param>
		/// <remarks>Used by the entity factory of this entity and the entity instances of this entity</remarks>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{		
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ENTPURCHINVENTORY":
					toReturn.Add(Relations.ENTPURCHINVENTORYEntityUsingEpiId);
					break;
				case "ENTPurchOrder":
					// The order relation joins on both CoyId and EpoOrderNo. Matching on only one
					// of them could link this line to an order in another company.
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTSupOrderLines":
					toReturn.Add(Relations.ENTSupOrderLineEntityUsingEolId);
					break;
				default:
					break;
			}
			return toReturn;
			}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// 			/// will check if the entity has any one way relation</summary>
		/// <param name="propertyName">Name of the property which maps onto the relation to check.</param>
		/// <remarks>Is used by DataAccessAdapter code if active context is set.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationToCheck = 0;
			switch(propertyName)
			{
				case null:
					// relationToCheck is always 0, so this result depends only on the base class.
					return ((relationToCheck > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}		
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by DataAccessAdapter.FetchEntityCollection recursive fetch routine</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
				case "ENTSupOrderLines":
					this.ENTSupOrderLines.Add((ENTSupOrderLineEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset, or the name of the property directly.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "ENTPURCHINVENTORY":
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "ENTPurchOrder":
					DesetupSyncENTPurchOrder(false, true);
					break;
				case "ENTSupOrderLines":
					base.PerformRelatedEntityRemoval(this.ENTSupOrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by properties of this instance.</summary>
		/// <returns>IList with all referenced entities of this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, so nothing is saved before this entity because of this
			// method.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this instance.</summary>
		/// <returns>IList with all referencing entities of this instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The account, the inventory item and the order are on the one side of their
			// relations. They are saved before this line so that its foreign keys already exist.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			if(_eNTPurchOrder!=null)
			{
				toReturn.Add(_eNTPurchOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all directly referenced entity collections with their field data. This method must return all contained entities, on
		/// 			/// which recursive save/fetch tasks have to be executed. This method is used by the general save code, inside CommonEntityBase</summary>
		/// <returns>IList with all referenced entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ENTSupOrderLines);
			return toReturn;
		}
		
		/// <summary>Populate the object with data through serialization.</summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Related data is dropped from the stream when the entity is marked for deletion.
                // An empty supplier-line collection is written as null, so after deserialization
                // it is recreated empty when first read.
                info.AddValue("_eNTSupOrderLines", ((_eNTSupOrderLines!=null) && (_eNTSupOrderLines.Count>0) && !this.MarkedForDeletion)?_eNTSupOrderLines:null);
                info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
                info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
                info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
            }
            base.GetObjectData(info, context);
		}

				/// <summary>Gets all relations of this entity, stored in a collection.</summary>
		/// <returns>all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderLineRelations().GetAllRelations();
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoENTSupOrderLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTSupOrderLineFields.EolId, null, ComparisonOperator.Equal, this.EolId));
			return bucket;
		}
		
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}
		
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return bucket;
		}
		
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this line's current CoyId and EpoOrderNo. If either is null, the
			// predicate compares with null and may match no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}
		
	
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects related to this entity and is used
		/// 			/// during fetches of entity graphs.</summary>
		/// <remarks>The factory is exposed through the Relations class for use with prefetch paths</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
            return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderLineEntityFactory));
		}

		#region Custom ENTOrderLineEntity code

		/// <summary>Adds all member entity collections to the queue specified, for recursive prefetch path fetching. This method is used by the FetchPathPrefetch workers.
		/// 			/// 			/// It will add all member entity collections, related MiddleMan and TargetSides.</summary>
		/// <param name="collectionsQueue">the queue to enqueue the collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, and both must follow the base class's own
			// entries. A mismatch would assign the wrong collection.
			collectionsQueue.Enqueue(this._eNTSupOrderLines);
		}

		/// <summary>Fills all member collections from the queue specified, for recursive prefetch path fetching. This method is used by the FetchPathPrefetch workers.
		/// 			/// It will fill all member entity collections, related MiddleMan and TargetSides.</summary>
		/// <param name="collectionsQueue">the queue to dequeue the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_eNTSupOrderLines = (EntityCollection<ENTSupOrderLineEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections, i.e. information is available
		/// 			/// to perform prefetch path fetches on this sub-graph. This method is used by the DataAccessAdapter to determine if the prefetch
		/// 			/// path passed in to FetchEntityCollection does fit to the hierarchy of the entity.</summary>
		/// <returns>true if this entity has member entity collections, otherwise false
		/// <see cref="AddToMemberEntityCollectionsQueue"/>
		/// <see cref="GetFromMemberEntityCollectionsQueue"/></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_eNTSupOrderLines != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue fit for use in a prefetch fetch action</summary>
		/// <param name="collectionsQueue">the queue to enqueue created entity collections into</param>
		/// <param name="requiredQueue">Queue holding booleans which have to be dequeued to get the information whether the entity collection enqueued with it has to be created</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue for each collection. A false flag enqueues
			// null, which keeps the two queues aligned position by position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTSupOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTSupOrderLineEntityFactory))) : null);
		}

		/// <summary>Returns a dictionary of all related data available in the current object graph.</summary>
		/// <returns>IDictionary with the related data indexed by name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ENTPURCHINVENTORY", _eNTPURCHINVENTORY);
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			toReturn.Add("ENTSupOrderLines", _eNTSupOrderLines);
			return toReturn;
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        /// <summary> Sets up custom property hashtables. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AccId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CoyId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolAouShortCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolAuxGen1", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolAuxGen2", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolAuxGen3", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolAuxVessel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolCertificateReceived", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolDamagedQuantity", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolDamagedQuantityRemarks", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolDateReceived", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolHfmc1", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolHfmc3", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolIncorrectItem", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolItemDamaged", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolLineNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolNationality", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolNotes", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolPackingQuality", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolPartsUsedQty", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolPoorQuality", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolQuantityCancelled", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolQuantityEnquired", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolQuantityOrdered", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolQuantityReceived", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolQuantityRequested", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolRank", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolReceivedUnitPrice", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolRob", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolSeasonal", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolSerialNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolTotalReceivedAmount", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EolVessel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EpiId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EppId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsoId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		#region AccountMaster Desync Setup

		/// <summary>Desynchronizes the sync setup with the AccountMaster entity when the entity was set using a setup sync and the target entity is saved.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity that a setup sync has stopped, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsubscribes from the account, optionally resets AccId, and clears the reference.
			// Clearing the reference afterwards means a later SetupSync always sees a change.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderLineRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "ENTOrderLines", resetFKFields, new int[] { (int)ENTOrderLineFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>Sets the Actual property with an entity that is sync, maintaining item synchronization information for both entities (Actual and Candidate)</summary>
		/// <param name="relatedEntity">The entity that is to be assigned to the Actual property</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing, which avoids unhooking and
			// re-hooking the same handler.
			if(_accountMaster!=relatedEntity)
			{		
				// The previous account is detached, and its key reset, before the new one is
				// hooked. This stops the old entity's save events from overwriting AccId.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderLineRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{ 
			string propertyName = e.PropertyName;
			switch(propertyName)
			{ 
				default: 
					break;   
			} 
		}
		#endregion

		#region ENTPURCHINVENTORY Desync Setup

		/// <summary>Desynchronizes the sync setup with the ENTPURCHINVENTORY entity when the entity was set using a setup sync and the target entity is saved.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity that a setup sync has stopped, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderLineRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, signalRelatedEntity, "ENTOrderLines", resetFKFields, new int[] { (int)ENTOrderLineFieldIndex.EpiId } );
			_eNTPURCHINVENTORY = null;
		}
		
		/// <summary>Sets the Actual property with an entity that is sync, maintaining item synchronization information for both entities (Actual and Candidate)</summary>
		/// <param name="relatedEntity">The entity that is to be assigned to the Actual property</param>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			if(_eNTPURCHINVENTORY!=relatedEntity)
			{		
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderLineRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTPURCHINVENTORYPropertyChanged(object sender, PropertyChangedEventArgs e)
		{ 
			string propertyName = e.PropertyName;
			switch(propertyName)
			{ 
				default: 
					break;   
			} 
		}
		#endregion

		#region ENTPurchOrder Desync Setup

		/// <summary>Desynchronizes the sync setup with the ENTPurchOrder entity when the entity was set using a setup sync and the target entity is saved.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity that a setup sync has stopped, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The purchase order owns two key fields, and both are reset when the order is
			// detached.
			this.PerformDesetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderLineRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "ENTOrderLines", resetFKFields, new int[] { (int)ENTOrderLineFieldIndex.CoyId, (int)ENTOrderLineFieldIndex.EpoOrderNo } );
			_eNTPurchOrder = null;
		}
		
		/// <summary>Sets the Actual property with an entity that is sync, maintaining item synchronization information for both entities (Actual and Candidate)</summary>
		/// <param name="relatedEntity">The entity that is to be assigned to the Actual property</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			if(_eNTPurchOrder!=relatedEntity)
			{		
				DesetupSyncENTPurchOrder(true, true);
				_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderLineRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTPurchOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{ 
			string propertyName = e.PropertyName;
			switch(propertyName)
			{ 
				default: 
					break;   
			} 
		}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTOrderLineEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When a field set is passed in, it is used as is, and fresh fields are created only
			// for a null argument.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTOrderLineRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new ENTOrderLineRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection for prefetching the related element 'ENTSupOrderLine' to this entity. Uses an outer-join.</summary>
        /// <returns>Prefetch path element for related entity.</returns>
        /// <remarks>See remarks for the relation this method is representing (ENTOrderLineEntity.ENTOrderLine_ENTSupOrderLine).</remarks>
        /// <example>See .chm Help files for examples on how to use this method.</example>
        /// <example>See .chm Help files for a description on how the paging code exploits this method.</example>
        public static IPrefetchPathElement2 PrefetchPathENTSupOrderLines { get { return new PrefetchPathElement2(new EntityCollection<ENTSupOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTSupOrderLineEntityFactory))),	(IEntityRelation)GetRelationsForField("ENTSupOrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderLineEntity, 0, null, null, null, null, "ENTSupOrderLines", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection for prefetching the related element 'AccountMaster' to this entity. Uses an outer-join.</summary>
        /// <returns>Prefetch path element for related entity.</returns>
        /// <remarks>See remarks for the relation this method is representing (ENTOrderLineEntity.AccountMaster_ENTOrderLine_FK1).</remarks>
        /// <example>See .chm Help files for examples on how to use this method.</example>
        /// <example>See .chm Help files for a description on how the paging code exploits this method.</example>
        public static IPrefetchPathElement2 PrefetchPathAccountMaster { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))),	(IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection for prefetching the related element 'ENTPURCHINVENTORY' to this entity. Uses an outer-join.</summary>
        /// <returns>Prefetch path element for related entity.</returns>
        /// <remarks>See remarks for the relation this method is representing (ENTOrderLineEntity.Inventory_ENTOrderLine_FK1).</remarks>
        /// <example>See .chm Help files for examples on how to use this method.</example>
        /// <example>See .chm Help files for a description on how the paging code exploits this method.</example>
        public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))),	(IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a prefetch path element which can be used by a IEntityCollection for prefetching the related element 'ENTPurchOrder' to this entity. Uses an outer-join.</summary>
        /// <returns>Prefetch path element for related entity.</returns>
        /// <remarks>See remarks for the relation this method is representing (ENTOrderLineEntity.ENTPurchOrder_ENTOrderLine).</remarks>
        /// <example>See .chm Help files for examples on how to use this method.</example>
        /// <example>See .chm Help files for a description on how the paging code exploits this method.</example>
        public static IPrefetchPathElement2 PrefetchPathENTPurchOrder { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))),	(IEntityRelation)GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Gets the custom properties for this entity type.</summary>
        [Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTOrderLineEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <returns>Name-Value pairs of customproperties per field name.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTOrderLineEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.AccId field.</summary>
		public virtual System.String AccId
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.AccId, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.AccId, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.CoyId field.</summary>
		public virtual System.String CoyId
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.CoyId, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolAouShortCode field.</summary>
		public virtual System.String EolAouShortCode
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolAouShortCode, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolAouShortCode, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolAuxGen1 field.</summary>
		public virtual System.String EolAuxGen1
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolAuxGen1, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolAuxGen1, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolAuxGen2 field.</summary>
		public virtual System.String EolAuxGen2
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolAuxGen2, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolAuxGen2, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolAuxGen3 field.</summary>
		public virtual System.String EolAuxGen3
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolAuxGen3, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolAuxGen3, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolAuxVessel field.</summary>
		public virtual System.String EolAuxVessel
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolAuxVessel, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolAuxVessel, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolCertificateReceived field.</summary>
		public virtual System.Nullable<System.Boolean> EolCertificateReceived
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)ENTOrderLineFieldIndex.EolCertificateReceived, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolCertificateReceived, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolCreatedBy field.</summary>
		public virtual System.String EolCreatedBy
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolCreatedBy, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolCreatedOn field.</summary>
		public virtual System.DateTime EolCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)ENTOrderLineFieldIndex.EolCreatedOn, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolDamagedQuantity field.</summary>
		public virtual System.Nullable<System.Int32> EolDamagedQuantity
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolDamagedQuantity, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolDamagedQuantity, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolDamagedQuantityRemarks field.</summary>
		public virtual System.String EolDamagedQuantityRemarks
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolDamagedQuantityRemarks, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolDamagedQuantityRemarks, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolDateReceived field.</summary>
		public virtual System.Nullable<System.DateTime> EolDateReceived
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTOrderLineFieldIndex.EolDateReceived, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolDateReceived, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolDeleted field.</summary>
		public virtual System.Boolean EolDeleted
		{ 
			get { return (System.Boolean)GetValue((int)ENTOrderLineFieldIndex.EolDeleted, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolDeleted, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolHfmc1 field.</summary>
		public virtual System.String EolHfmc1
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolHfmc1, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolHfmc1, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolHfmc3 field.</summary>
		public virtual System.String EolHfmc3
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolHfmc3, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolHfmc3, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolId field.</summary>
		public virtual System.String EolId
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolId, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolId, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolIncorrectItem field.</summary>
		public virtual System.Boolean EolIncorrectItem
		{ 
			get { return (System.Boolean)GetValue((int)ENTOrderLineFieldIndex.EolIncorrectItem, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolIncorrectItem, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolItemDamaged field.</summary>
		public virtual System.Boolean EolItemDamaged
		{ 
			get { return (System.Boolean)GetValue((int)ENTOrderLineFieldIndex.EolItemDamaged, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolItemDamaged, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolLineNo field.</summary>
		public virtual System.Nullable<System.Int32> EolLineNo
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolLineNo, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolLineNo, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolNationality field.</summary>
		public virtual System.String EolNationality
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolNationality, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolNationality, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolNotes field.</summary>
		public virtual System.String EolNotes
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolNotes, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolNotes, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolPackingQuality field.</summary>
		public virtual System.Nullable<System.Int32> EolPackingQuality
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolPackingQuality, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolPackingQuality, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolPartsUsedQty field.</summary>
		public virtual System.Nullable<System.Int32> EolPartsUsedQty
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolPartsUsedQty, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolPartsUsedQty, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolPoorQuality field.</summary>
		public virtual System.Boolean EolPoorQuality
		{ 
			get { return (System.Boolean)GetValue((int)ENTOrderLineFieldIndex.EolPoorQuality, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolPoorQuality, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolQuantityCancelled field.</summary>
		public virtual System.Nullable<System.Int32> EolQuantityCancelled
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolQuantityCancelled, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolQuantityCancelled, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolQuantityEnquired field.</summary>
		public virtual System.Nullable<System.Int32> EolQuantityEnquired
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolQuantityEnquired, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolQuantityEnquired, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolQuantityOrdered field.</summary>
		public virtual System.Nullable<System.Int32> EolQuantityOrdered
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolQuantityOrdered, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolQuantityOrdered, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolQuantityReceived field.</summary>
		public virtual System.Nullable<System.Int32> EolQuantityReceived
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolQuantityReceived, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolQuantityReceived, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolQuantityRequested field.</summary>
		public virtual System.Nullable<System.Int32> EolQuantityRequested
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolQuantityRequested, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolQuantityRequested, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolRank field.</summary>
		public virtual System.String EolRank
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolRank, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolRank, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolReceivedUnitPrice field.</summary>
		public virtual System.Nullable<System.Decimal> EolReceivedUnitPrice
		{ 
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTOrderLineFieldIndex.EolReceivedUnitPrice, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolReceivedUnitPrice, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolRob field.</summary>
		public virtual System.Nullable<System.Int32> EolRob
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTOrderLineFieldIndex.EolRob, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolRob, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolSeasonal field.</summary>
		public virtual System.String EolSeasonal
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolSeasonal, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolSeasonal, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolSerialNumber field.</summary>
		public virtual System.String EolSerialNumber
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolSerialNumber, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolSerialNumber, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolTotalReceivedAmount field.</summary>
		public virtual System.Nullable<System.Decimal> EolTotalReceivedAmount
		{ 
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTOrderLineFieldIndex.EolTotalReceivedAmount, false); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolTotalReceivedAmount, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolUpdatedBy field.</summary>
		public virtual System.String EolUpdatedBy
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolUpdatedBy, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolUpdatedOn field.</summary>
		public virtual System.DateTime EolUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)ENTOrderLineFieldIndex.EolUpdatedOn, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EolVessel field.</summary>
		public virtual System.String EolVessel
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EolVessel, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EolVessel, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EpiId field.</summary>
		public virtual System.String EpiId
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EpiId, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EpiId, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EpoOrderNo field.</summary>
		public virtual System.String EpoOrderNo
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EpoOrderNo, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.EppId field.</summary>
		public virtual System.String EppId
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.EppId, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.EppId, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.PsoId field.</summary>
		public virtual System.String PsoId
		{ 
			get { return (System.String)GetValue((int)ENTOrderLineFieldIndex.PsoId, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.PsoId, value); }
		}

		/// <summary>Gets / sets the value of the ENTOrderLineEntity.Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)ENTOrderLineFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTOrderLineFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets related entity of type 'ENTSupOrderLineEntity' which has a 1:n relation with this entity. The cardinality value of this property is 1:n.</summary>
		[ TypeContainedAttribute(typeof(ENTSupOrderLineEntity))]
        public virtual EntityCollection<ENTSupOrderLineEntity> ENTSupOrderLines
		{
			// The collection is created on first read. Reading this property therefore makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<ENTSupOrderLineEntity, ENTSupOrderLineEntityFactory>("ENTOrderLine", true, false, ref _eNTSupOrderLines); }
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has a 1:1 relation with this entity.</summary>		
		[Browsable(false)]
        public virtual AccountMasterEntity AccountMaster
		{
			get	{ return _accountMaster; }
			set
			{
				// While deserializing, the navigator is wired directly without the usual reference
				// checks, because the other side may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the framework, which also
					// updates the account's ENTOrderLines collection and copies AccId.
					SetSingleRelatedEntityNavigator(value, "ENTOrderLines", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which has a 1:1 relation with this entity.</summary>		
		[Browsable(false)]
        public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get	{ return _eNTPURCHINVENTORY; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTOrderLines", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENTPurchOrderEntity' which has a 1:1 relation with this entity.</summary>		
		[Browsable(false)]
        public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get	{ return _eNTPurchOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					// Setting the order copies both CoyId and EpoOrderNo from it.
					SetSingleRelatedEntityNavigator(value, "ENTOrderLines", "ENTPurchOrder", _eNTPurchOrder, true);
				}
			}
		}

		/// <summary>Returns true if the Entity where this interface is defined in is an Entity which represents a subtype of another entity. If so, it is a subtype of the Entity defined
		/// in the property InheritsFrom.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the Entity where this interface is defined in is an Entity which represents a subtype of another entity. If so, it is a subtype of the Entity defined
		/// in the property InheritsFrom.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the Entity Type value for this entity. This is one of the values of the enum ENTOrderLineEntityType.</summary>
        [Browsable(false), XmlIgnore]        
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ENTOrderLineEntity; }
		}

		#region Custom Entity event subscriptions

		/// <summary>
		/// Called when entity initialisation has completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Occurs when [validation changed].
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this orderline entity is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid order line entity; otherwise, <c>false</c>.
        /// </value>
        private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            // The event fires only on a real change, so setting the same value twice raises it
            // once.
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

	    /// <summary>
	    /// Runs every rule registered in _validationRules. A rule reports a failure by returning a
	    /// non-empty string, which is recorded as the error for the field named by its key. The set
	    /// of rules starts out empty, so with no rules added the result depends only on errors
	    /// already recorded. No error is ever cleared here, so once an error is set it keeps
	    /// failing validation until something else removes it.
	    /// </summary>
	    public bool ValidateThis()
	    {
	        foreach (KeyValuePair<string, Func<string>> rulePair in _validationRules)
	        {
	            string result = rulePair.Value();

	            if (!string.IsNullOrEmpty(result))
	            {
	                SetEntityFieldError(rulePair.Key, result, false);
	                // Raising the change event for the field lets bound UI that reads
	                // IDataErrorInfo pick up the new error.
	                OnPropertyChanged(rulePair.Key);
	            }
	        }

	        // A null dictionary and an empty dictionary both mean that no error is recorded.
	        IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

	        return IsValidEntity;
	    }


        /// <summary>
        /// Stamps audit fields by matching name suffixes, so any field whose name ends in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, whatever comes before the
        /// suffix. The two Created fields are written only while the entity is new, which keeps
        /// them fixed after the first insert. The two Updated fields are written on every save,
        /// including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every call. A save that has
            // no registered IContextUserService fails at this point, even when no audit field
            // would be changed.
            IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldname in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing CreatedBy value is kept
                        // instead of being cleared. The current user is fetched again for the
                        // assignment, so the check and the assignment make two separate calls.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;

                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
	    /// Runs before every save in this order: audit stamps, then validation, then key
	    /// generation. Stamping comes first so that any rule reading the audit fields sees the
	    /// values about to be written. An invalid entity throws before a key is generated, so a
	    /// rejected new row never takes up a generated key. Setting ByPassAutoAuditing leaves the
	    /// audit fields exactly as the caller set them.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis adds the errors from its own rules to any field errors already
            // recorded, for example through SetRelatedEntityFieldError. The save is therefore
            // refused whenever any field error is present, including ones not raised by the rules.
            if (!ValidateThis())
            {
                StringBuilder errorMessages = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(fieldError.Value);
                    }
                }
                // The message is a fixed heading followed by one error text per line. Field names
                // are not included, so each error text should identify its own field. Throwing
                // here aborts the save of this entity.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages, this);
            }

            // A key is generated only when four conditions all hold: the entity is new, the
            // primary key has exactly one field, that field is a string, and it is still null. An
            // empty string counts as a value and is kept. A key the caller sets before saving is
            // never replaced.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator itself decides whether this entity takes a generated
                            // key. If it declines, the key stays null and the insert goes ahead
                            // without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets other code mark a field of this entity as invalid and notify bindings. The error
        /// stays in place, so the next ValidateThis, and any save, will fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		#region Included Code

		#region Entity / Enumeration Naming

		/// <summary>
		/// Central class for the names of the related entity / field names which can be passed to the
		/// SetRelatedEntity method.
		/// </summary>
		public static class MemberNames
		{			
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			
			/// <summary>Member name ENTPURCHINVENTORY</summary>
			public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";
			
			/// <summary>Member name ENTPurchOrder</summary>
			public static readonly string ENTPurchOrder = "ENTPurchOrder";
			
			/// <summary>Member name ENTSupOrderLines</summary>
			public static readonly string ENTSupOrderLines = "ENTSupOrderLines";
		}
		#endregion
		#endregion
	
	}
}
