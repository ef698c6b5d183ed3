namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Linq.Expressions;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Data;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Interfaces;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	
	/// <summary>
	/// Entity class which represents the entity 'ClientChartAuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ClientChartAuditLogEntity : CommonEntityBase
	{
        private ClientChartEventTypeEntity _clientChartEventType;
        private RoleEntity _role;

		/// <summary>
		/// These are filled once by the static constructor and shared by every instance, so they
		/// should be treated as read-only.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
				
        /// <summary>
        /// Use to setup audit log
        /// </summary>
        /// <param name="clh_Id">identifier of the chart the entry belongs to</param>
        /// <param name="actionChanges">description of the change, cut to 500 characters</param>
        /// <param name="eventType">kind of event being logged</param>
        public void SetLogProperties(String clh_Id, String actionChanges, ClientChartEventType eventType)
        {
            // When no user service or no current user is available, the entry is still filled but
            // CcaUpdatedBy and RoleIdentifier are left as they were.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (contextUserService != null)
            {
                var user = contextUserService.GetCurrentUser();
                if (user != null)
                {
                    this.CcaUpdatedBy = user.UserId;
                    if (user.Roles != null && user.Roles.Any())
                    {
                        // The primary role wins; when its RoleId is null the first role in the
                        // list is used. This runs only when Roles is non-empty, so an empty role
                        // list leaves RoleIdentifier unchanged.
                        this.RoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
                    }
                }


            }
            // The description column is NVarChar 500, so longer text is cut to its first 500
            // characters; a 620-character change keeps characters 0 to 499. A null actionChanges
            // throws here.
            this.CcaEventDesc = actionChanges.Length > 500 ? actionChanges.Substring(0, 500) : actionChanges;
            this.ClhId = clh_Id;

            // This stamps UTC at the moment the entry is prepared, not when it is saved;
            // CcaUpdatedOn is filled separately during save.
            this.CcaUpdatedUtc = DateTime.UtcNow;
            // CceId is the foreign key to the event type, so setting it also drops any loaded
            // ClientChartEventType that no longer matches (see PerformDesyncSetupFKFieldChange).
            this.CceId = EnumsHelper.GetKeyValue(eventType);
        }
        static ClientChartAuditLogEntity()
        {
            SetupCustomPropertyHashtables();
        }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ClientChartAuditLogEntity() : base("ClientChartAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientChartAuditLogEntity(IEntityFields2 fields) : base("ClientChartAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientChartAuditLogEntity</param>
		public ClientChartAuditLogEntity(IValidator validator) : base("ClientChartAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ccaId">PK value for ClientChartAuditLog which data should be fetched into this ClientChartAuditLog object</param>
		public ClientChartAuditLogEntity(System.String ccaId) : base("ClientChartAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched until the entity goes through an
			// adapter.
			this.CcaId = ccaId;
		}

		/// <summary> CTor</summary>
		/// <param name="ccaId">PK value for ClientChartAuditLog which data should be fetched into this ClientChartAuditLog object</param>
		/// <param name="validator">The custom validator object for this ClientChartAuditLogEntity</param>
		public ClientChartAuditLogEntity(System.String ccaId, IValidator validator) : base("ClientChartAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.CcaId = ccaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ClientChartAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when they were written, which GetObjectData does
			// only outside Fast optimization. The two sides must agree or the GetValue calls fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_clientChartEventType = (ClientChartEventTypeEntity)info.GetValue("_clientChartEventType", typeof(ClientChartEventTypeEntity));
				if(_clientChartEventType!=null)
				{
					// AfterSave handlers are not serialized, so they are hooked up again on the
					// restored related entities.
					_clientChartEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the loaded related entity without resetting the
			// field, so the new key value stays while the stale object goes.
			switch((ClientChartAuditLogFieldIndex)fieldIndex)
			{
				case ClientChartAuditLogFieldIndex.CceId:
					DesetupSyncClientChartEventType(true, false);
					break;
				case ClientChartAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ClientChartEventType":
					this.ClientChartEventType = (ClientChartEventTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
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

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ClientChartEventType":
					toReturn.Add(Relations.ClientChartEventTypeEntityUsingCceId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ClientChartEventType":
					SetupSyncClientChartEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ClientChartEventType":
					// Here the key field is reset as well, because the related entity itself is
					// being removed.
					DesetupSyncClientChartEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_clientChartEventType!=null)
			{
				toReturn.Add(_clientChartEventType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// A related entity is not serialized when this entity is marked for deletion.
				info.AddValue("_clientChartEventType", (!this.MarkedForDeletion?_clientChartEventType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ClientChartAuditLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ClientChartEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoClientChartEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current CceId; when CceId is null the fetch finds no
			// event type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ClientChartEventTypeFields.CceId, null, ComparisonOperator.Equal, this.CceId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClientChartAuditLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ClientChartEventType", _clientChartEventType);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaEventDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even an empty one, so a lookup by any field name
			// finds a dictionary.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _clientChartEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncClientChartEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _clientChartEventType, new PropertyChangedEventHandler( OnClientChartEventTypePropertyChanged ), "ClientChartEventType", StaticClientChartAuditLogRelations.ClientChartEventTypeEntityUsingCceIdStatic, true, signalRelatedEntity, "ClientChartAuditLogs", resetFKFields, new int[] { (int)ClientChartAuditLogFieldIndex.CceId } );
			_clientChartEventType = null;
		}

		/// <summary> setups the sync logic for member _clientChartEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncClientChartEventType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing; a different one first unhooks the old
			// entity and clears the key field, then hooks up the new one.
			if(_clientChartEventType!=relatedEntity)
			{
				DesetupSyncClientChartEventType(true, true);
				_clientChartEventType = (ClientChartEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _clientChartEventType, new PropertyChangedEventHandler( OnClientChartEventTypePropertyChanged ), "ClientChartEventType", StaticClientChartAuditLogRelations.ClientChartEventTypeEntityUsingCceIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnClientChartEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticClientChartAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "ClientChartAuditLogs", resetFKFields, new int[] { (int)ClientChartAuditLogFieldIndex.RoleIdentifier } );
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticClientChartAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
			
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ClientChartAuditLogRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// getting the same instance back.
			get { return new ClientChartAuditLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned should be treated as read-only.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element object which will prefetch the related entity 'ClientChartEventType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathClientChartEventType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ClientChartEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ClientChartEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartEventTypeEntity, 0, null, null, null, null, "ClientChartEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a prefetch path element object which will prefetch the related entity 'Role' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
        
        /// <summary>The CustomProperties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClientChartAuditLogEntity.CustomProperties;}
		}
		
		/// <summary> Returns all field names for which custom properties are available</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The FieldsCustomProperties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ClientChartAuditLogEntity.FieldsCustomProperties; }
		}

		/// <summary> The CcaEventDesc property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."CcaEventDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.</remarks>
		public virtual System.String CcaEventDesc
		{
			get { return (System.String)GetValue((int)ClientChartAuditLogFieldIndex.CcaEventDesc, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.CcaEventDesc, value); }
		}

		/// <summary> The CcaId property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."CcaId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36.</remarks>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)ClientChartAuditLogFieldIndex.CcaId, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.CcaId, value); }
		}

		/// <summary> The CcaUpdatedBy property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."CcaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String CcaUpdatedBy
		{
			get { return (System.String)GetValue((int)ClientChartAuditLogFieldIndex.CcaUpdatedBy, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.CcaUpdatedBy, value); }
		}

		/// <summary> The CcaUpdatedOn property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."CcaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CcaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ClientChartAuditLogFieldIndex.CcaUpdatedOn, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.CcaUpdatedOn, value); }
		}

		/// <summary> The CcaUpdatedUtc property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."CcaUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> CcaUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ClientChartAuditLogFieldIndex.CcaUpdatedUtc, false); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.CcaUpdatedUtc, value); }
		}

		/// <summary> The CceId property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."CceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String CceId
		{
			get { return (System.String)GetValue((int)ClientChartAuditLogFieldIndex.CceId, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.CceId, value); }
		}

		/// <summary> The ClhId property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."ClhId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36.</remarks>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)ClientChartAuditLogFieldIndex.ClhId, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.ClhId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ClientChartAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity ClientChartAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientChartAuditLog"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientChartAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ClientChartAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ClientChartEventTypeEntity' which has a 1:n relation with this entity. Will also set the related parent collection 'ClientChartAuditLogs' on the related entity object.</summary>
		[Browsable(false)]
		public virtual ClientChartEventTypeEntity ClientChartEventType
		{
			get { return _clientChartEventType; }
			set
			{
				// During deserialization the sync is wired directly, bypassing the navigator that
				// would also update the related entity's ClientChartAuditLogs collection.
				if(IsDeserializing)
				{
					SetupSyncClientChartEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ClientChartAuditLogs", "ClientChartEventType", _clientChartEventType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has a 1:n relation with this entity. Will also set the related parent collection 'ClientChartAuditLogs' on the related entity object.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ClientChartAuditLogs", "Role", _role, true); 
				}
			}
		}

		/// <summary>Gets a value indicating the inheritance hierarchy type</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The EntityType value for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartAuditLogEntity; } }

		/// <summary>Method called from the constructor to initialize the class</summary>
		/// <param name="validator">The validator object for this ClientChartAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields that are passed in are used as they are; otherwise a fresh set is created
			// before the validator and members are set up.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations

		#region ValidationChangedEvent
		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change of state, not on every check.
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

		#endregion

		/// <summary>
		/// Each rule returns an error string, where null or empty means the rule passed. Failures
		/// are recorded against the rule's key, but validity is judged on every stored field error,
		/// so errors set elsewhere, for example through SetRelatedEntityFieldError, also block the
		/// save.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var pair in _validationRules)
			{
				var error = pair.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(pair.Key, error, false);
					OnPropertyChanged(pair.Key);

				}
			}
			// With no rules registered and no errors stored, the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region audit settings
		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. On this entity that means CcaUpdatedBy and
		/// CcaUpdatedOn on every save; no Created field exists here. Unlike SetLogProperties, this
		/// path dereferences the service without a null check.
		/// </summary>
		private void SetAuditFields()
		{
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{

				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// The user id is written only when it is not null, so a save with no known
						// user leaves any earlier value in place instead of clearing it.
						if(contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (name.EndsWith("CreatedOn"))
					{
						// CreatedOn and UpdatedOn take local time, while SetLogProperties fills
						// CcaUpdatedUtc with UTC, so the two stamps on one row can differ by the
						// server's offset.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;

				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		public static class MemberNames
		{
			public static readonly String ClientChartEventType = "ClientChartEventType";
			public static readonly String Role = "Role";

		}

		public bool ByPassAutoAuditing
        {
			get; 
			set; }
		/// <summary>
		/// Order matters here: audit fields are stamped first, then validation runs, then a key is
		/// generated for new rows. Validation therefore sees the stamped user and time values, and
		/// a key is only made for an entity that passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn values the caller already put on the entity.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Saving is refused by throwing, not by returning false, so the caller's save
				// never reaches the database while any field error remains. The message lists each
				// stored error on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only when the entity is new, has exactly one primary key field,
			// that field is a string, and it is still null. A caller who sets CcaId before saving
			// keeps that value, and composite or non-string keys are never filled here.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity type uses the standard
							// identifier; if it says no, the key stays null and the save goes on
							// without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Records an error against a field and raises change notification so bound views refresh;
		/// the error then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
