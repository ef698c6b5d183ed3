using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.ServiceLocation;


using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNAuxFlagMaintainanceAuditLog'.<br/><br/></summary>
	[Serializable]
	public partial class FNAuxFlagMaintainanceAuditLogEntity : CommonEntityBase
	{
		private FNAuxFlagMaintainanceEventTypeEntity _fNAuxFlagMaintainanceEventType;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Sets specific properties for logging
		/// </summary>
		/// <param name="coyId"></param>
		/// <param name="accId"></param>
		/// <param name="actionChanges"></param>
		/// <param name="reasonForChange"></param>
		/// <param name="eventType"></param>
		public void SetLogProperties(string coyId, string accId, string actionChanges, string reasonForChange, FNAuxFlagMaintainanceEventType eventType)
		{
			// The user and role are filled in only when a context user service is registered and
			// reports a current user. Otherwise AfaUpdatedBy and RoleIdentifier keep their earlier
			// values, and both columns are Not Nullable, so the caller must set them some other
			// way.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (contextUserService != null)
			{
				var currentUser = contextUserService.GetCurrentUser();
				if (currentUser != null)
				{
					// Unless ByPassAutoAuditing is set, SetAuditFields writes this field again at
					// save time from the same user service.
					this.AfaUpdatedBy = currentUser.UserId;
					if (currentUser.Roles != null && currentUser.Roles.Any())
					{
						// The primary role's id takes precedence. When it is null, the first entry
						// of Roles is used instead. The Any() check above guarantees that Roles[0]
						// exists.
						this.RoleIdentifier = currentUser.PrimaryRole.RoleId == null ? currentUser.Roles[0].RoleId : currentUser.PrimaryRole.RoleId;
					}
				}
			}
			// AfaEventDesc and ReasonForChange map to VarChar columns of length 4000. Only
			// AfaEventDesc is Not Nullable, so the caller must pass actionChanges.
			this.AfaEventDesc = actionChanges;
			this.ReasonForChange = reasonForChange;
			this.CoyId = coyId;
			this.AccId = accId;
			// Stored in UTC, unlike AfaUpdatedOn, which the save stamps in local time.
			this.AfaUpdatedUtc = DateTime.UtcNow;
			// The foreign key to the event type is derived from the enum value through
			// EnumsHelper. The resulting key must exist as an AfeId in
			// FNAuxFlagMaintainanceEventType for the relation to hold.
			this.AfeId = EnumsHelper.GetKeyValue(eventType);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once per type in the static constructor and shared by all instances. Every
			// field gets an empty dictionary, so FieldsCustomProperties has a key for each mapped
			// field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaEventDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReasonForChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FNAuxFlagMaintainanceAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Holds rules keyed by field name. Each rule returns an error message, or null or an empty
		/// string when the field passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="FNAuxFlagMaintainanceAuditLogEntity"/> class.</summary>
		public FNAuxFlagMaintainanceAuditLogEntity():base("FNAuxFlagMaintainanceAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FNAuxFlagMaintainanceAuditLogEntity"/> class. Uses the specified entity fields object.</summary>
		/// <param name="fields">Fields object to use in this entity</param>
		public FNAuxFlagMaintainanceAuditLogEntity(IEntityFields2 fields):base("FNAuxFlagMaintainanceAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FNAuxFlagMaintainanceAuditLogEntity"/> class. Uses the specified validator object.</summary>
		/// <param name="validator">Validator object to use in this entity</param>
		public FNAuxFlagMaintainanceAuditLogEntity(IValidator validator):base("FNAuxFlagMaintainanceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNAuxFlagMaintainanceAuditLogEntity"/> class.</summary>
		/// <param name="afaId">PK value for FNAuxFlagMaintainanceAuditLog which data should be fetched into this FNAuxFlagMaintainanceAuditLog object</param>
		public FNAuxFlagMaintainanceAuditLogEntity(System.String afaId):base("FNAuxFlagMaintainanceAuditLogEntity")
		{
			// AfaId is assigned after initialisation, so setting it marks the field as changed on
			// a new entity.
			InitClassEmpty(null, null);
			this.AfaId = afaId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNAuxFlagMaintainanceAuditLogEntity"/> class. Uses the specified validator object.</summary>
		/// <param name="afaId">PK value for FNAuxFlagMaintainanceAuditLog which data should be fetched into this FNAuxFlagMaintainanceAuditLog object</param>
		/// <param name="validator">Validator object to use in this entity</param>
		public FNAuxFlagMaintainanceAuditLogEntity(System.String afaId, IValidator validator):base("FNAuxFlagMaintainanceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.AfaId = afaId;
		}

		/// <summary> Protected constructor, for (de)serialization.</summary>
		/// <param name="info">The _serialization info.</param>
		/// <param name="context">The _streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNAuxFlagMaintainanceAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not read here; the base class
			// restores them by field name through GetRelationsForFieldOfType and
			// SetRelatedEntityProperty.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNAuxFlagMaintainanceEventType = (FNAuxFlagMaintainanceEventTypeEntity)info.GetValue("_fNAuxFlagMaintainanceEventType", typeof(FNAuxFlagMaintainanceEventTypeEntity));
				if(_fNAuxFlagMaintainanceEventType!=null)
				{
					// The AfterSave subscriptions dropped by serialization are restored so that
					// saving a related entity still notifies this one.
					_fNAuxFlagMaintainanceEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary>When implemented in a derived class, this will perform the synchronization of 
		/// related entity's FK fields on the related entity which was previously set using fieldIndex for
		/// 
		/// <br/><br/>This method is called when this entity has a new related entity set on that relation, to synchronize the FK fields of the related entity to the values of the pk fields of this
		/// entity.<br/><br/>
		/// </summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((FNAuxFlagMaintainanceAuditLogFieldIndex)fieldIndex)
			{
				// A direct change to an FK field detaches the related entity without resetting the
				// FK fields (resetFKFields is false), so the value just set is kept.
				case FNAuxFlagMaintainanceAuditLogFieldIndex.AfeId:
					DesetupSyncFNAuxFlagMaintainanceEventType(true, false);
					break;
				case FNAuxFlagMaintainanceAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Will restore the related entities using the internal pointers which had to be set to null during a serialize action. This method is called when
		/// the entity is deserialized.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAuxFlagMaintainanceEventType":
					this.FNAuxFlagMaintainanceEventType = (FNAuxFlagMaintainanceEventTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, with the field with the name passed in.
		/// 
		/// <br/><br/>Used by base class CommonEntityBase for deserialization if optimization is turned on.<br/><br/></summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, which aren't embedded properly in a fieldname.</summary>
		/// <param name="fieldName">Name of the field for which we are retrieving the relations.</param>
		/// <returns>Found relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Only "FNAuxFlagMaintainanceEventType" and "Role" yield a relation. Any other name
			// returns an empty collection, not null.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNAuxFlagMaintainanceEventType":
					toReturn.Add(Relations.FNAuxFlagMaintainanceEventTypeEntityUsingAfeId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks OneWay relations specified by propertyName.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if OneWay relation is specified, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int checkedNames=0;
			switch(propertyName)
			{
				case null:
					// checkedNames is never incremented, so every call defers to the base class.
					return checkedNames>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAuxFlagMaintainanceEventType":
					SetupSyncFNAuxFlagMaintainanceEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property pointing to the entity specified.
		/// If the instance isn't found, nothing happens.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the entity (if present)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAuxFlagMaintainanceEventType":
					// The related side has already started the unset, so it is not signalled back
					// (signalRelatedEntity is false), and the FK field is cleared.
					DesetupSyncFNAuxFlagMaintainanceEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity (many-to-one) which should also be persisted. </summary>
		/// <returns>All entities referenced by this entity which have to be persisted as well.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets an array of all related entities which should be persisted after this entity got persisted. This method is only called after the this instance got persisted. </summary>
		/// <returns>All entities directly depending on this entity, which should be persisted directly after this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related instances already attached are returned; a relation holding only an FK
			// value adds nothing here.
			if(_fNAuxFlagMaintainanceEventType!=null)
			{
				toReturn.Add(_fNAuxFlagMaintainanceEventType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, by their name. This is used by the DataAccessAdapter to persist entity graphs. For an n:1 or 1:1 related
		/// entity supported, only a single object is in the array returned. For 1:n or m:n, it's possible multiple objects are returned</summary>
		/// <returns>IEntityCollection[] collections which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the data of this entity in a serialized form for optimized deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Only properties of this instance will be serialized, not the properties of instances this instance has a relation with</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// custom properties which are non-optimized for serialization
				info.AddValue("_fNAuxFlagMaintainanceEventType", (!this.MarkedForDeletion?_fNAuxFlagMaintainanceEventType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			
			// leave the base to serialize its own stuff.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity. Used by DataAccessAdapter.FetchRelatedEntitiesUsingPersistentCollections only!</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNAuxFlagMaintainanceAuditLogRelations().GetAllRelations();
		}

		/// <summary> Gets the relationinfo related to this entity 'FNAuxFlagMaintainanceEventType'.  </summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAuxFlagMaintainanceEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current AfeId value. When AfeId is null, the predicate compares with
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAuxFlagMaintainanceEventTypeFields.AfeId, null, ComparisonOperator.Equal, this.AfeId));
			return bucket;
		}

		/// <summary> Gets the relationinfo related to this entity 'Role'.  </summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current RoleIdentifier value, whether or not a Role instance is
			// attached.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>A new entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNAuxFlagMaintainanceAuditLogEntityFactory));
		}

		/// <summary>When implemented in a derived class, this method will add the member entity collections to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>When implemented in a derived class, this method will get the member entity collections from the queue passed in, in the order added.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity is dirty.</summary>
		/// <returns>true if this entity is dirty.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool dirty = false;
			return dirty || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the rollback data.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a dictionary with currently available related entities
		/// 
		/// <br/><br/>Used internally in several places in the framework, mostly in the DataAccessAdapter to prefetch related entities recursively.<br/>Retrieves all related data objects, this Entity instance has, as many to one relation.<br/>
		/// Related entities are stored in the object instance's dictionary by their field name.
		/// </summary>
		/// <returns>Dictionary with fieldname as key and the related entity or entitycollection object as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present, with a null value when no related entity is attached.
			toReturn.Add("FNAuxFlagMaintainanceEventType", _fNAuxFlagMaintainanceEventType);
			toReturn.Add("Role", _role);
			return toReturn;
		}
		
		/// <summary>Desetups the sync logic for member _fNAuxFlagMaintainanceEventType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAuxFlagMaintainanceEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNAuxFlagMaintainanceEventType, new PropertyChangedEventHandler( OnFNAuxFlagMaintainanceEventTypePropertyChanged ), "FNAuxFlagMaintainanceEventType", StaticFNAuxFlagMaintainanceAuditLogRelations.FNAuxFlagMaintainanceEventTypeEntityUsingAfeIdStatic, true, signalRelatedEntity, "FNAuxFlagMaintainanceAuditLogs", resetFKFields, new int[] { (int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfeId } );		
			_fNAuxFlagMaintainanceEventType = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncFNAuxFlagMaintainanceEventType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance first detaches the
			// old one, signalling it and clearing AfeId, and only then is synchronised with the
			// new one.
			if(_fNAuxFlagMaintainanceEventType!=relatedEntity)
			{		
				DesetupSyncFNAuxFlagMaintainanceEventType(true, true);
				_fNAuxFlagMaintainanceEventType = (FNAuxFlagMaintainanceEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNAuxFlagMaintainanceEventType, new PropertyChangedEventHandler( OnFNAuxFlagMaintainanceEventTypePropertyChanged ), "FNAuxFlagMaintainanceEventType", StaticFNAuxFlagMaintainanceAuditLogRelations.FNAuxFlagMaintainanceEventTypeEntityUsingAfeIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity involved in a 1:1 or n:1 relation.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFNAuxFlagMaintainanceEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary>Desetups the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticFNAuxFlagMaintainanceAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "FNAuxFlagMaintainanceAuditLogs", resetFKFields, new int[] { (int)FNAuxFlagMaintainanceAuditLogFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Same rule as for the event type: the same instance does nothing, and a different one
			// detaches the old role and clears RoleIdentifier first.
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticFNAuxFlagMaintainanceAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity involved in a 1:1 or n:1 relation.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers and OnInitialized run, since both can
			// read field values. When fields is null, a fresh set is created from the factory.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNAuxFlagMaintainanceAuditLogRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new FNAuxFlagMaintainanceAuditLogRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in supported .NET languages (such as C#)</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch this child entity for the entity passed in.
		/// with the use of DataAccessAdapter.FetchEntityCollection()<br/><br/>Will always return a valid object</summary>
		/// <returns>IPrefetchPathElement2 instance to embed into a parent IPrefetchPath2 prefetch path object.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNAuxFlagMaintainanceEventType
		{
			get
			{
				// Indexing [0] depends on GetRelationsForField returning exactly one relation for
				// this name.
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAuxFlagMaintainanceEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FNAuxFlagMaintainanceEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAuxFlagMaintainanceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAuxFlagMaintainanceEventTypeEntity, 0, null, null, null, null, "FNAuxFlagMaintainanceEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
				return pathToReturn;
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch this child entity for the entity passed in.
		/// with the use of DataAccessAdapter.FetchEntityCollection()<br/><br/>Will always return a valid object</summary>
		/// <returns>IPrefetchPathElement2 instance to embed into a parent IPrefetchPath2 prefetch path object.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				// Indexing [0] depends on GetRelationsForField returning exactly one relation for
				// "Role".
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAuxFlagMaintainanceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
				return pathToReturn;
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the passed field for this entity type</summary>
		/// <remarks>Only available in supported .NET languages (such as C#)</remarks>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AccId, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AccId, value); }
		}

		/// <summary> The AfaCreatedBy property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AfaCreatedBy
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedBy, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedBy, value); }
		}

		/// <summary> The AfaCreatedOn property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime AfaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedOn, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedOn, value); }
		}

		/// <summary> The AfaEventDesc property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaEventDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AfaEventDesc
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaEventDesc, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaEventDesc, value); }
		}

		/// <summary> The AfaId property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AfaId
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaId, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaId, value); }
		}

		/// <summary> The AfaUpdatedBy property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AfaUpdatedBy
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedBy, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedBy, value); }
		}

		/// <summary> The AfaUpdatedOn property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime AfaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedOn, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedOn, value); }
		}

		/// <summary> The AfaUpdatedUtc property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfaUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime AfaUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedUtc, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedUtc, value); }
		}

		/// <summary> The AfeId property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."AfeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Foreign key used in relation(s): 'FNAuxFlagMaintainanceAuditLog_FK_Aaa'
		/// </remarks>
		public virtual System.String AfeId
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfeId, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.AfeId, value); }
		}

		/// <summary> The CoyId property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.CoyId, value); }
		}

		/// <summary> The ReasonForChange property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."ReasonForChange".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String ReasonForChange
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.ReasonForChange, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.ReasonForChange, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Foreign key used in relation(s): 'FNAuxFlagMaintainanceAuditLog_FK_Role'
		/// </remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNAuxFlagMaintainanceAuditLog"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNAuxFlagMaintainanceAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'FNAuxFlagMaintainanceEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNAuxFlagMaintainanceEventTypeEntity FNAuxFlagMaintainanceEventType 
		{
			get
			{
				return _fNAuxFlagMaintainanceEventType;
			}
			set
			{
				// While deserializing, the sync is set up directly, so the related entity is not
				// notified and no FK change is raised. At any other time the navigator keeps both
				// sides of the relation in step.
				if(this.IsDeserializing)
				{
					SetupSyncFNAuxFlagMaintainanceEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNAuxFlagMaintainanceAuditLogs", "FNAuxFlagMaintainanceEventType", _fNAuxFlagMaintainanceEventType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role 
		{
			get
			{
				return _role;
			}
			set
			{
				// The same split as FNAuxFlagMaintainanceEventType: direct sync while
				// deserializing, the navigator otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNAuxFlagMaintainanceAuditLogs", "Role", _role, true); 
				}
			}
		}

		/// <summary> The LLBLGenProIsInHierarchyOfType property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> The LLBLGenProIsSubType property of the Entity FNAuxFlagMaintainanceAuditLog<br/><br/></summary>

		protected override bool LLBLGenProIsSubType
		{
			get {return (bool)false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is a part of, or None if this entity isn't in a hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAuxFlagMaintainanceAuditLogEntity; }
		}




		/// <summary>Performs the fixups which are required after serialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();			
			
				
		}
		
		/// <summary> Event triggered when IsValidEntity property changes</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary> Indicates that the whole entity has valid data</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same result raise no event.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary> Run all rules against the entity and updated IsValidEntity property</summary>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so an error set earlier, whether by a
			// rule or by SetRelatedEntityFieldError, keeps the entity invalid until it is removed
			// elsewhere. A rule returning null or an empty string counts as passing.
			foreach (var item in _validationRules)
			{
				var message = item.Value();

				if(!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(item.Key, message, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged from the per-field error store as a whole, not from the rules run
			// in this call. With no rules and no stored errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed field, so every field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Here that means AfaCreatedBy,
		/// AfaCreatedOn, AfaUpdatedBy and AfaUpdatedOn. AfaUpdatedUtc does not end in UpdatedOn, so
		/// this loop never touches it; only SetLogProperties sets it.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are written only on the first save of a new entity. Later saves
				// leave them as they are and refresh only the Updated fields.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value rather than
						// clearing it. The user is looked up again on every access, so each
						// matching field costs one or two service calls.
						if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// The On columns take local server time from DateTime.Now, while
						// SetLogProperties writes AfaUpdatedUtc from DateTime.UtcNow. On one
						// record the two can differ by the server's UTC offset.
						this.Fields[field].CurrentValue = DateTime.Now;
					}				
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
				
			}
		}

		/// <summary>
		/// When true, the save leaves every created and updated column exactly as the caller set
		/// it.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Custom code which is called before the entity is saved, performs a validation of
		/// entity</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever the caller put in the created and updated
			// fields, including values copied from another record.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs only after the audit fields are stamped, so rules see the final
			// created and updated values. Any failure throws before key generation, so an invalid
			// entity never gets a primary key assigned here.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorItem in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(errorItem.Value);
					}
				}
				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it is still null. A key the
			// caller sets, such as through the afaId constructors, is never replaced. A composite
			// or non-string key is left for the database or the caller.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides from the entity itself whether it follows the
						// standard identifier scheme. When it does not, the key stays null and the
						// save goes ahead without one.
						if (keyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = keyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field and raise change notification
		/// for it. ValidateThis will then report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of all navigator properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNAuxFlagMaintainanceEventType</summary>
			public static readonly string FNAuxFlagMaintainanceEventType = "FNAuxFlagMaintainanceEventType";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
	}
}
