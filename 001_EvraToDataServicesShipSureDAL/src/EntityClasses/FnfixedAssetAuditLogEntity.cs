using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Accounts;



using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'FNFixedAssetAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class FnfixedAssetAuditLogEntity : CommonEntityBase
	{

		/// <summary>
		/// Reference to the loaded event type; kept in step with FaeId by the sync methods below,
		/// and null until set or prefetched.
		/// </summary>
		private FixedAssetEventTypeEntity _fixedAssetEventType;
		/// <summary>
		/// Reference to the loaded role; kept in step with RoleIdentifier the same way, and null
		/// until set or prefetched.
		/// </summary>
		private RoleEntity _role;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor, so changes here
		/// affect all audit log entities in the process.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		public FnfixedAssetAuditLogEntity() : base("FnfixedAssetAuditLogEntity")
		{
			// Every constructor goes through InitClassEmpty so that fields, validator and injected
			// members are always set up in the same order.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfixedAssetAuditLogEntity(IEntityFields2 fields) : base("FnfixedAssetAuditLogEntity")
		{
			// A null fields argument is not an error; InitClassEmpty falls back to CreateFields.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity, using the specified validator.</summary>
		/// <param name="validator">Validator to use with this entity.</param>
		public FnfixedAssetAuditLogEntity(IValidator validator) : base("FnfixedAssetAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnfixedAssetAuditLogEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read through an entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the class for entity 'FnfixedAssetAuditLogEntity' which is related to the entity with the passed in PK</summary>
		/// <param name="faaId">PK value for FnfixedAssetAuditLog which data should be fetched into this FnfixedAssetAuditLog object</param>
		public FnfixedAssetAuditLogEntity(System.String faaId):base("FnfixedAssetAuditLogEntity")
		{
			// The fields must exist before FaaId can be assigned, which is why initialisation
			// comes first.
			InitClassEmpty(null, null);
			this.FaaId = faaId;
		}

		/// <summary>Initializes the class for entity 'FnfixedAssetAuditLogEntity' which is related to the entity with the passed in PK</summary>
		/// <param name="faaId">PK value for FnfixedAssetAuditLog which data should be fetched into this FnfixedAssetAuditLog object</param>
		/// <param name="validator">The custom validator object for this FnfixedAssetAuditLogEntity</param>
		public FnfixedAssetAuditLogEntity(System.String faaId, IValidator validator):base("FnfixedAssetAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.FaaId = faaId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfixedAssetAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This constructor does not run field initialisers, so the rule dictionary has to be
			// created here or ValidateThis would fail on a deserialised entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast mode the related entities were never written by GetObjectData, so none are
			// read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity may come back null, for example when this entity was marked for
				// deletion at serialization time.
				_fixedAssetEventType = (FixedAssetEventTypeEntity)info.GetValue("_fixedAssetEventType", typeof(FixedAssetEventTypeEntity));
				if(_fixedAssetEventType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// made again by hand.
					_fixedAssetEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Must run after the related entities are restored so the base class fixes up a
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
				

		/// <summary>Performs the desync setup when a FK field was changed.</summary>
		/// <param name="fieldIndex">The FK field index which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching loaded entity so the object and the
			// key cannot disagree; the key itself is kept because resetFKFields is false.
			switch((FnfixedAssetAuditLogFieldIndex)fieldIndex)
			{
				case FnfixedAssetAuditLogFieldIndex.FaeId:
					DesetupSyncFixedAssetEventType(true, false);
					break;
				case FnfixedAssetAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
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
			// Prefetch path names must match the property names exactly; an unknown name is passed
			// to OnSetRelatedEntityProperty instead of failing.
			switch(propertyName)
			{
				case "FixedAssetEventType":
					this.FixedAssetEventType = (FixedAssetEventTypeEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with other entities based on the field name passed in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the Relations this entity has with other entities based on the field name specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity based on the field name passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the Relations of this entity based on the field name specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown field name; the prefetch properties index
			// [0] and so depend on the names listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FixedAssetEventType":
					toReturn.Add(Relations.FixedAssetEventTypeEntityUsingFaeId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if at least  1 one-way relation is set per the field name passed in.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if OneWay relation is registered</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays 0 and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
					
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the field that's related to the related entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Field names other than the two relations are ignored without error.
			switch(fieldName)
			{
				case "FixedAssetEventType":
					SetupSyncFixedAssetEventType(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the field that's related to the related entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating whether or not to signal a ManyToOne relation towards the related entity; used for recursive loop detection.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the foreign key fields are reset as well, unlike the field-change path above.
			switch(fieldName)
			{
				case "FixedAssetEventType":
					DesetupSyncFixedAssetEventType(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references. With referenced entity is meant an entity where the PK is referenced by the FK(s) in this entity.</summary>
		/// <returns>
		/// List of IEntity2 instances.
		/// </returns>
		/// <remarks>
		/// When one wants to cascade from this entity to the returned entities the returned collection has to be retrieved first. 
		/// Once that's done, after the cascade delete, the returned entities should be deleted as well.
		/// Pseudo-code:
		/// List of entities l = entity.GetDependingRelatedEntities
		/// entity.delete();
		/// if l != null
		///		foreach entity in l
		///			delete
		/// </remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity has to be deleted after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity is referenced by. With referenced by is meant an entity which has an FK to this entity.</summary>
		/// <returns>
		/// List of IEntity2 instances.
		/// </returns>
		/// <remarks>
		/// When one wants to cascade from this entity to the returned entities the returned collection doesn't have to be retrieved first. 
		/// Pseudo-code:
		/// entity.delete()
		/// </remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned whenever they are loaded; only null references
			// are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fixedAssetEventType!=null)
			{
				toReturn.Add(_fixedAssetEventType);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections these entity has. Long running, only skim through this list.</summary>
		/// <returns>List of all entity collections, containing EntityCollections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only outside fast mode, which keeps this in step with
			// the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_fixedAssetEventType", (!this.MarkedForDeletion?_fixedAssetEventType:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnfixedAssetAuditLogEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfixedAssetAuditLogRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories come from a shared cache, so repeated calls do not build new ones.
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfixedAssetAuditLogEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("FixedAssetEventType", _fixedAssetEventType);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection has to finish before OnInitClassMembersComplete, so that hook
			// sees injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity fields, for entity level custom properties, see <see cref="SupportsCustomPropertiesOnType"/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed fieldname. Is used to enrich the fields collection for this entity with field properties.</summary>
		/// <remarks>Only useful for entity fields, for entity level custom properties, see <see cref="SupportsCustomPropertiesOnType"/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properites hashtable for this (and inheriting) entities. Key is propertyname, value is property value.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properities hashtable per field for this (and inheriting) entities. Key is fieldname, value is hashtable with key propertyname and value property value</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary per mapped field; the keys must match the property names or
			// field-level lookups miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _fixedAssetEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFixedAssetEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes the old reference before clearing it so the handler can be unhooked from the
			// right instance; the field indexes name the key fields to reset.
			this.PerformDesetupSyncRelatedEntity( _fixedAssetEventType, new PropertyChangedEventHandler( OnFixedAssetEventTypePropertyChanged ), "FixedAssetEventType", StaticFnfixedAssetAuditLogRelations.FixedAssetEventTypeEntityUsingFaeIdStatic, true, signalRelatedEntity, "FnfixedAssetAuditLogs", resetFKFields, new int[] { (int)FnfixedAssetAuditLogFieldIndex.FaeId } );
			_fixedAssetEventType = null;
		}
		
		/// <summary> setups the sync logic for member _fixedAssetEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFixedAssetEventType(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the instance already held does nothing, which avoids
			// needless unhooking and rehooking.
			if(_fixedAssetEventType!=relatedEntity)
			{
				// The previous entity is detached first, with its key fields reset, before the new
				// one is attached.
				DesetupSyncFixedAssetEventType(true, true);
				_fixedAssetEventType = (FixedAssetEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fixedAssetEventType, new PropertyChangedEventHandler( OnFixedAssetEventTypePropertyChanged ), "FixedAssetEventType", StaticFnfixedAssetAuditLogRelations.FixedAssetEventTypeEntityUsingFaeIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFixedAssetEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the event type is tracked, so every change is ignored.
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
			// Same pattern as the event type: detach using the old reference, then clear it.
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticFnfixedAssetAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "FnfixedAssetAuditLogs", resetFKFields, new int[] { (int)FnfixedAssetAuditLogFieldIndex.RoleIdentifier } );
			_role = null;
		}
		
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Reference comparison, so setting the same role again is a no-op.
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticFnfixedAssetAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the role is tracked, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfixedAssetAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied a fresh set is created, so Fields is never null after
			// construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		
		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Property Handling
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfixedAssetAuditLogRelations Relations
		{
			// A new relations object is built on every call; callers should not expect the same
			// instance back.
			get	{ return new FnfixedAssetAuditLogRelations(); }
		}
		
		/// <summary>Gets the type of the Entity as used in the Entity Factory.</summary>
		/// <remarks>Only usable at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfixedAssetAuditLogEntity;}
		}
		
		/// <summary> Gets / sets related entity of type 'FixedAssetEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned. <br/><br/></summary>
		[Browsable(false)]
		public virtual FixedAssetEventTypeEntity FixedAssetEventType
		{
			get	{ return _fixedAssetEventType; }
			set
			{
				// During deserialization sync is set up directly, without the navigator's extra
				// bookkeeping.
				if(this.IsDeserializing)
				{
					SetupSyncFixedAssetEventType(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the other side of the
					// relation and the FaeId key.
					SetSingleRelatedEntityNavigator(value, "FnfixedAssetAuditLogs", "FixedAssetEventType", _fixedAssetEventType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned. <br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "FnfixedAssetAuditLogs", "Role", _role, true);
				}
			}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FixedAssetEventType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFixedAssetEventType
		{
			// Relies on GetRelationsForField returning exactly one relation for this name; index 0
			// would throw on an empty collection.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FixedAssetEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfixedAssetAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetEventTypeEntity, 0, null, null, null, null, "FixedAssetEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			// Same single-relation assumption as the event type path.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfixedAssetAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The FaaCreatedBy property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FaaCreatedBy
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaCreatedBy, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaCreatedBy, value); }
		}

		/// <summary>The FaaCreatedOn property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime FaaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaCreatedOn, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaCreatedOn, value); }
		}

		/// <summary>The FaaDesc property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_Desc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 16384, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FaaDesc
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaDesc, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaDesc, value); }
		}

		/// <summary>The FaaId property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>Primary key field.</remarks>
		public virtual System.String FaaId
		{
			// Primary key; for a new entity left null, OnBeforeEntitySave may generate it.
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaId, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaId, value); }
		}

		/// <summary>The FaaUpdatedBy property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FaaUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedBy, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedBy, value); }
		}

		/// <summary>The FaaUpdatedOn property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime FaaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedOn, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedOn, value); }
		}

		/// <summary>The FaaUpdatedUtc property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAA_UpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime FaaUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedUtc, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaaUpdatedUtc, value); }
		}

		/// <summary>The FadId property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAD_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FadId
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FadId, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FadId, value); }
		}

		/// <summary>The FaeId property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAE_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FaeId
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FaeId, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FaeId, value); }
		}

		/// <summary>The FahId property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."FAH_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FahId
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.FahId, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.FahId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."ROLE_Identifier".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)FnfixedAssetAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity FnfixedAssetAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFixedAssetAuditLog"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueidentifierUnsupportedDataType, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable Guid: reading it while unset relies on GetValue returning a usable
			// default.
			get { return (System.Guid)GetValue((int)FnfixedAssetAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfixedAssetAuditLogFieldIndex.Rowguid, value); }
		}
		#endregion
		

		#region Included code

		#endregion
		
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces2
	// __LLBLGENPRO_USER_CODE_REGION_END
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
