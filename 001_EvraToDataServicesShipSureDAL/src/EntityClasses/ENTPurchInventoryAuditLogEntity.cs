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

	/// <summary>
	/// ORM class for the 'ENT_PURCH_INVENTORY_AUDIT_LOG' table. 
	/// </summary>
	[Serializable]
	public class ENTPurchInventoryAuditLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;
		private ENTPurchInventoryauditLogEventTypeEntity _eNTPurchInventoryauditLogEventType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
        #endregion

		#region Public Methods
		
		/// <summary>
		/// Set Common Audit Information for Audit Logs
		/// </summary>
        /// <param name="epiId">PO Inventory ID</param>
        /// <param name="eventMessage">Event Details</param>
        /// <param name="eventType">Event Type ID</param>
		public void SetLogProperties(string epiId, string eventMessage, string eventType)
		{
			this.EpiId = epiId;
			// The event text is cut to its first 250 characters. For example, a 300-character
			// message is stored as characters 0 to 249. A null message throws here.
			this.EiaEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
			this.EieId = eventType;
			// The creation and update times are read separately, so they can differ by a few
			// ticks, and the UTC value is taken on its own.
			this.EiaCreatedOn = DateTime.Now;
			this.EiaUpdatedOn = DateTime.Now;
			this.EiaUpdatedUtc = DateTime.UtcNow;
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Without a user service, or without a user that has at least one role, the
            // created-by, updated-by and role fields keep their previous values.
            if (userService != null)
            {
                var user = userService.GetCurrentUser();
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    this.EiaCreatedBy = user.UserId;
                    this.EiaUpdatedBy = user.UserId;
                    // The primary role is used when it has a non-blank id; otherwise the first
                    // role in the list is used. The Any check above makes sure that index 0
                    // exists.
                    this.RoleIdentifier = (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId)) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
                }
            }
		}

		#endregion

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static ENTPurchInventoryAuditLogEntity()
		{
			// The static constructor fills both tables once per AppDomain, before any instance or
			// static member is used.
			SetupCustomPropertyHashtables();
		}

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty table, so lookups by field name always find an
			// entry.
			_fieldsCustomProperties.Add("EiaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EiaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EiaEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EiaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EiaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EiaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EiaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EieId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ENTPurchInventoryAuditLogEntity"/> class using parameters to initialize its fields with the appropriate data.
		/// </summary>
		public ENTPurchInventoryAuditLogEntity() : base("ENTPurchInventoryAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ENTPurchInventoryAuditLogEntity"/> class using parameters to initialize its fields with the appropriate data.
		/// </summary>
		/// <param name="fields">The fields object to set as the Fields property.</param>
		public ENTPurchInventoryAuditLogEntity(IEntityFields2 fields) : base("ENTPurchInventoryAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ENTPurchInventoryAuditLogEntity"/> class using parameters to initialize its fields with the appropriate data.
		/// </summary>
		/// <param name="validator">The custom validator object for this ENTPurchInventoryAuditLogEntity</param>
		public ENTPurchInventoryAuditLogEntity(IValidator validator) : base("ENTPurchInventoryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="ENTPurchInventoryAuditLogEntity"/> class using parameters to initialize its fields with the appropriate data.
		/// </summary>
		/// <remarks>PK fields are specified with supplied PK values. All other values are default.</remarks>
		/// <param name="eiaId">PK value for ENTPurchInventoryAuditLog which data should be fetched into this ENTPurchInventoryAuditLog object</param>
		public ENTPurchInventoryAuditLogEntity(System.String eiaId) : base("ENTPurchInventoryAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.EiaId = eiaId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ENTPurchInventoryAuditLogEntity"/> class using parameters to initialize its fields with the appropriate data.
		/// </summary>
		/// <remarks>PK fields are specified with supplied PK values. All other values are default.</remarks>
		/// <param name="eiaId">PK value for ENTPurchInventoryAuditLog which data should be fetched into this ENTPurchInventoryAuditLog object</param>
		/// <param name="validator">The custom validator object for this ENTPurchInventoryAuditLogEntity</param>
		public ENTPurchInventoryAuditLogEntity(System.String eiaId, IValidator validator) : base("ENTPurchInventoryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.EiaId = eiaId;
		}

		/// <summary>
		/// Protected constructor, for binary deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTPurchInventoryAuditLogEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initialiser does not run on this deserialisation path, so the rules
			// dictionary is created here again; without it ValidateThis would fail on a null
			// collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimisation the related entities are not written out, so they are read
			// back only in the other modes, matching GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(_eNTPURCHINVENTORY!=null)
				{
					// Each restored related entity is hooked to AfterSave again, because event
					// subscriptions are not carried through serialisation.
					_eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNTPurchInventoryauditLogEventType = (ENTPurchInventoryauditLogEventTypeEntity)info.GetValue("_eNTPurchInventoryauditLogEventType", typeof(ENTPurchInventoryauditLogEventTypeEntity));
				if(_eNTPurchInventoryauditLogEventType!=null)
				{
					_eNTPurchInventoryauditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the link to the related entity it used to point
			// to, without signalling it and without resetting the field that was just set.
			switch((ENTPurchInventoryAuditLogFieldIndex)fieldIndex)
			{
				case ENTPurchInventoryAuditLogFieldIndex.EieId:
					DesetupSyncENTPurchInventoryauditLogEventType(true, false);
					break;
				case ENTPurchInventoryAuditLogFieldIndex.EpiId:
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a related entity property to a new value. </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set to the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTPURCHINVENTORY":
					this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "ENTPurchInventoryauditLogEventType":
					this.ENTPurchInventoryauditLogEventType = (ENTPurchInventoryauditLogEventTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relation collection available on field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relation collection available on field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					toReturn.Add(Relations.ENTPURCHINVENTORYEntityUsingEpiId);
					break;
				case "ENTPurchInventoryauditLogEventType":
					toReturn.Add(Relations.ENTPurchInventoryauditLogEventTypeEntityUsingEieId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the relation is one way, it will call SetRelatedEntity
		/// for you. For more information, see the documentation for SetRelatedEntity</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check and perform the set action for.</param>
		/// <returns>true if the relation is a one way relation (in that case, this method already called SetRelatedEntity), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays at zero and the base class
			// always decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "ENTPurchInventoryauditLogEventType":
					SetupSyncENTPurchInventoryauditLogEventType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's Unset method to disassociate it (only one-way), otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					// When the related entity itself unsets the link, the foreign key field is
					// reset but the related entity is not signalled back, so the unset does not
					// loop.
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "ENTPurchInventoryauditLogEventType":
					DesetupSyncENTPurchInventoryauditLogEventType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references which reference the entity passed in. If no references are found the list will be empty. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity. If no references are found the list will be empty. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			if(_eNTPurchInventoryauditLogEventType!=null)
			{
				toReturn.Add(_eNTPurchInventoryauditLogEventType);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all currently set member entities. Non-loaded member entities are not included.
		/// Override in derived classes to add member entities of derived classes to the collection.</summary>
		/// <returns>a list with all the currently set member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary> Function which does the actual serialization of the GetObjectData() call. Override in derived classes to add data from derived classes
		/// to serialize.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">Context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialised without its related entities, so the
				// deleted entity does not bring its graph back when read in again.
				info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
				info.AddValue("_eNTPurchInventoryauditLogEventType", (!this.MarkedForDeletion?_eNTPurchInventoryauditLogEventType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all EntityRelation objects
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTPurchInventoryAuditLogRelations().GetAllRelations();
		}

		#region Custom Relation Management Functions
		/// <summary> Gets the related data in the correct format for the related entities for this entity. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPURCHINVENTORY", _eNTPURCHINVENTORY);
			toReturn.Add("ENTPurchInventoryauditLogEventType", _eNTPurchInventoryauditLogEventType);
			return toReturn;
		}
		#endregion
		#region Custom Relation Info Management Function
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The predicate matches the inventory row by this entity's current EpiId; a null EpiId
			// produces a comparison with null.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return relationPredicateBucket;
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchInventoryauditLogEventType()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchInventoryauditLogEventTypeFields.EieId, null, ComparisonOperator.Equal, this.EieId));
			return relationPredicateBucket;
		}
		#endregion

		/// <summary> Creates a new entity factory based on the entity type of this entity.</summary>
		/// <returns>A entity factory based on the entity type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchInventoryAuditLogEntityFactory));
		}
		
		/// <summary> Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether the entity has member entity collections (1:n related entity collections).</summary>
		/// <returns>true if it has member entity collections (1:n), false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTPurchInventoryAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are; otherwise a new default field set is created.
			// The validator is set before the member set-up, so injection hooks can see it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


#region Property Synchronization Functions
		/// <summary> Will set up sync with related entity for relation 'ENTPURCHINVENTORY'. This mode will overwrite any existing relateted entity and create a new relation, where the current related entity is related to 'this' entity using the mapping
		/// as specified by this relation. Be aware that it will set PK/FK relationships based on actual values in the entities, not on field mappings, which could violate field mappings, so be careful</summary>
		/// <param name="relatedEntity">Entity instance which has to be set as the related entity of this entity instance. If set to null, the action is undone. For N:1 or 1:1 relations, this action will set FK fields as well on this entity</param>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing; a different instance first releases
			// the old one, with a signal and a reset of the foreign key, before the new one is
			// linked.
			if(_eNTPURCHINVENTORY != relatedEntity)
			{
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchInventoryAuditLogRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of an related entity of type 'ENTPURCHINVENTORY'. These events are used for desynchronization the relation
		/// when a property of the entity in the relation is changed to a different value. In this case, the property is a primary key field or a unique constraint
		/// field, so that relation has to be dropped.</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnENTPURCHINVENTORYPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Will desetup the sync for related entity for relation 'ENTPURCHINVENTORY'. If signalRelatedEntity is true, the related entity is notified of the desetup, otherwise not.
		/// What is 'desetup' can be found in the method description of SetupSyncENTPURCHINVENTORY</summary>
		/// <param name="signalRelatedEntity">if true it will notify the other entity (if not null) about the desetup, otherwise it will be a silent desetup</param>
		/// <param name="resetFKFields">if true it will also reset the fk fields which point to the related entity. If false it won't reset the fields.</param>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchInventoryAuditLogRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, signalRelatedEntity, "ENTPurchInventoryAuditLogs", resetFKFields, new int[] { (int)ENTPurchInventoryAuditLogFieldIndex.EpiId } );
			// The reference is cleared after the framework call so that later checks see no
			// related entity.
			_eNTPURCHINVENTORY = null;
		}
		
		/// <summary> Will set up sync with related entity for relation 'ENTPurchInventoryauditLogEventType'. This mode will overwrite any existing relateted entity and create a new relation, where the current related entity is related to 'this' entity using the mapping
		/// as specified by this relation. Be aware that it will set PK/FK relationships based on actual values in the entities, not on field mappings, which could violate field mappings, so be careful</summary>
		/// <param name="relatedEntity">Entity instance which has to be set as the related entity of this entity instance. If set to null, the action is undone. For N:1 or 1:1 relations, this action will set FK fields as well on this entity</param>
		private void SetupSyncENTPurchInventoryauditLogEventType(IEntityCore relatedEntity)
		{
			if(_eNTPurchInventoryauditLogEventType != relatedEntity)
			{
				DesetupSyncENTPurchInventoryauditLogEventType(true, true);
				_eNTPurchInventoryauditLogEventType = (ENTPurchInventoryauditLogEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_eNTPurchInventoryauditLogEventType, new PropertyChangedEventHandler( OnENTPurchInventoryauditLogEventTypePropertyChanged ), "ENTPurchInventoryauditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchInventoryAuditLogRelations.ENTPurchInventoryauditLogEventTypeEntityUsingEieIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of an related entity of type 'ENTPurchInventoryauditLogEventType'. These events are used for desynchronization the relation
		/// when a property of the entity in the relation is changed to a different value. In this case, the property is a primary key field or a unique constraint
		/// field, so that relation has to be dropped.</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnENTPurchInventoryauditLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Will desetup the sync for related entity for relation 'ENTPurchInventoryauditLogEventType'. If signalRelatedEntity is true, the related entity is notified of the desetup, otherwise not.
		/// What is 'desetup' can be found in the method description of SetupSyncENTPurchInventoryauditLogEventType</summary>
		/// <param name="signalRelatedEntity">if true it will notify the other entity (if not null) about the desetup, otherwise it will be a silent desetup</param>
		/// <param name="resetFKFields">if true it will also reset the fk fields which point to the related entity. If false it won't reset the fields.</param>
		private void DesetupSyncENTPurchInventoryauditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNTPurchInventoryauditLogEventType, new PropertyChangedEventHandler( OnENTPurchInventoryauditLogEventTypePropertyChanged ), "ENTPurchInventoryauditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchInventoryAuditLogRelations.ENTPurchInventoryauditLogEventTypeEntityUsingEieIdStatic, true, signalRelatedEntity, "ENTPurchInventoryAuditLogs", resetFKFields, new int[] { (int)ENTPurchInventoryAuditLogFieldIndex.EieId } );
			_eNTPurchInventoryauditLogEventType = null;
		}
		#endregion

		/// <summary> Gets the relations collection with relation management information for this entity.</summary>
		public static ENTPurchInventoryAuditLogRelations Relations
		{
			// A new relations object is returned on each call, so callers do not share any state.
			get	{ return new ENTPurchInventoryAuditLogRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHINVENTORYEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY
		{
			get
			{
				// Both prefetch paths take the first relation for the field, which
				// GetRelationsForField always provides for these two names.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchInventoryAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPurchInventoryauditLogEventTypeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchInventoryauditLogEventType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchInventoryauditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchInventoryauditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchInventoryAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchInventoryauditLogEventTypeEntity, 0, null, null, null, null, "ENTPurchInventoryauditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Dev mode</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTPurchInventoryAuditLogEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the Fields of this entity type</summary>
		/// <remarks>Only available in Dev mode</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the Fields of this entity type</summary>
		/// <remarks>Only available in Dev mode</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTPurchInventoryAuditLogEntity.FieldsCustomProperties; }
		}

		/// <summary>Represents the entity field EiaCreatedBy</summary>
		/// <remarks>Generated based on EiaCreatedBy column.</remarks>
		public virtual System.String EiaCreatedBy
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaCreatedBy, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaCreatedBy, value);
			}
		}

		/// <summary>Represents the entity field EiaCreatedOn</summary>
		/// <remarks>Generated based on EiaCreatedOn column.</remarks>
		public virtual System.DateTime EiaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaCreatedOn, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaCreatedOn, value);
			}
		}

		/// <summary>Represents the entity field EiaEvent</summary>
		/// <remarks>Generated based on EiaEvent column.</remarks>
		public virtual System.String EiaEvent
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaEvent, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaEvent, value);
			}
		}

		/// <summary>Represents the entity field EiaId</summary>
		/// <remarks>Generated based on EiaId column.</remarks>
		public virtual System.String EiaId
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaId, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaId, value);
			}
		}

		/// <summary>Represents the entity field EiaUpdatedBy</summary>
		/// <remarks>Generated based on EiaUpdatedBy column.</remarks>
		public virtual System.String EiaUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedBy, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedBy, value);
			}
		}

		/// <summary>Represents the entity field EiaUpdatedOn</summary>
		/// <remarks>Generated based on EiaUpdatedOn column.</remarks>
		public virtual System.DateTime EiaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedOn, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedOn, value);
			}
		}

		/// <summary>Represents the entity field EiaUpdatedUtc</summary>
		/// <remarks>Generated based on EiaUpdatedUtc column.</remarks>
		public virtual System.DateTime EiaUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedUtc, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedUtc, value);
			}
		}

		/// <summary>Represents the entity field EieId</summary>
		/// <remarks>Generated based on EieId column.</remarks>
		public virtual System.String EieId
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EieId, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EieId, value);
			}
		}

		/// <summary>Represents the entity field EpiId</summary>
		/// <remarks>Generated based on EpiId column.</remarks>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.EpiId, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.EpiId, value);
			}
		}

		/// <summary>Represents the entity field RoleIdentifier</summary>
		/// <remarks>Generated based on RoleIdentifier column.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.RoleIdentifier, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.RoleIdentifier, value);
			}
		}

		/// <summary>Represents the entity field Rowguid</summary>
		/// <remarks>Generated based on Rowguid column.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTPurchInventoryAuditLogFieldIndex.Rowguid, true); }
			set 
			{
				SetValue((int)ENTPurchInventoryAuditLogFieldIndex.Rowguid, value);
			}
		}

		/// <summary> Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which is related to this entity via a relation of type 'm:1'. You can also supply
		/// a new related entity of type 'ENTPURCHINVENTORYEntity' to this entity. Due to the nature of the mapping, the object set here will be set as the related entity of this entity, but you have to save this entity object yourself.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get	{ return _eNTPURCHINVENTORY; }
			// During deserialisation the link is made directly; otherwise the navigator also
			// updates the reverse collection named ENTPurchInventoryAuditLogs on the related
			// entity.
			set { if(this.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
				SetSingleRelatedEntityNavigator(value, "ENTPurchInventoryAuditLogs", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ENTPurchInventoryauditLogEventTypeEntity' which is related to this entity via a relation of type 'm:1'. You can also supply
		/// a new related entity of type 'ENTPurchInventoryauditLogEventTypeEntity' to this entity. Due to the nature of the mapping, the object set here will be set as the related entity of this entity, but you have to save this entity object yourself.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPurchInventoryauditLogEventTypeEntity ENTPurchInventoryauditLogEventType
		{
			get	{ return _eNTPurchInventoryauditLogEventType; }
			set { if(this.IsDeserializing)
				{
					SetupSyncENTPurchInventoryauditLogEventType(value);
				}
				else
				{
				SetSingleRelatedEntityNavigator(value, "ENTPurchInventoryAuditLogs", "ENTPurchInventoryauditLogEventType", _eNTPurchInventoryauditLogEventType, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets the type of this entity, as a number. Mainly used for switches</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchInventoryAuditLogEntity; }
		}

		#region Included Code


		/// <summary>
		/// Called when the entity has been initialized. protected for overriding.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
        }
        public event EventHandler ValidationChanged;

        /// <summary>
        /// A propery to Set or Return a value indicating whether this entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // The event fires only when the value actually changes, so assigning the same
                // result twice raises it once.
                if (this._isValid != value)
                {
                    this._isValid = value;

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this instance against its validation rules
        /// </summary>
        /// <returns>true if the entity is valid, false otherwise</returns>
        public bool ValidateThis()
        {
            // Errors are only added here, never cleared, so a field error from an earlier run
            // stays until something else removes it. No rules are registered in this class, so the
            // result depends on errors set elsewhere, for example through
            // SetRelatedEntityFieldError.
            foreach (KeyValuePair<string, Func<string>> pair in this._validationRules)
            {
                var error = pair.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    this.SetEntityFieldError(pair.Key, error, false);
                    // A property change is raised so that bound views pick up the new error for
                    // this field.
                    this.OnPropertyChanged(pair.Key);
                }
            }

            // Validity is computed from all recorded field errors, not only from those added by
            // the rules just run.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return this.IsValidEntity;
        }


        /// <summary>
        /// Stamps every field whose name ends in CreatedBy or CreatedOn (new entities only) or
        /// UpdatedBy or UpdatedOn (always), matched by name suffix, so any field that follows this
        /// naming pattern is stamped. Times are local, not UTC; EiaUpdatedUtc is not touched here.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is used without a null check and GetCurrentUser is called again for
            // each matching field, so this needs the service to be registered.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                          .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var s in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (s.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than clearing
                        // it.
                        if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[s].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (s.EndsWith("CreatedOn"))
                    {
                        this.Fields[s].CurrentValue = DateTime.Now;
                    }
                }
                if (s.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[s].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (s.EndsWith("UpdatedOn"))
                {
                    this.Fields[s].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Run essential checks and preparation before save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base save preparation runs first; audit fields are filled next so that
            // validation below sees the stamped user and timestamps, and key generation comes last
            // so an invalid entity never consumes a generated key.
            base.OnBeforeEntitySave();

            // set audit fields
            if (!this.ByPassAutoAuditing)
            {
               SetAuditFields();
            }
      
            // validate entity
            var validated = ValidateThis();
            if (!validated)
            {
                var errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var i in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(i.Value);
                    }
                }

                // The message lists each field error on its own line after a fixed header. For
                // example, two failing fields give the header, a blank line and then the two
                // messages, one per line.
                throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. " +
                                                                     "Please review the following errors - {0}{1}",
                    Environment.NewLine, errors.ToString()), this);
            }

            // check for IDS
            if (this.IsNew)
            {
                // A key is only generated for a new entity with exactly one primary key field of
                // type string that is still null. An empty string counts as already set and is
                // kept as it is.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Check to see whether we need to set a default value
                            var pk = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if it does not, the key stays null and the save
                            // goes on without one.
                            if (pk.IsEvraToStandardIdentifier(this))
                            {
                                string column = pk.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = column;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an error to the field specified by the fieldname
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            // As in ValidateThis, the error is recorded without being appended and then announced
            // through a property change. This error also makes the next save fail validation.
            OnPropertyChanged(fieldname);
        }

        #endregion
        
		/// <summary>
		/// Contains the member name strings for all relations of this entity and the static methods to return it.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name ENTPURCHINVENTORY</summary>
			public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";

			/// <summary>Member name ENTPurchInventoryauditLogEventType</summary>
			public static readonly string ENTPurchInventoryauditLogEventType = "ENTPurchInventoryauditLogEventType";

		}
	}
}
