using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogAuditLog'.<br/><br/></summary>
	[Serializable]
	public class CatalogAuditLogEntity : CommonEntityBase
		
	{
		// __LLBLGENPRO_USER_CODE_REGION_START DAOEntityClassAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		private CatalogAuditLogEventTypeEntity _catalogAuditLogEventType;
		private CatalogHeaderEntity _catalogHeader;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Fills this log entry for the given catalog, event type and message, and takes the role of the current user.</summary>
		/// <param name="catId">Catalog the entry belongs to</param>
		/// <param name="eventType">Type of the logged event</param>
		/// <param name="eventMessage">Description of the event, cut to 1000 characters</param>
		public void SetLogProperties(string catId, EvraTo.DataServices.Shared.Enumerations.Common.CatalogAuditLogEventType eventType, string eventMessage)
		{
			this.CatId = catId;
			// The description column is NVarChar(1000), so longer messages are cut to the first
			// 1000 characters rather than failing at save. eventMessage must not be null, because
			// its Length is read. For example, a 1500-character message is stored as its first
			// 1000 characters.
			this.CalDescription = eventMessage.Length > 1000 ? eventMessage.Substring(0, 1000) : eventMessage;
			// The enum value is turned into its string key for the CaeId column, an NVarChar(20)
			// foreign key to the event type.
			this.CaeId = EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Common.CatalogAuditLogEventType>(eventType);
			// Only the UTC update time is set here. The local created and updated times and the
			// user ids are stamped in OnBeforeEntitySave.
			this.CalUpdatedUtc = System.DateTime.UtcNow;

			// If no context user service or no user with roles is available, CalRoleIdentifier
			// keeps its previous value.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (contextUserService != null)
			{
				var currentUser = contextUserService.GetCurrentUser();
				if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
				{
					// The primary role wins when it has a non-blank RoleId. Otherwise the first
					// role in the list is used, which the Any check above guarantees exists.
					this.CalRoleIdentifier = (currentUser.PrimaryRole != null && !string.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId))
						? currentUser.PrimaryRole.RoleId
						: currentUser.Roles[0].RoleId;
				}
			}
		}

		/// <summary> Static ctor</summary>
		static CatalogAuditLogEntity()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START StaticCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CatalogAuditLogEntity():base("CatalogAuditLogEntity")
		{
			// Every constructor must create the rule dictionary before anything else, because
			// ValidateThis iterates it and the field is readonly.
			_validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogAuditLogEntity(IEntityFields2 fields):base("CatalogAuditLogEntity")
		{
			_validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogAuditLogEntity</param>
		public CatalogAuditLogEntity(IValidator validator):base("CatalogAuditLogEntity")
		{
			_validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CatalogAuditLog which data should be fetched into this CatalogAuditLog object</param>
		public CatalogAuditLogEntity(System.String calId):base("CatalogAuditLogEntity")
		{
			_validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because InitClassEmpty replaces the field
			// set and would discard an earlier value.
			this.CalId = calId;
		}

		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CatalogAuditLog which data should be fetched into this CatalogAuditLog object</param>
		/// <param name="validator">The custom validator object for this CatalogAuditLogEntity</param>
		public CatalogAuditLogEntity(System.String calId, IValidator validator):base("CatalogAuditLogEntity")
		{
			_validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(validator, null);
			this.CalId = calId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not in the stream, so they are
			// neither read nor wired here. This must mirror the same check in GetObjectData, or
			// the reads would look for names that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogAuditLogEventType = (CatalogAuditLogEventTypeEntity)info.GetValue("_catalogAuditLogEventType", typeof(CatalogAuditLogEventTypeEntity));
				if(_catalogAuditLogEventType!=null)
				{
					// After deserialization the related entities are subscribed again so that this
					// entity reacts when they are saved.
					_catalogAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					_catalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Field info is fixed up only on the non-Fast path, after the related entities
				// have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty custom property table. These tables are static and
			// shared by all instances of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Entity Specific News for FKs resetting the FK fields
		/// <summary>Performs entity specific logic when setting up the sync logic for FK fields of foreign key fields if the FK field is changed. Is used to prefilter entities this entity has a relation with.</summary>
		/// <param name="fieldIndex">Index of field with index of the FK which is changed and as a result the sync logic is re-setup.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, only the matching related entity is detached. It
			// is signaled, but the field keeps the new value. CaeId maps to the event type,
			// CalRoleIdentifier to the role and CatId to the catalog header.
			switch((CatalogAuditLogFieldIndex)fieldIndex)
			{
				case CatalogAuditLogFieldIndex.CaeId:
					DesetupSyncCatalogAuditLogEventType(true, false);
					break;
				case CatalogAuditLogFieldIndex.CalRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case CatalogAuditLogFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#endregion

		#region Entity Specific News
		/// <summary>Sets the specified property on this object to the specified entity if the property name is known. If the property name is unknown, a framework defined exception is thrown.</summary>
		/// <param name="propertyName">Property on this object to set</param>
		/// <param name="entity">Entity to set as related entity into the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogAuditLogEventType":
					this.CatalogAuditLogEventType = (CatalogAuditLogEventTypeEntity)entity;
					break;
				case "CatalogHeader":
					this.CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the related entity (or list of entities) of the type which is mapped onto the field with the name specified.</summary>
		/// <param name="fieldName">Name of field mapped onto the property which points to the related entity or entity collection to fetch.</param>
		/// <returns>Relations object which represent the relation to fetch the related entity / entity collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets all relations of this entity, as RelationCollections, which point with their SourceEntity to this entity.</summary>
		/// <param name="fieldName">Name of field mapped onto this entity, which will point to this entity.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error. The prefetch paths
			// below index [0] and so rely on known names only.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogAuditLogEventType":
					relations.Add(CatalogAuditLogEntity.Relations.CatalogAuditLogEventTypeEntityUsingCaeId);
					break;
				case "CatalogHeader":
					relations.Add(CatalogAuditLogEntity.Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "Role":
					relations.Add(CatalogAuditLogEntity.Relations.RoleEntityUsingCalRoleIdentifier);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Checks if all properties have to be checked for relations with entities with mappings. This is the case when fieldname passed is empty / null or is otherwise unknown.</summary>
		/// <param name="propertyName">Name of property which has a relation to an entity with mappings.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so for a null name the
					// answer comes from the base class alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogAuditLogEventType":
					SetupSyncCatalogAuditLogEventType(relatedEntity);
					break;
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">bool indicating if the other side (PK side) should be signaled employing an action (connected to e.g. events).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogAuditLogEventType":
					// Unsetting resets the foreign key field but does not signal the related
					// entity, because that side started the change.
					DesetupSyncCatalogAuditLogEventType(false, true);
					break;
				case "CatalogHeader":
					DesetupSyncCatalogHeader(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a dependency on. This method only retrieves entities which are currently in memory, it will not fetch entities which are not in memory.</summary>
		/// <returns>Entity list with dependencies</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities which are depending on this entity. This method only retrieves entities which are currently in memory, it will not fetch entities which are not in memory.</summary>
		/// <returns>Entity list with the entities depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities sit on the primary key side, so they are returned as
			// entities this one depends on. Only instances already in memory are listed.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogAuditLogEventType!=null)
			{
				toReturn.Add(_catalogAuditLogEventType);
			}
			if(_catalogHeader!=null)
			{
				toReturn.Add(_catalogHeader);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections directly related to this entity.</summary>
		/// <returns>Entity collection list which are directly related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary> Fills the passed info object with the serialized content of this entity. Used by the GetObjectData() method.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted entry does not carry its relations across.
				info.AddValue("_catalogAuditLogEventType", MarkedForDeletion ? null : _catalogAuditLogEventType);
				info.AddValue("_catalogHeader", MarkedForDeletion ? null : _catalogHeader);
				info.AddValue("_role", MarkedForDeletion ? null : _role);
			} 
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of IEntityRelation objects with all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogAuditLogRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'CatalogAuditLogEventTypeEntity' using a relation of type 'n:1'</summary>
		/// <returns>A RelationPredicateBucket object which can be used in a GetMulti call.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogAuditLogEventTypeFields.CaeId, null, ComparisonOperator.Equal, this.CaeId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'CatalogHeaderEntity' using a relation of type 'n:1'</summary>
		/// <returns>A RelationPredicateBucket object which can be used in a GetMulti call.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'RoleEntity' using a relation of type 'n:1'</summary>
		/// <returns>A RelationPredicateBucket object which can be used in a GetMulti call.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Role is joined on its RoleIdentifier field, matched against CalRoleIdentifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.CalRoleIdentifier));
			return bucket;
		}
		
		/// <summary>Creates a new entity factory to produce other entities</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogAuditLogEntityFactory));
		}

		/// <summary>Will add all directly related entity collections to the queue specified. Is used by those entities which are in a m:1 or 1:1 hierarchy under which other entities are present in collections.</summary>
		/// <param name="collectionsQueue">Queue to append the entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the directly related entity collections of this entity out of a queue of Entity Collections and uses those collections to set up all the related fields of this entity</summary>
		/// <param name="collectionsQueue">Queue with all the entity collection sitting in. Discared by callee.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Returns true if this entity has a GetMulti of its directly related entity collections with large numbers of entities in the collection.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Will create the related entity collections and add them to the queue specified. If required will also remove lists in the related entities.</summary>
		/// <param name="collectionsQueue">Queue to append the entity collections to.</param>
		/// <param name="requiredQueue">Pre-allocated queue with boolean values. TRUE if relation is required, false if not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates the dictionary containing pairs of properties and related data objects (entities or entitycollections) to be used during prefetch logic.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogAuditLogEventType", _catalogAuditLogEventType);
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		#endregion


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		private void DesetupSyncCatalogAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_catalogAuditLogEventType, new PropertyChangedEventHandler(OnCatalogAuditLogEventTypePropertyChanged), "CatalogAuditLogEventType", StaticCatalogAuditLogRelations.CatalogAuditLogEventTypeEntityUsingCaeIdStatic, true, signalRelatedEntity, "CatalogAuditLogs", resetFKFields, new int[] { (int)CatalogAuditLogFieldIndex.CaeId } );		
			_catalogAuditLogEventType = null;
		}

		private void SetupSyncCatalogAuditLogEventType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and re-attaching
			// a relation that has not changed.
			if(_catalogAuditLogEventType==relatedEntity)
			{
				return;
			}		
			// The old event type is detached and the CaeId field reset before the new entity is
			// attached, so the two are never linked at the same time.
			DesetupSyncCatalogAuditLogEventType(true, true);
			_catalogAuditLogEventType = (CatalogAuditLogEventTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_catalogAuditLogEventType, new PropertyChangedEventHandler( OnCatalogAuditLogEventTypePropertyChanged ), "CatalogAuditLogEventType", StaticCatalogAuditLogRelations.CatalogAuditLogEventTypeEntityUsingCaeIdStatic, true, new string[] {  } );
		}

		private void OnCatalogAuditLogEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_catalogHeader, new PropertyChangedEventHandler(OnCatalogHeaderPropertyChanged), "CatalogHeader", StaticCatalogAuditLogRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogAuditLogs", resetFKFields, new int[] { (int)CatalogAuditLogFieldIndex.CatId } );		
			_catalogHeader = null;
		}

		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			if(_catalogHeader==relatedEntity)
			{
				return;
			}		
			// The old header is detached and CatId reset before the new header is attached.
			DesetupSyncCatalogHeader(true, true);
			_catalogHeader = (CatalogHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", StaticCatalogAuditLogRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
		}

		private void OnCatalogHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", StaticCatalogAuditLogRelations.RoleEntityUsingCalRoleIdentifierStatic, true, signalRelatedEntity, "CatalogAuditLogs", resetFKFields, new int[] { (int)CatalogAuditLogFieldIndex.CalRoleIdentifier } );		
			_role = null;
		}

		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role==relatedEntity)
			{
				return;
			}		
			// The old role is detached and CalRoleIdentifier reset before the new role is
			// attached.
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticCatalogAuditLogRelations.RoleEntityUsingCalRoleIdentifierStatic, true, new string[] {  } );
		}

		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. A new field set is created only when none are
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations of this entity type.</summary>
		public static CatalogAuditLogRelations Relations
		{
			// A new relations object is built on each access.
			get { return new CatalogAuditLogRelations(); }
		}

		#region Custom Property Hashtable Setup

		/// <summary>Gets the Hashtable with the custom properties for this entity type.</summary>
		/// <returns>Hashtable with custom properties for this entity type.</returns>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the Hashtable with the custom properties for the fields for this entity type.</summary>
		/// <returns>Hashtable with field custom properties for this entity type.</returns>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#endregion

		/// <summary>Returns new PrefetchPathElement2 instance which contains all necessary information to eagerly fetch the related entity of type 'CatalogAuditLogEventType'. Eagerly fetching means that the related entity is fetched in the same query as this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogAuditLogEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogAuditLogEventTypeEntity, 0, null, null, null, null,"CatalogAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Returns new PrefetchPathElement2 instance which contains all necessary information to eagerly fetch the related entity of type 'CatalogHeader'. Eagerly fetching means that the related entity is fetched in the same query as this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null,"CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Returns new PrefetchPathElement2 instance which contains all necessary information to eagerly fetch the related entity of type 'Role'. Eagerly fetching means that the related entity is fetched in the same query as this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null,"Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>The CaeId property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CaeId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public virtual System.String CaeId
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CaeId, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CaeId, value); }
		}

		/// <summary>The CalCreatedBy property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String CalCreatedBy
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CalCreatedBy, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalCreatedBy, value); }
		}

		/// <summary>The CalCreatedOn property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public virtual System.DateTime CalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogAuditLogFieldIndex.CalCreatedOn, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalCreatedOn, value); }
		}

		/// <summary>The CalDescription property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public virtual System.String CalDescription
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CalDescription, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalDescription, value); }
		}

		/// <summary>The CalId property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CalId, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalId, value); }
		}

		/// <summary>The CalRoleIdentifier property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalRoleIdentifier"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public virtual System.String CalRoleIdentifier
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CalRoleIdentifier, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalRoleIdentifier, value); }
		}

		/// <summary>The CalUpdatedBy property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String CalUpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CalUpdatedBy, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalUpdatedBy, value); }
		}

		/// <summary>The CalUpdatedOn property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public virtual System.DateTime CalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogAuditLogFieldIndex.CalUpdatedOn, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalUpdatedOn, value); }
		}

		/// <summary>The CalUpdatedUtc property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CalUpdatedUtc"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public virtual System.DateTime CalUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)CatalogAuditLogFieldIndex.CalUpdatedUtc, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CalUpdatedUtc, value); }
		}

		/// <summary>The CatId property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."CatId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogAuditLogFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.CatId, value); }
		}

		/// <summary>The Rowguid property of the Entity CatalogAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogAuditLog"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogAuditLogFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets related entity of type 'CatalogAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CatalogAuditLogEventTypeEntity CatalogAuditLogEventType
		{
			get { return _catalogAuditLogEventType; }
			set	
			{ 
				// During deserialization the relation is wired directly. Otherwise the navigator
				// setter also updates the reverse CatalogAuditLogs side.
				if(base.IsDeserializing)
				{
					SetupSyncCatalogAuditLogEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogAuditLogs", "CatalogAuditLogEventType", _catalogAuditLogEventType, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CatalogHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get { return _catalogHeader; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogAuditLogs", "CatalogHeader", _catalogHeader, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "CatalogAuditLogs", "Role", _role, true);
				}
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Returns the InheritanceHierarchyType value for the this type, which indicates if the entity is in a type hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if this entity is a subType, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type of this entity as an int.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogAuditLogEntity; } }

		#region OnInitialized
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Setting the same value again returns early without raising ValidationChanged.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid == value)
					return;

				_isValid = value;

				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Each rule returns an error message, or null or empty to pass. Failing rules record their
		/// message against the field named by the rule's key and raise a property change for that
		/// field. The entity counts as valid only when no per-field errors are recorded at all,
		/// including errors set elsewhere through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			
			// The rule dictionary is created empty in every constructor. Until rules are added,
			// the result depends only on errors already recorded on the entity.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value.Invoke();

				if (string.IsNullOrEmpty(result))
				{
					continue;
				}

				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}


			// IsValidEntity raises ValidationChanged only when the value actually flips, so
			// repeated validations with the same outcome stay silent.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix rather than by index, so any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that covers
			// CalCreatedBy, CalCreatedOn, CalUpdatedBy and CalUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves keep the
				// original author and creation time. Updated fields are written on every save that
				// is not bypassed.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps whatever value
						// it already held.
						if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}

					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// The on-fields use local time from DateTime.Now, while SetLogProperties
						// writes CalUpdatedUtc from DateTime.UtcNow. The two timestamps of one
						// entry therefore differ by the server's UTC offset.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips only the audit stamps. Validation and key generation below
			// still run, so a caller that sets the audit fields itself still gets both.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Validate Data before saving
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(pair.Value);
					}

				}
				// The exception carries this entity, so handlers can read the per-field errors
				// straight from it instead of parsing the message.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with exactly one string primary key field
			// that is still null. Composite, non-string or caller-supplied keys are left as they
			// are, and the generator decides whether this entity uses the standard identifier form
			// at all.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first because not every single string key
							// follows the standard form. When it declines, the key stays null and
							// is passed to the save unchanged.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}
		}

		#region Validation Messages

		/// <summary>
		/// Lets other code record an error against a field of this entity. The error then counts in
		/// the next ValidateThis call and blocks a save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END
	
		#region MemberNames Helper Class
		public static class MemberNames
		{
			public static readonly string CatalogAuditLogEventType = "CatalogAuditLogEventType";
			public static readonly string CatalogHeader = "CatalogHeader";
			public static readonly string Role = "Role";
		}
		#endregion
	}
}
