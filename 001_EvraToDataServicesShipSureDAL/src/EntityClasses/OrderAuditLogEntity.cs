namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Enumerations.Common;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Contracts.Common;
	using EvraTo.DataServices.Shared.Enumerations.Vessel;

	/// <summary>Entity class which represents the entity 'OrderAuditLog'.<br/><br/></summary>
	[Serializable]
	public class OrderAuditLogEntity : CommonEntityBase
	{
		private string _userId;
		private string _roleId;
		private PurchorderEntity _purchorder;
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private bool _isValid;

		/// <summary>
		/// Sets the authorise order log properties.
		/// </summary>
		/// <param name="_orderAuthorisationDetail">The _order authorisation detail.</param>
		/// <param name="eventType">Type of the event.</param>
		/// <param name="eventMessage">The event message.</param>
		public void SetAuthoriseOrderLogProperties(OrderAuthorisationEntity _orderAuthorisationDetail, OrderAuditLogEventType eventType, string eventMessage)
        {
            // Unlike SetLogProperties, this method does not set OalUpdatedBy or OalUpdatedOn.
            // Those are left to the audit stamping at save time.
            CoyId = _orderAuthorisationDetail.CoyId;
            OrdOrderNo = _orderAuthorisationDetail.OrdOrderNo;
            OalUpdatedUtc = DateTime.UtcNow;
            // Event text is cut to its first 250 characters. A 300-character message keeps
            // characters 0 to 249. A null eventMessage throws here.
            OalEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
            AetId = eventType;
            // The role comes from the authorisation record rather than from the context user.
            RoleIdentifier = _orderAuthorisationDetail.Roleidentifier;
        }

		/// <summary>
		/// Sets the log properties.
		/// </summary>
		/// <param name="accountingCompanyId">The accounting company id.</param>
		/// <param name="purchaseOrderNumber">The purchase order number.</param>
		/// <param name="eventType">Type of the event.</param>
		/// <param name="eventMessage">The event message.</param>
		public void SetLogProperties(string accountingCompanyId, string purchaseOrderNumber, OrderAuditLogEventType eventType, string eventMessage)
        {
            CoyId = accountingCompanyId;
            OrdOrderNo = purchaseOrderNumber;
            OalUpdatedUtc = DateTime.UtcNow;
            OalEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
            AetId = eventType;

            // On the bypass path the updater is fixed to "XFER" and the role to the constant
            // identifier, because SetAuditFields will not run at save time.
            if (ByPassAutoAuditing)
            {
                OalUpdatedBy = "XFER";
                // OalUpdatedOn uses local time, while OalUpdatedUtc above uses UTC.
                OalUpdatedOn = DateTime.Now;
                RoleIdentifier = "GLAS00000005";
            }
            else
            {
                // The role is resolved from the user's PrimaryRole when it has a non-blank RoleId,
                // otherwise from the first role. A user with no roles leaves RoleIdentifier
                // unchanged.
                IContextUserService _userService = ServiceLocator.Current.GetInstance<IContextUserService>();
                if (_userService != null)
                {
                    IUser currentUser = _userService.GetCurrentUser();

                    if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
                    {
                        RoleIdentifier = currentUser.PrimaryRole == null || string.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId) ? currentUser.Roles.First().RoleId : currentUser.PrimaryRole.RoleId;
                    }
                }
            }
        }

		/// <summary>
		/// Sets the orderline log properties.
		/// </summary>
		/// <param name="coyId">The coy id.</param>
		/// <param name="orderNo">The order no.</param>
		/// <param name="eventType">Type of the event.</param>
		/// <param name="eventMessage">The event message.</param>
		/// <param name="orderLineId">The order line id.</param>
		/// <param name="receivedQuantity">The received quantity.</param>
		/// <param name="portId">The port id.</param>
		/// <param name="receivedDate">The received date.</param>
		public void SetOrderlineLogProperties(string coyId, string orderNo, OrderAuditLogEventType eventType, string eventMessage, string orderLineId, int receivedQuantity, string portId, DateTime receivedDate, int? damagedQty, string damagedQtyReason)
        {
            // Runs the shared logic first, so the event text, times and role are set before the
            // line-specific fields.
            SetLogProperties(coyId, orderNo, eventType, eventMessage);

            OalSourceId = orderLineId;
            OalReceivedQty = receivedQuantity;
            PrtId = portId;
            OalReceivedDate = receivedDate;
            // Order-line entries are always tagged with the ShipSure source key.
            MlaIdSource = EnumsHelper.GetKeyValue(OrderAuditLogSource.ShipSure);
            OalDamagedQuantity = damagedQty;
            OalDamagedQuantityRemarks = damagedQtyReason;
        }

		/// <summary>
		/// Sets the log properties.
		/// </summary>
		/// <param name="accountingCompanyId">The accounting company id.</param>
		/// <param name="purchaseOrderNumber">The purchase order number.</param>
		/// <param name="eventType">Type of the event.</param>
		/// <param name="eventMessage">The event message.</param>
		/// <param name="userId">The user id.</param>
		/// <param name="roleId">The role id.</param>
		public void SetLogProperties(string accountingCompanyId, string purchaseOrderNumber, OrderAuditLogEventType eventType, string eventMessage, string userId, string roleId)
		{
			// These are stored before the base overload runs and are only applied at save time by
			// SetCustomAuditFields, and only when ByPassAutoAuditing is false.
			this._userId = userId;
			this._roleId = roleId;
			SetLogProperties(accountingCompanyId, purchaseOrderNumber, eventType, eventMessage);
		}

        /// <summary>
        /// Unlike the four-argument overload, this looks up the context user only when
        /// ByPassAutoAuditing is true, and it never sets RoleIdentifier to the constant. When
        /// auditing is not bypassed, no role is set here. isB2bUser is not read.
        /// </summary>
        public void SetLogProperties(string accountingCompanyId, string purchaseOrderNumber, OrderAuditLogEventType eventType, string eventMessage, bool isB2bUser = false)
        {
            CoyId = accountingCompanyId;
            OrdOrderNo = purchaseOrderNumber;
            OalUpdatedUtc = DateTime.UtcNow;
            // Truncated to 250 characters. A null message throws, as in the other overloads.
            OalEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
            AetId = eventType;

            if (ByPassAutoAuditing)
            {
                OalUpdatedBy = "XFER";
                OalUpdatedOn = DateTime.Now;
                IContextUserService _userService = ServiceLocator.Current.GetInstance<IContextUserService>();
                if (_userService != null)
                {
                    IUser currentUser = _userService.GetCurrentUser();

                    if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
                    {
                        RoleIdentifier = currentUser.PrimaryRole == null || string.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId) ? currentUser.Roles.First().RoleId : currentUser.PrimaryRole.RoleId;
                    }
                }
            }
        }

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary>
		/// Initializes static members of the <see cref="OrderAuditLogEntity"/> class.
		/// </summary>
		static OrderAuditLogEntity()
		{
			// Runs once per type. The per-field dictionaries are left empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OrderAuditLogEntity"/> class.
		/// </summary>
		public OrderAuditLogEntity():base("OrderAuditLogEntity")
		{
			// Every constructor goes through InitClassEmpty, so field creation and dependency
			// injection happen in the same order.
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrderAuditLogEntity"/> class
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used by generated code.</remarks>
		public OrderAuditLogEntity(IEntityFields2 fields):base("OrderAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OrderAuditLogEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this OrderAuditLogEntity</param>
		public OrderAuditLogEntity(IValidator validator):base("OrderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="OrderAuditLogEntity"/> class
		/// </summary>
		/// <param name="oalId">PK value for OrderAuditLog which data should be fetched into this OrderAuditLog object</param>
		public OrderAuditLogEntity(System.String oalId):base("OrderAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value and does not fetch anything. An adapter fetch must
			// follow.
			this.OalId = oalId;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="OrderAuditLogEntity"/> class
		/// </summary>
		/// <param name="oalId">PK value for OrderAuditLog which data should be fetched into this OrderAuditLog object</param>
		/// <param name="validator">The custom validator object for this OrderAuditLogEntity</param>
		public OrderAuditLogEntity(System.String oalId, IValidator validator):base("OrderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.OalId = oalId;
		}
		/// <summary>
		/// Protected constructor, for (de)serialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are rebuilt empty after deserialization, because delegates are
			// not carried in the serialized data.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written only outside Fast optimization. This read must mirror
			// GetObjectData, or the GetValue names will not be found.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					_purchorder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all three related references are restored, so the fixup can see
				// them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		#endregion
			
		/// <summary>Performs the desync setup when a FK field is changed. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{ 
			// Changing a foreign-key field drops the related entity it no longer matches. CoyId
			// and OrdOrderNo together form the Purchorder key, so changing either one detaches
			// Purchorder. OalUpdatedBy is the UserDetail key.
			switch((OrderAuditLogFieldIndex)fieldIndex)
			{
				case OrderAuditLogFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case OrderAuditLogFieldIndex.OalUpdatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case OrderAuditLogFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				case OrderAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding and by the framework.</remarks>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property of this entity containing the related Entity object</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// An unknown field name gives an empty collection. The PrefetchPath properties index [0]
		/// and would throw for such a name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Purchorder":
					toReturn.Add(OrderAuditLogEntity.Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				case "Role":
					toReturn.Add(OrderAuditLogEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetail":
					toReturn.Add(OrderAuditLogEntity.Relations.UserDetailEntityUsingOalUpdatedBy);
					break;
				default:
					break;
			}

			return toReturn;
		}
		
		/// <summary>Checks the OneWay relations for the name of the property passed, and if found returns true otherwise false.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property containing the related Entity object</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property containing the related Entity object</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b> it will signal the related entity (if available) that it's many-to-one collection has to be refetched</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references to entities of other types, where the entities of the other types have a reference to the current type. (many-to-one or 1:1)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references to entities of other types, where the current type has a reference to the other types. (1:1 or m:1)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections with a 1:n relation with this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>
		/// Private method used for serialization. Completes the deserialization process by setting all RelatedEntity properties of all directly related entities.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion. Null
				// is written in its place.
				info.AddValue("_purchorder", (!this.MarkedForDeletion?_purchorder:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				
				
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, as well as the relations of its subtypes, if any</summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override  List<IEntityRelation> GetAllRelations()
		{
			return new OrderAuditLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new related entity RelationPredicateBucket instance for fetching the related entity when the property PurchorderEntity is accessed. Use this method, combined with PrefetchPath to specify prefetch paths for queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// add parameterized relation references (FieldCompareValuePredicate expressions) to the bucket
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return bucket;
		}

		/// <summary>Creates a new related entity RelationPredicateBucket instance for fetching the related entity when the property RoleEntity is accessed. Use this method, combined with PrefetchPath to specify prefetch paths for queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// add parameterized relation references (FieldCompareValuePredicate expressions) to the bucket
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));

			return bucket;
		}

		/// <summary>Creates a new related entity RelationPredicateBucket instance for fetching the related entity when the property UserDetailEntity is accessed. Use this method, combined with PrefetchPath to specify prefetch paths for queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// add parameterized relation references (FieldCompareValuePredicate expressions) to the bucket
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.OalUpdatedBy));

			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the entity type this object represents. An IEntityFactory is capable of creating new IEntity objects of the entity type this object represents. </summary>
		/// <remarks>Used by Adapter's creational and helper methods, and can be used by developers to create generic functionality over entities.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderAuditLogEntityFactory));
		}
		

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}




		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Checks if any of the entity collections has been populated
		/// </summary>
		/// <returns>True if at least one member entity collection has been populated, false if none of the member entity collections have been populated.</returns>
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

		/// <summary>
		/// Build up a dictionary of anonymous types for this entity
		/// </summary>
		/// <returns>Dictionary<string, object> containing anonymous types for each related property</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var propsToReturn = new Dictionary<string, object>();
			propsToReturn.Add("Purchorder", _purchorder);
			propsToReturn.Add("Role", _role);
			propsToReturn.Add("UserDetail", _userDetail);
			
			return propsToReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes all hashtables for the type specific and type hierarchy related custom field and entity properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalDamagedQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalDamagedQuantityRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalReceivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalReceivedQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Always clears the reference afterwards, even when nothing was related.
			base.PerformDesetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuditLogRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "OrderAuditLogs", resetFKFields, new int[] { (int)OrderAuditLogFieldIndex.CoyId, (int)OrderAuditLogFieldIndex.OrdOrderNo } );		
			_purchorder = null;
		}
		
		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so no event handlers are
			// unsubscribed and re-subscribed.
			if(_purchorder==relatedEntity)
			{
				return;
			}		
			// The previous entity is detached and its foreign-key fields are reset before the new
			// one is bound.
			DesetupSyncPurchorder(true, true);
			_purchorder = (PurchorderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuditLogRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on related entities. Will check if the related entity is dirty and if so, resync the changed field.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPurchorderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		

		
		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "OrderAuditLogs", resetFKFields, new int[] { (int)OrderAuditLogFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role==relatedEntity)
			{
				return;
			}		
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on related entities. Will check if the related entity is dirty and if so, resync the changed field.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuditLogRelations.UserDetailEntityUsingOalUpdatedByStatic, true, signalRelatedEntity, "OrderAuditLogs", resetFKFields, new int[] { (int)OrderAuditLogFieldIndex.OalUpdatedBy } );		
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuditLogRelations.UserDetailEntityUsingOalUpdatedByStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on related entities. Will check if the related entity is dirty and if so, resync the changed field.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by the caller are used as given. Otherwise a new empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the tree of relations which are specific for this type of entity, and those of its subtype, if any.</summary>
		/// <remarks>This property should not be used in succeeding code. Is public for technical reasons.</remarks>
		public static OrderAuditLogRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new OrderAuditLogRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Returns prefetch path elements (a tree of IPrefetchPathElement objects) which will eagerly fetch properties of the Entity type specified and its subtypes, which are related to this entity (or sub-types). Hierarchy is supported.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path elements (a tree of IPrefetchPathElement objects) which will eagerly fetch properties of the Entity type specified and its subtypes, which are related to this entity (or sub-types). Hierarchy is supported.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path elements (a tree of IPrefetchPathElement objects) which will eagerly fetch properties of the Entity type specified and its subtypes, which are related to this entity (or sub-types). Hierarchy is supported.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		/// <summary>Gets the custom properties for the Field instances for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the Field instances for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		/// <summary>The AetId property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."AetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual Nullable<OrderAuditLogEventType> AetId
		{
			get { return (Nullable<OrderAuditLogEventType>)GetValue((int)OrderAuditLogFieldIndex.AetId, false); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.AetId, value); }
		}

		/// <summary>The CoyId property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.CoyId, value); }
		}

		/// <summary>The MlaIdSource property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."MlaIdSource".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.MlaIdSource, value); }
		}

		/// <summary>The OalAction property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalAction".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String OalAction
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OalAction, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalAction, value); }
		}

		/// <summary>The OalDamagedQuantity property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalDamagedQuantity".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is mandatory, is PK, is identity): Mandatory, NotPK, NotIdentity</remarks>
		public virtual Nullable<System.Int32> OalDamagedQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderAuditLogFieldIndex.OalDamagedQuantity, false); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalDamagedQuantity, value); }
		}

		/// <summary>The OalDamagedQuantityRemarks property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalDamagedQuantityRemarks".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String OalDamagedQuantityRemarks
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OalDamagedQuantityRemarks, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalDamagedQuantityRemarks, value); }
		}

		/// <summary>The OalEvent property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalEvent".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String OalEvent
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OalEvent, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalEvent, value); }
		}

		/// <summary>The OalId property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is mandatory, is PK, is identity): Mandatory, IsPK, NotIdentity</remarks>
		public virtual System.String OalId
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OalId, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalId, value); }
		}

		/// <summary>The OalReceivedDate property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalReceivedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual Nullable<System.DateTime> OalReceivedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderAuditLogFieldIndex.OalReceivedDate, false); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalReceivedDate, value); }
		}

		/// <summary>The OalReceivedQty property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalReceivedQty".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual Nullable<System.Int32> OalReceivedQty
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderAuditLogFieldIndex.OalReceivedQty, false); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalReceivedQty, value); }
		}

		/// <summary>The OalSourceId property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalSourceId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String OalSourceId
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OalSourceId, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalSourceId, value); }
		}

		/// <summary>The OalUpdatedBy property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is mandatory, is PK, is identity): Mandatory, NotPK, NotIdentity</remarks>
		public virtual System.String OalUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OalUpdatedBy, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalUpdatedBy, value); }
		}

		/// <summary>The OalUpdatedOn property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is mandatory, is PK, is identity): Mandatory, NotPK, NotIdentity</remarks>
		public virtual System.DateTime OalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderAuditLogFieldIndex.OalUpdatedOn, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalUpdatedOn, value); }
		}

		/// <summary>The OalUpdatedUtc property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OalUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual Nullable<System.DateTime> OalUpdatedUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderAuditLogFieldIndex.OalUpdatedUtc, false); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OalUpdatedUtc, value); }
		}

		/// <summary>The OchId property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OchId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String OchId
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OchId, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OchId, value); }
		}

		/// <summary>The OrdOrderNo property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."OrdOrderNo".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>The PrtId property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."PrtId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.PrtId, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.PrtId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)OrderAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity OrderAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is mandatory, is PK, is identity): Mandatory, NotPK, NotIdentity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PurchorderEntity' which has to be set using a fetch action earlier. If not fetched, the value returned is null.</summary>
		/// <remarks>true (no assignment to Purchorder is allowed when this property returns null)</remarks>
		[Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set
			{
				// During deserialization the framework's navigator logic is skipped and only the
				// local sync is wired.
				if(base.IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderAuditLogs", "Purchorder", _purchorder, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If not fetched, the value returned is null.</summary>
		/// <remarks>true (no assignment to Role is allowed when this property returns null)</remarks>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderAuditLogs", "Role", _role, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not fetched, the value returned is null.</summary>
		/// <remarks>true (no assignment to UserDetail is allowed when this property returns null)</remarks>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderAuditLogs", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the entity, for entity type identification in hierarchies.</summary>
        [Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity; }
		}
		
		/// <inheritdoc />
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		public event EventHandler ValidationChanged;

		public bool IsValidEntity { get => _isValid; set { if (_isValid != value) { _isValid = value; ValidationChanged?.Invoke(this, EventArgs.Empty); } } }

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error. Validity
		/// is then taken from all field errors, including ones set earlier through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			// _validationRules is never added to within this class, so with no rules this only
			// checks for errors that already exist.
			foreach (var rule in _validationRules)
			{
				var errors = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(errors))
				{
					// Errors are only added here, never cleared. A field that failed an earlier
					// call stays in error even if its rule now passes.
					SetEntityFieldError(rule.Key, errors, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// IsValidEntity raises ValidationChanged only when the value actually changes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matched by suffix. For this entity that means OalUpdatedBy and OalUpdatedOn. Created
		/// fields are set only on new entities. Both times use local DateTime.Now, not UTC.
		/// </summary>
		void SetAuditFields()
		{
			// The service is used without a null check, unlike in SetLogProperties. If the locator
			// returns null, the first matching field throws.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var property in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (property.EndsWith("CreatedBy"))
					{
						// GetCurrentUser is called again for each matching field and is not
						// null-checked. A missing current user throws a NullReferenceException
						// here. A null UserId leaves the field unchanged.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[property].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (property.EndsWith("CreatedOn"))
					{
						Fields[property].CurrentValue = DateTime.Now;
					}
				}
				if (property.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
					{
						Fields[property].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (property.EndsWith("UpdatedOn"))
				{
					Fields[property].CurrentValue = DateTime.Now;
				}
			}

			SetCustomAuditFields();
		}

		/// <summary>
		/// Applies an explicit user and role given to the six-argument SetLogProperties. It runs
		/// after the generic audit pass, so these values overwrite the UpdatedBy value taken from
		/// the context user. The role is copied only when a user id was supplied, so a role id
		/// passed alone is ignored.
		/// </summary>
		void SetCustomAuditFields()
		{
			if (!string.IsNullOrWhiteSpace(_userId))
			{
				OalUpdatedBy = _userId;
				// RoleIdentifier is a foreign key to Role, so changing it detaches a Role entity
				// already assigned, through PerformDesyncSetupFKFieldChange.
				RoleIdentifier = _roleId;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The order matters here. Audit fields are stamped first so that validation sees the final
		/// values. Validation then throws before any key is generated, so an invalid entity never
		/// gets a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
		
			// With ByPassAutoAuditing set, neither the generic stamping nor the explicit user and
			// role from SetCustomAuditFields is applied. OalUpdatedBy and OalUpdatedOn keep
			// whatever the caller assigned, for example "XFER" from SetLogProperties.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Raises ORMEntityValidationException with all field errors, one per line, which
			// aborts the save.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			#region Auto Generate Mandatory Primary Keys
			if (IsNew)
			{
				// Keys are generated only when there is exactly one primary key field and it is a
				// string, as OalId is. Composite or non-string keys are never filled in here.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string)) // only detect autogenerate for string key
				{
					// A key the caller already set is kept. Only a null key is generated, so an
					// empty string is left as it is.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var keygenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses the standard identifier
						// scheme. If it does not, the key stays null and the save continues with
						// it.
						if (keygenerator.IsEvraToStandardIdentifier(this))
						{
							var primarykey = keygenerator.GeneratePrimaryKey(this);

							this.PrimaryKeyFields[0].CurrentValue = primarykey;
						}
					}
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Unlike ValidateThis, this does not update IsValidEntity. That happens on the next
		/// ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	#endregion
	#region Custom Entity code

	/// <summary>
	/// The names must match the strings used in SetRelatedEntityProperty and GetRelatedData.
	/// </summary>
	public static class MemberNames
	{
		public static readonly string Purchorder = "Purchorder";
		public static readonly string Role = "Role";
		public static readonly string UserDetail = "UserDetail";
	}
	#endregion
	}
}
