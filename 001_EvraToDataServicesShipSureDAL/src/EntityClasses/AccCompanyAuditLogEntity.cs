using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	///The AccCompanyAuditLogEntity class is the Entity class for the ShipSure DAL, which represents a resultset row of the database view/table 'AccCompanyAuditLog'.
	/// </summary>
	[Serializable()]
	public class AccCompanyAuditLogEntity : CommonEntityBase
	{
		private AccountAuditEventTypeEntity _accountAuditEventType;
		private RoleEntity _role;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region EntityHelper
		/// <summary>
		/// Stamps a log row from the current context user. RoleIdentifier is set only when a user
		/// with at least one role is found; otherwise it keeps whatever value it already had. A
		/// null actionChanges throws on the length check below.
		/// </summary>
		public void SetLogProperties(string coyId, string actionChanges, AccountAuditEventType eventId)
		{
			var reader = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (reader != null)
			{
				var user = reader.GetCurrentUser();
				if (user != null && user.Roles != null && user.Roles.Any())
				{
					// Prefers the primary role's id and falls back to the first role in the list
					// when that id is null. This assumes PrimaryRole itself is not null whenever
					// Roles is non-empty.
					RoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
				}
			}
			// Caps the stored event text at 250 characters. For example, a 300-character change
			// description keeps its first 250 characters and the rest is dropped.
			AalEvent = (actionChanges.Length > 250) ? actionChanges.Substring(0, 250) : actionChanges;
			CoyId = coyId;
			AalUpdatedUtc = DateTime.UtcNow;
			// The event type key is derived from the enum value, so AatId always matches one
			// AccountAuditEventType member. This field is also the foreign key to the event type
			// record.
			AatId = EnumsHelper.GetKeyValue(eventId);
		}
		#endregion

		/// <summary>
		/// Builds the per-type and per-field custom property tables once per AppDomain, before any
		/// instance or static accessor can read them.
		/// </summary>
		static AccCompanyAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules of this entity, keyed on field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public AccCompanyAuditLogEntity():base("AccCompanyAuditLogEntity")
		{
			// Every constructor runs InitClassEmpty first so that Fields exists before any
			// property setter such as AalId is called.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccCompanyAuditLogEntity(IEntityFields2 fields):base("AccCompanyAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AccCompanyAuditLogEntity</param>
		public AccCompanyAuditLogEntity(IValidator validator):base("AccCompanyAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="aalId">PK value for AccCompanyAuditLog which data should be fetched into this AccCompanyAuditLog object</param>
		public AccCompanyAuditLogEntity(System.String aalId):base("AccCompanyAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the primary key value. No data is fetched here, whatever the parameter
			// text says.
			this.AalId = aalId;
		}

		/// <summary> CTor</summary>
		/// <param name="aalId">PK value for AccCompanyAuditLog which data should be fetched into this AccCompanyAuditLog object</param>
		/// <param name="validator">The custom validator object for this AccCompanyAuditLogEntity</param>
		public AccCompanyAuditLogEntity(System.String aalId, IValidator validator):base("AccCompanyAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.AalId = aalId;
		}

		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccCompanyAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rules dictionary
			// is recreated here. Without it, ValidateThis would fail on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast mode the related entities were never written by GetObjectData, so they are
			// not read back here either. The two branches must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountAuditEventType = (AccountAuditEventTypeEntity)info.GetValue("_accountAuditEventType", typeof(AccountAuditEventTypeEntity));
				if(_accountAuditEventType!=null)
				{
					// Re-attaches the AfterSave handler that was lost during serialization, so
					// saving the related entity still notifies this one.
					_accountAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related entities have been restored, so the base class can
				// rebuild its field state with them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes by hand, the matching related object is dropped
			// without resetting the field. This keeps the object reference from pointing at a
			// different row than the key.
			switch((AccCompanyAuditLogFieldIndex)fieldIndex)
			{
				case AccCompanyAuditLogFieldIndex.AatId:
					// signalRelatedEntity is true and resetFKFields is false here, because the new
					// key value the caller just set must survive.
					DesetupSyncAccountAuditEventType(true, false);
					break;
				case AccCompanyAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names that are not listed go to the OnSetRelatedEntityProperty hook instead
			// of being ignored.
			switch(propertyName)
			{
				case "AccountAuditEventType":
					this.AccountAuditEventType = (AccountAuditEventTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field, or empty relations if the field is not a field which is used in a relation of this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field name specified. Static, available for poco classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field, or empty relations if the field is not a field which is used in a relation of this entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for any name that is not a relation. The prefetch
			// properties below index [0] into this result, so their names must match a case here.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "AccountAuditEventType":
					toReturn.Add(Relations.AccountAuditEventTypeEntityUsingAatId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks one-way relations, and returns if this entity has a valid one-way relation with the property specified.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// false if the relation isn't set, or isn't a one-way relation, otherwise true
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays 0 and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the specified entity as a related entity of this entity. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName"> Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountAuditEventType":
					SetupSyncAccountAuditEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified and will UnsetRelatedEntity on the related entity. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by SetRelatedEntity</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "AccountAuditEventType":
					// The argument order is the reverse of the field-change case: the other side
					// is not signalled, and the foreign key field is cleared.
					DesetupSyncAccountAuditEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the dependent related entities for this entity (entities this entity has a dependent relation with, and for which this entity is the PKSide).</summary>
		/// <returns>List with all entities this entity has a dependent relation with.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity is never the primary-key side of a relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the dependent related entities for this entity (entities this entity has a dependent relation with, and for which this entity is the FKSide).</summary>
		/// <returns>List with all entities this entity has a dependent relation with.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are the primary-key side, so they are returned for saving
			// before this row and its foreign keys are filled from them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountAuditEventType !=null)
			{
				toReturn.Add(_accountAuditEventType);
			}
			if(_role !=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary>Gets the member entity collections (1:n related).</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Writes the related entities of this entity into the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities, so those
				// graphs are not carried along with it.
				info.AddValue("_accountAuditEventType", (!this.MarkedForDeletion ? _accountAuditEventType : null));
				info.AddValue("_role", (!this.MarkedForDeletion ? _role : null));
			}
			// The base data is written after the related entities. The order must match what the
			// deserializing constructor expects.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccCompanyAuditLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountAuditEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds its filter from the current AatId value, not from the loaded related object.
			// If AatId is unset, the comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountAuditEventTypeFields.AatId, null, ComparisonOperator.Equal, this.AatId));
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

		/// <summary> Creates a new instance of the EntityFactory related to this entity </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccCompanyAuditLogEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue (detailstobesaved) (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections queue from the queue (base first)</summary>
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
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the Queue which contains all member Collections of related entities which have to be saved</summary>
		/// <param name="collectionsQueue">The collections queue to add members to which have to be saved to the database</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, by performing a recursive (deep) traversal, in object form. 
		/// Only objects which were read from the database will be returned, newly added objects are not traversed. </summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by their name.</returns>
		/// <remarks> Used by data-gathering algorithms. The entity name is the name used in the designer.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountAuditEventType", _accountAuditEventType);
			toReturn.Add("Role", _role);
			
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all collections and references this entity has.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Uses the fields that were passed in as they are. Only when none are given is a fresh
			// field set created.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

			

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table. The names must match the field names, or lookups by
			// field name will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Custom Properties
			Dictionary<string, string> customPropertiesAalEvent = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalEvent", customPropertiesAalEvent);
			Dictionary<string, string> customPropertiesAalId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalId", customPropertiesAalId);
			Dictionary<string, string> customPropertiesAalUpdatedBy = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalUpdatedBy", customPropertiesAalUpdatedBy);
			Dictionary<string, string> customPropertiesAalUpdatedOn = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalUpdatedOn", customPropertiesAalUpdatedOn);
			Dictionary<string, string> customPropertiesAalUpdatedUtc = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalUpdatedUtc", customPropertiesAalUpdatedUtc);
			Dictionary<string, string> customPropertiesAatId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AatId", customPropertiesAatId);
			Dictionary<string, string> customPropertiesCoyId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", customPropertiesCoyId);
			Dictionary<string, string> customPropertiesRoleIdentifier = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", customPropertiesRoleIdentifier);
			Dictionary<string, string> customPropertiesRowguid = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", customPropertiesRowguid);
		}
		#endregion
		
		#region Sync Logic Members



		/// <summary> Removes the sync logic for member _accountAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation bookkeeping before the
			// reference is cleared. Clearing it first would leave the handler attached to the old
			// object.
			base.PerformDesetupSyncRelatedEntity(_accountAuditEventType, new PropertyChangedEventHandler( OnAccountAuditEventTypePropertyChanged ), "AccountAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccCompanyAuditLogRelations.AccountAuditEventTypeEntityUsingAatIdStatic, true, signalRelatedEntity, "AccCompanyAuditLogs", resetFKFields, new int[] { (int)AccCompanyAuditLogFieldIndex.AatId } );		
			_accountAuditEventType = null;
		}
		
		/// <summary> setups the sync logic for member _accountAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAccountAuditEventType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This avoids tearing down and
			// rebuilding the sync, which would also reset the foreign key.
			if(_accountAuditEventType!=relatedEntity)
			{		
				// Resets the foreign key and signals the old related entity before the new one is
				// linked. The new one then sets AatId again.
				DesetupSyncAccountAuditEventType(true, true);
				_accountAuditEventType = (AccountAuditEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountAuditEventType, new PropertyChangedEventHandler( OnAccountAuditEventTypePropertyChanged ), "AccountAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccCompanyAuditLogRelations.AccountAuditEventTypeEntityUsingAatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Related Entity 'AccountAuditEventType'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnAccountAuditEventTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccCompanyAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "AccCompanyAuditLogs", resetFKFields, new int[] { (int)AccCompanyAuditLogFieldIndex.RoleIdentifier } );		
			_role = null;
		}
		
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccCompanyAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Related Entity 'Role'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}	


		#endregion



		/// <summary> Will return the single instance of the RelationsFactory this entity type uses to generate instances of the IEntityRelation objects for this entity. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccCompanyAuditLogRelations Relations
		{
			// Creates a new relations object on each call rather than returning a shared instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccCompanyAuditLogRelations(); }
		}

		/// <summary> Returns the custom properties hashtable which has to be used to get a custom property. This static property
		/// is used to get Custom Properties of an entity. To get a custom property of a Field of an instance of this Entity, call the CustomProperties property on that field of the instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;	}
		}

		/// <summary> Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the Account Audit Event Type for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountAuditEventType
		{
			// Index [0] is valid only while GetRelationsForField("AccountAuditEventType") returns
			// exactly this relation.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountAuditEventTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("AccountAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccCompanyAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountAuditEventTypeEntity, 0, null, null, null, null, "AccountAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the Role for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory)))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccCompanyAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary> Returns the custom properties hashtable which has to be used to get a custom property. This instance
		/// property is used to get Custom Properties of a type of an entity. It is recommended to use static property CustomProperties. Therefore, this property has been marked Browsable(false)/XmlIgnored.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AccCompanyAuditLogEntity.CustomProperties;} }
		
		/// <summary> Returns the custom properties hashtable which is for all fields of this Entity. This static property
		/// is used to get Field Custom Properties of an entity. To get a field's custom property of a Field of an instance of this Entity, call the FieldCustomProperties property on that field of the instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Returns the custom properties hashtable per field which has to be used to get a custom property. This instance
		/// property is used to get field's Custom Properties of a type of an entity. It is recommended to use static property FieldsCustomProperties. Therefore, this property has been marked Browsable(false)/XmlIgnored.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AccCompanyAuditLogEntity.FieldsCustomProperties;} }

		/// <summary>The AalEvent field of the Entity. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String AalEvent
		{
			// The base class is asked for a value, so a null field is returned as its type's
			// default rather than as null.
			get { return (System.String)GetValue((int)AccCompanyAuditLogFieldIndex.AalEvent, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.AalEvent, value); }
		}

		/// <summary>The AalId field of the Entity, mapped onto the database field: AalId. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String AalId
		{
			get { return (System.String)GetValue((int)AccCompanyAuditLogFieldIndex.AalId, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.AalId, value); }
		}

		/// <summary>The AalUpdatedBy field of the Entity, mapped onto the database field: AalUpdatedBy. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String AalUpdatedBy
		{
			get { return (System.String)GetValue((int)AccCompanyAuditLogFieldIndex.AalUpdatedBy, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.AalUpdatedBy, value); }
		}

		/// <summary>The AalUpdatedOn field of the Entity, mapped onto the database field: AalUpdatedOn. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.DateTime AalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AccCompanyAuditLogFieldIndex.AalUpdatedOn, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.AalUpdatedOn, value); }
		}

		/// <summary>The AalUpdatedUtc field of the Entity, mapped onto the database field: AalUpdatedUtc. </summary>
		/// <remarks>Nullable field.</remarks>
		public virtual Nullable<System.DateTime> AalUpdatedUtc
		{
			// Reads with false so that a null in the database comes back as null instead of a
			// default DateTime.
			get { return (Nullable<System.DateTime>)GetValue((int)AccCompanyAuditLogFieldIndex.AalUpdatedUtc, false); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.AalUpdatedUtc, value); }
		}

		/// <summary>The AatId field of the Entity, mapped onto the database field: AatId. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String AatId
		{
			get { return (System.String)GetValue((int)AccCompanyAuditLogFieldIndex.AatId, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.AatId, value); }
		}

		/// <summary>The CoyId field of the Entity, mapped onto the database field: CoyId. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)AccCompanyAuditLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.CoyId, value); }
		}

		/// <summary>The RoleIdentifier field of the Entity, mapped onto the database field: RoleIdentifier. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)AccCompanyAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid field of the Entity, mapped onto the database field: Rowguid. </summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccCompanyAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccCompanyAuditLogFieldIndex.Rowguid, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'AccCompanyAuditLog.AccountAuditEventType - AccountAuditEventType.AccCompanyAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual AccountAuditEventTypeEntity AccountAuditEventType
		{
			get	{ return _accountAuditEventType; }
			set
			{
				// While deserializing, the related object is linked directly without the
				// navigator's reverse-side updates, because the other side is still being
				// restored.
				if(this.IsDeserializing)
				{
					SetupSyncAccountAuditEventType(value);
				}
				else
				{
					// Outside deserialization, the change also updates the reverse
					// AccCompanyAuditLogs collection on the related entity.
					SetSingleRelatedEntityNavigator(value, "AccCompanyAuditLogs", "AccountAuditEventType", _accountAuditEventType, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'AccCompanyAuditLog.Role - Role.AccCompanyAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AccCompanyAuditLogs", "Role", _role, true); 
				}
			}
		}








		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary> Gets the type of the entity, for usage by the CompareTo method.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccCompanyAuditLogEntity; } }

		/// <summary> Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Validation function for this entity, this is called after IDataErrorInfo validation.
		/// Can be used to replace entity error info style validation (ie. Validation is performed within this function)
		/// </summary>
		public bool ValidateThis()
		{
			// Runs every rule. A rule that returns an empty string counts as passing, and a
			// failing rule records its message on the field it is keyed by.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The result also reflects errors set elsewhere, for example through
			// SetRelatedEntityFieldError, not only the rules run above. Errors are never cleared
			// in this method.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>Occurs when the entity state is being changed</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>Boolean flag indicating if this object contains valid data</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated validations with the
				// same result stay quiet.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						// inform ValidationChanged listeners that this validation state has changed
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		private void SetAuditFields()
		{
			var contexUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field ending in UpdatedBy or UpdatedOn is
			// stamped. On this entity that means AalUpdatedBy and AalUpdatedOn.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// GetCurrentUser() is called again on each check and assignment. A null
						// user or service would throw here.
						if (contexUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contexUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, unlike AalUpdatedUtc, which SetLogProperties fills with
						// UtcNow.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contexUserService.GetCurrentUser() != null && contexUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contexUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save keeps any audit fields the caller set, without overwriting them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Audit fields are stamped before validation, so rules see the values that will
			// actually be written.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			bool isValid = this.ValidateThis();

			if (!isValid)
			{
				StringBuilder sbPropertyErrors = new StringBuilder();
				// Each field's error goes on its own line under the fixed header. The exception
				// stops the save.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sbPropertyErrors.Append(Environment.NewLine);
						sbPropertyErrors.Append(item.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbPropertyErrors.ToString(), this);
			}

			// Only inserts get a generated key, and only a single string key that is still null.
			// Composite keys, non-string keys and keys already set by the caller are left alone.
			if (this.IsNew)
			{
				// Check to see if PK is string, if so generate a PK
				if (this.PrimaryKeyFields.Count == 1)
				{
					Type fieldType = this.PrimaryKeyFields[0].DataType;

					if (fieldType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator is used only when it recognises this entity as using
							// the standard identifier format. Otherwise AalId stays null for the
							// save.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
			
		}

		/// <summary>
		/// Lets outside code, such as checks on related entities, record a field error. That error
		/// is then counted by ValidateThis when the entity is saved.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Nested classes

		/// <summary>Member names class definitions</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountAuditEventType</summary>
			public static readonly string AccountAuditEventType = "AccountAuditEventType";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
		#endregion
	}
}
