namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Interfaces;

    [Serializable]
    public class GeneralLedgerAuditLogEntity : CommonEntityBase
    {
        private GeneralLedgerAuditEventTypeEntity _generalLedgerAuditEventType;
        private RoleEntity _role;
        private UserDetailEntity _userDetail;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary>
        /// Call this to set all the log properties in one shot.
        /// </summary>
        /// <param name="accountingCompanyId">Accounting Company Id</param>
        /// <param name="voucherNumber">Voucher Number as present in the GLM</param>        
        /// <param name="eventType">The type of the log event. This necessarily maps to an enum</param>
        /// <param name="logMessage">the description of the log. Provide all the relevant information required to understand what occurred</param>
        public void SetLogProperties(string accountingCompanyId, string voucherNumber, GLTansactionAuditEventTypeEnum eventType, string logMessage)
        {
            // The context user service comes from the service locator, so it must be registered
            // before any log entry is filled.
            var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            var user = contextUser.GetCurrentUser();
            if (contextUser != null)
            {
                if (user != null
                        && user.Roles != null
                        && user.Roles.Any())
                {
                    // The primary role's id wins. The first role in the list is used only when the
                    // primary role has no id. The Any() check above guarantees that Roles[0]
                    // exists.
                    this.RoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
                }
            }

            // Company and voucher are copied as given, with no trimming or checking.
            this.CoyId = accountingCompanyId;
            this.GltVoucher = voucherNumber;
            // The event-type enum is stored as its key value from EnumsHelper, which is also the
            // foreign key that links this entry to GeneralLedgerAuditEventType.
            this.LatId = EnumsHelper.GetKeyValue<GLTansactionAuditEventTypeEnum>(eventType);
            // Descriptions longer than 100 characters are cut to their first 100, so a
            // 130-character message is stored as characters 0 to 99 and the last 30 are dropped.
            // Shorter messages are stored unchanged.
            this.LglDescription = logMessage.Length > 100 ? logMessage.Substring(0, 100) : logMessage;
            // This is stamped in UTC here. LglUpdatedOn is stamped separately with local time by
            // SetAuditFields during save, so the two can differ by the server's offset.
            this.LglUpdatedUtc = DateTime.UtcNow;
        }

        /// <summary>
        /// The static tables are built once per type, before any instance exists.
        /// </summary>
        static GeneralLedgerAuditLogEntity()
        {
            SetupCustomPropertyHashtables();
        }
        /// <summary>
        /// Rules are keyed by field name, so each field has at most one rule. Adding a second rule
        /// for the same key throws.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public GeneralLedgerAuditLogEntity()
            : base("GeneralLedgerAuditLogEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public GeneralLedgerAuditLogEntity(IEntityFields2 fields)
            : base("GeneralLedgerAuditLogEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="validator">The custom validator object for this GeneralLedgerAuditLogEntity</param>
        public GeneralLedgerAuditLogEntity(IValidator validator)
            : base("GeneralLedgerAuditLogEntity")
        {
            InitClassEmpty(validator, null);
        }
        /// <summary> CTor</summary>
        /// <param name="lglId">PK value for GeneralLedgerAuditLog which data should be fetched into this GeneralLedgerAuditLog object</param>
        public GeneralLedgerAuditLogEntity(System.String lglId)
            : base("GeneralLedgerAuditLogEntity")
        {
            InitClassEmpty(null, null);
            this.LglId = lglId;
            
        }

        /// <summary> CTor</summary>
        /// <param name="lglId">PK value for GeneralLedgerAuditLog which data should be fetched into this GeneralLedgerAuditLog object</param>
        /// <param name="validator">The custom validator object for this GeneralLedgerAuditLogEntity</param>
        public GeneralLedgerAuditLogEntity(System.String lglId, IValidator validator)
            : base("GeneralLedgerAuditLogEntity")
        {
            InitClassEmpty(validator, null);
            this.LglId = lglId;
            
            
        }
        /// <summary>Private CTor for deserialization</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected GeneralLedgerAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This gives a deserialized instance its own empty rule set.
            this._validationRules = new Dictionary<string, Func<string>>();

            // With Fast optimization the related entities were never written by GetObjectData, so
            // they are not read back here either. Both sides must use the same setting.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _generalLedgerAuditEventType = (GeneralLedgerAuditEventTypeEntity)info.GetValue("_generalLedgerAuditEventType", typeof(GeneralLedgerAuditEventTypeEntity));
                if(_generalLedgerAuditEventType!=null)
                {
                    // Event handlers are not serialized, so AfterSave must be subscribed again on
                    // every restored related entity.
                    _generalLedgerAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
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
                

				// The fixup reattaches field metadata after deserialization and needs the shared
				// field info provider.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }



        /// <summary> Performs the desync setup when a FK field changed value.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // When a foreign key field changes, the matching related entity is detached but the
            // field value is kept, so the entity and the key cannot disagree.
            switch((GeneralLedgerAuditLogFieldIndex)fieldIndex)
            {
                case GeneralLedgerAuditLogFieldIndex.LatId:
                    DesetupSyncGeneralLedgerAuditEventType(true, false);
                    break;
                case GeneralLedgerAuditLogFieldIndex.LglUpdatedBy:
                    DesetupSyncUserDetail(true, false);
                    break;
                case GeneralLedgerAuditLogFieldIndex.RoleIdentifier:
                    DesetupSyncRole(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }



        /// <summary>Sets the related entity property to the entity specified. If the property name specified is unknown an exception will be thrown.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">The entity to set.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // Unknown names go to the partial hook instead of throwing here.
            switch(propertyName)
            {
                case "GeneralLedgerAuditEventType":
                    this.GeneralLedgerAuditEventType = (GeneralLedgerAuditEventTypeEntity)entity;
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
        
        /// <summary>Gets the relations for the field which doesn't represent a field in the entity but does have a relationship with other entity/entity collection(s)</summary>
        /// <param name="fieldName">The name of the field which doesn't represent a field in the entity but does have a relationship with other entity/entity collection(s)</param>
        /// <returns>an array of entity relations</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            // An unknown field name returns an empty collection.
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "GeneralLedgerAuditEventType":
                    toReturn.Add(GeneralLedgerAuditLogEntity.Relations.GeneralLedgerAuditEventTypeEntityUsingLatId);
                    break;
                case "Role":
                    toReturn.Add(GeneralLedgerAuditLogEntity.Relations.RoleEntityUsingRoleIdentifier);
                    break;
                case "UserDetail":
                    toReturn.Add(GeneralLedgerAuditLogEntity.Relations.UserDetailEntityUsingLglUpdatedBy);
                    break;
            }

            return toReturn;
        }
        /// <summary>Checks whether the property specified is reached through one way relations only.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>True if the property is reached through one way relations, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
			// The count is always zero, so a null property name defers entirely to the base class.
			int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }




        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "GeneralLedgerAuditEventType":
                    SetupSyncGeneralLedgerAuditEventType(relatedEntity);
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
        /// <summary>Unsets the related entity property of the entity specified.</summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>		
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "GeneralLedgerAuditEventType":
                    DesetupSyncGeneralLedgerAuditEventType(false, true);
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
        /// <summary> Gets a list of all entities of the type 'IEntity', which are related to the current entity and have to be persisted before the current entity can be persisted. This method is only called when the current entity isn't persisted yet in the current action queue.</summary>
        /// <returns>List of related entities which have to be persisted first.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Nothing needs to be saved before this entry.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        /// <summary> Gets a list of all entities of the type 'IEntity', which are releated to the current entity and have to be persisted after the current entity is persisted. </summary>
        /// <returns>List with all entities of type 'IEntity' to save</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // Linked event type, role and user detail entities are returned for saving after this
            // entry. Entities that are not set are skipped.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_generalLedgerAuditEventType!=null)
            {
                toReturn.Add(_generalLedgerAuditEventType);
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

        /// <summary> Gets a list of all entities of the type 'IEntityCollection', which are related to the current entity</summary>
        /// <returns>List with all entities of type 'IEntityCollection'</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Related entities are left out when this entity is marked for deletion, so a
                // deleted entry does not carry its references along.
                info.AddValue("_generalLedgerAuditEventType", (!this.MarkedForDeletion?_generalLedgerAuditEventType:null));
                info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
                info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
            }
            // The base call runs after the members are added, and it serializes the fields
            // themselves.
            base.GetObjectData(info, context);
        }

        /// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
        /// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new GeneralLedgerAuditLogRelations().GetAllRelations();
        }

        /// <summary>Gets the custom properties for this entity type</summary>
        /// <remarks>Used for Dependency Injection.  Override in derived classes to provide property values.</remarks>
		/// <returns>Dictionary with PropertyName, value pairs containing the custom properties for the derived class.</returns>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string,string> CustomPropertiesOfType { get { return CustomProperties; } }


        /// <summary>Gets the custom properties for the fields of this entity type</summary>
        /// <remarks>Used for Dependency Injection.  Override in derived classes to provide property values.</remarks>
		/// <returns>Dictionary with Fieldname, Dictionary(PropertyName, Value) entries containing the custom properties for the fields of the derived class.</returns>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string,Dictionary<string,string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();


			
			
			OnInitClassMembersComplete();
        }

        /// <summary>Initializes the custom property hashtables for use by the DependencyInjection routines</summary>
        static private void SetupCustomPropertyHashtables()
        {
		    // Every field gets an empty property table. The keys must match field names exactly
		    // for dependency injection lookups.
		    _customProperties = new Dictionary<string, string>();
		    _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;


			#region CoyId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			#endregion
			#region GltVoucher
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			#endregion
			#region LatId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LatId", fieldHashtable);
			#endregion
			#region LglDescription
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LglDescription", fieldHashtable);
			#endregion
			#region LglId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LglId", fieldHashtable);
			#endregion
			#region LglUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LglUpdatedBy", fieldHashtable);
			#endregion
			#region LglUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LglUpdatedOn", fieldHashtable);
			#endregion
			#region LglUpdatedUtc
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LglUpdatedUtc", fieldHashtable);
			#endregion
			#region RoleIdentifier
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			#endregion
			#region Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
		}

		/// <summary>Removes the sync logic for member _generalLedgerAuditEventType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will directly call SetRelatedEntityProperty</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching unsubscribes the change handler and can notify the other side's
			// "GeneralLedgerAuditLogs" collection. When asked, it also resets LatId.
			this.PerformDesetupSyncRelatedEntity( _generalLedgerAuditEventType, new PropertyChangedEventHandler( OnGeneralLedgerAuditEventTypePropertyChanged ), "GeneralLedgerAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerAuditLogRelations.GeneralLedgerAuditEventTypeEntityUsingLatIdStatic, true, signalRelatedEntity, "GeneralLedgerAuditLogs", resetFKFields, new int[] { (int)GeneralLedgerAuditLogFieldIndex.LatId } );		
			_generalLedgerAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _generalLedgerAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerAuditEventType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids a detach and reattach
			// cycle that could reset the foreign key.
			if(_generalLedgerAuditEventType==relatedEntity)
			{
				return;
			}
			// The old entity is detached, with its foreign key reset, before the new one is
			// attached, so at most one event type is linked at a time.
			DesetupSyncGeneralLedgerAuditEventType(true, true);
			_generalLedgerAuditEventType = (GeneralLedgerAuditEventTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _generalLedgerAuditEventType, new PropertyChangedEventHandler( OnGeneralLedgerAuditEventTypePropertyChanged ), "GeneralLedgerAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerAuditLogRelations.GeneralLedgerAuditEventTypeEntityUsingLatIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity of type 'GeneralLedgerAuditEventType'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnGeneralLedgerAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )		
		{
        	// There are no related-entity properties that this entry mirrors, so changes are
        	// ignored.
        	switch(e.PropertyName)
        	{
				default:
					break;
        	}
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">if set to true, it will directly call SetRelatedEntityProperty</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// When asked, this also resets RoleIdentifier, the key column for this link.
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "GeneralLedgerAuditLogs", resetFKFields, new int[] { (int)GeneralLedgerAuditLogFieldIndex.RoleIdentifier } );		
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
			// The previous role is released, with its key reset, before the new one is attached.
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity of type 'Role'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )		
		{
        	switch(e.PropertyName)
        	{
				default:
					break;
        	}
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">if set to true, it will directly call SetRelatedEntityProperty</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// When asked, this also resets LglUpdatedBy, which is the key column for the
			// UserDetail link.
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerAuditLogRelations.UserDetailEntityUsingLglUpdatedByStatic, true, signalRelatedEntity, "GeneralLedgerAuditLogs", resetFKFields, new int[] { (int)GeneralLedgerAuditLogFieldIndex.LglUpdatedBy } );		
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
			// The previous user detail is released, with its key reset, before the new one is
			// attached.
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerAuditLogRelations.UserDetailEntityUsingLglUpdatedByStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity of type 'UserDetail'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )		
		{
        	switch(e.PropertyName)
        	{
				default:
					break;
        	}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the framework are used as they are. Otherwise a fresh set is
			// created, which marks the entity as new.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, because dependency
			// injection may read them.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> Gets an instance of the Relations class which is used to obtain (related) RelationDAO objects.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerAuditLogRelations Relations
		{
            // A new relations object is built on every access.
            get {	return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerAuditLogRelations();	}
		}		


		/// <summary>Gets the custom properties hashtable for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerAuditEventType' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerAuditEventType
		{
			// Index 0 works because each known navigator name yields exactly one relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditEventTypeEntity, 0, null, null, null, null, "GeneralLedgerAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties hashtable for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The CoyId property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.CoyId, value); }
		}

		/// <summary>The GltVoucher property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.GltVoucher, value); }
		}

		/// <summary>The LatId property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String LatId
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.LatId, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.LatId, value); }
		}

		/// <summary>The LglDescription property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String LglDescription
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.LglDescription, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.LglDescription, value); }
		}

		/// <summary>The LglId property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String LglId
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.LglId, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.LglId, value); }
		}

		/// <summary>The LglUpdatedBy property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String LglUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.LglUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.LglUpdatedBy, value); }
		}

		/// <summary>The LglUpdatedOn property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.DateTime LglUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerAuditLogFieldIndex.LglUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.LglUpdatedOn, value); }
		}

		/// <summary>The LglUpdatedUtc property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.DateTime LglUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerAuditLogFieldIndex.LglUpdatedUtc, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.LglUpdatedUtc, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity GeneralLedgerAuditLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'GeneralLedgerAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual GeneralLedgerAuditEventTypeEntity GeneralLedgerAuditEventType
		{
			get { return _generalLedgerAuditEventType; }
			set
			{
				// During deserialization the link is set up directly. Otherwise the navigator path
				// also keeps the other side's collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncGeneralLedgerAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerAuditLogs", "GeneralLedgerAuditEventType", _generalLedgerAuditEventType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				// This follows the same rule as the event type: direct sync while deserializing,
				// and the full navigator otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerAuditLogs", "Role", _role, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				// This follows the same rule: direct sync while deserializing, and the navigator
				// otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerAuditLogs", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity; }
		}

        /// <summary>Returns a new IRelationPredicateBucket object which contains the information for the relation private member variable _generalLedgerAuditEventType is pointing to</summary>
        /// <returns>Ready to use IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerAuditEventType()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerAuditEventTypeFields.LatId, null, ComparisonOperator.Equal, this.LatId));
            return bucket;
        }

        /// <summary> Returns a new IRelationPredicateBucket object which contains the information for the relation private member variable _role is pointing to</summary>
        /// <returns>Ready to use IRelationPredicateBucket</returns>
        /// <remarks>Be aware that the predicateexpressions in the bucket returned are targeted for the entity this method was called for and will have to be tailored
        /// if the intent is to use this bucket into a query for a different entity.</remarks>
        public virtual IRelationPredicateBucket GetRelationInfoRole()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The predicate is built from this entity's current RoleIdentifier. A null value gives
            // an equality test against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
            return bucket;
        }
        /// <summary> Returns a new IRelationPredicateBucket object which contains the information for the relation private member variable _userDetail is pointing to</summary>
        /// <returns>Ready to use IRelationPredicateBucket</returns>
        /// <remarks>Be aware that the predicateexpressions in the bucket returned are targeted for the entity this method was called for and will have to be tailored
        /// if the intent is to use this bucket into a query for a different entity.</remarks>
        public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // LglUpdatedBy is matched against the user's UsrId, not against a column of the same
            // name.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.LglUpdatedBy));
            return bucket;
        }


		/// <summary>Creates a new IEntityFactory2 object</summary>
		/// <returns>An IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerAuditLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (m_collectionsQueue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary> Gets a value indicating whether the entity has Entity Collections with items</summary>
		/// <value><c>true</c> if this instance has popoulated member entity collections; otherwise, <c>false</c>.</value>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			

			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


        /// <summary>Returns a collection containing the name of the related entity + related entity instance, if this entity has any already fetched
        /// and available related entities. Examples: if this is instance of OrderEntity and it has a fetched related entity in field 'Customer', it returns
        /// a collection containing 1 item: string: "Customer" and IEntity2 reference: related CustomerEntity object.<br/><br/>
        /// Will return an empty collection if no related entity instances were available. The related entity must be available through a single field.
		/// Only available related entity references are returned, fetched or assigned by the user.
        /// </summary>
        /// <returns>Name-object collection of related entity instance available in this instance. </returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
			// All three names are always present, with null values when no entity is linked.
			toReturn.Add("GeneralLedgerAuditEventType", _generalLedgerAuditEventType);
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}
		#endregion

        #region Included code


        public event EventHandler ValidationChanged;
        
        /// <summary>
        /// Determines whether this instance is valid entity.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this this instance is valid data; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set 
            {
                // ValidationChanged is raised only on an actual change, so repeated validations
                // with the same outcome stay silent.
                if (this._isValid != value)
                {
                    this._isValid = value;

                    if (ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule maps a field name to a check that returns an error message, or null or
            // empty when the field passes. Every failing rule records its error against its field
            // and raises PropertyChanged so bound views refresh.
            foreach (var rule in this._validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when no field has a recorded error. A null error map
            // also counts as valid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in UpdatedBy, UpdatedOn,
        /// CreatedBy or CreatedOn is stamped. Here that means LglUpdatedBy and LglUpdatedOn. The
        /// created branch applies only to new entities.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in this.Fields.GetFieldNames())
            {
                //created by
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // The user id is written only when it is present, so an existing value is
                        // kept when the current user has no id.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Times are stamped with local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                //UpdatedBy
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                } 
                //UpdatedOn
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Bypasses the audit fields to set the right values on automatic
        /// In some scenarios like restoring from a file we need to bypass this and set the fields manually;
        /// </summary>
        public bool ByPassAutoAuditing
        {
            // This is off by default, so audit fields are stamped unless a caller opts out.
            get;
            set;
        }




        /// <summary>
        /// Override this to perform validation before the entity is saved
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();            

            // When bypass is set, the caller must supply the UpdatedBy and UpdatedOn values,
            // because nothing else fills them before the save.
            if(!this.ByPassAutoAuditing)
                this.SetAuditFields();


            // Validation runs after the audit fields are stamped, so the stamped values are the
            // ones checked.
            if (!this.ValidateThis())
            {
                StringBuilder stringBuilder = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in this.DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(pair.Value);
                    }
                }

                // Saving stops here with every recorded field error appended on its own line.
                // Nothing is written while any error remains.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine
                    + stringBuilder.ToString(),
                    this);
            }

          
            //Set the primary key if not set

            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field.
                // That field must be a string and still null, and the generator must accept the
                // entity. A key set by the caller is kept.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<
                                    IPrimaryKeyGenerator>();
                            // Entities the generator does not accept keep a null key, which passes
                            // to the save unchanged.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
            
            
        }



        /// <summary>
        /// The error is recorded against the named field and PropertyChanged is raised, so bound
        /// views show it at once.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>Called when initialization of the entity object is complete.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		#region Custom Entity code

    /// <summary>Member names of navigators that needs access</summary>
    public static class MemberNames
    {
        public static readonly string GeneralLedgerAuditEventType = "GeneralLedgerAuditEventType";
        public static readonly string Role = "Role";
        public static readonly string UserDetail = "UserDetail";
    }


		#endregion
    }
}
