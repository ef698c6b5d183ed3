using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogueAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CatalogueAuditLogEntity : CommonEntityBase
	{
		private CatalogueAuditLogEventTypeEntity _catalogueAuditLogEventType;
		private CatalogueHeaderEntity _catalogueHeader;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Sets the log properties.</summary>
		/// <param name="catId">The cat id.</param>
		/// <param name="eventType">Type of the event.</param>
		/// <param name="eventMessage">The event message.</param>
		public void SetLogProperties(string catId, CatalogueAuditLogEventType eventType, string eventMessage)
		{
			CatId = catId;
			// Descriptions longer than 1000 characters are cut to their first 1000; for example a
			// 1250-character message keeps characters 0 to 999. A null eventMessage throws here.
			CalDescription = eventMessage.Length > 1000 ? eventMessage.Substring(0, 1000) : eventMessage;
			// The event type enum is turned into the CaeId foreign key value, which also drops any
			// attached CatalogueAuditLogEventType entity through the FK desync logic.
			CaeId = EnumsHelper.GetKeyValue(eventType);
			CalUpdatedUtc = DateTime.UtcNow;

			// The role is filled in only when a user service is registered and the user has at
			// least one role; otherwise CalRoleIdentifier keeps its previous value.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (userService != null)
			{
				var user = userService.GetCurrentUser();
				if (user != null && user.Roles != null && user.Roles.Any())
				{
					// The primary role wins when it has a non-blank RoleId; otherwise the first
					// listed role is used, whatever its RoleId is.
					CalRoleIdentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
				}
			}
		}

		/// <summary> CTor</summary>
		public CatalogueAuditLogEntity():base("CatalogueAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogueAuditLogEntity(IEntityFields2 fields):base("CatalogueAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogueAuditLogEntity</param>
		public CatalogueAuditLogEntity(IValidator validator):base("CatalogueAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CatalogueAuditLog which data should be fetched into this CatalogueAuditLog object</param>
		public CatalogueAuditLogEntity(System.String calId):base("CatalogueAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched by this constructor.
			this.CalId = calId;
		}

		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CatalogueAuditLog which data should be fetched into this CatalogueAuditLog object</param>
		/// <param name="validator">The custom validator object for this CatalogueAuditLogEntity</param>
		public CatalogueAuditLogEntity(System.String calId, IValidator validator):base("CatalogueAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.CalId = calId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are read back here only in the other mode; both sides must test the same
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_catalogueAuditLogEventType = (CatalogueAuditLogEventTypeEntity)info.GetValue("_catalogueAuditLogEventType", typeof(CatalogueAuditLogEventTypeEntity));
				if(_catalogueAuditLogEventType!=null)
				{
					// AfterSave handlers are not serialized, so they are hooked up again on each
					// related entity restored.
					_catalogueAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_catalogueHeader = (CatalogueHeaderEntity)info.GetValue("_catalogueHeader", typeof(CatalogueHeaderEntity));
				if(_catalogueHeader!=null)
				{
					_catalogueHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CatalogueAuditLogRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new CatalogueAuditLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a public static property returning a new PrefetchPathElement2 object for the relation CatalogueAuditLogEventTypeEntityUsingCaeId</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueAuditLogEventType
		{
			// 508 is this entity's type value, matching LLBLGenProEntityTypeValue; the second
			// number is the related entity's type value.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueAuditLogEventTypeEntityFactory))) 
					, (IEntityRelation)Relations.CatalogueAuditLogEventTypeEntityUsingCaeId
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEntity
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEventTypeEntity
					, 0, null, null, null, null, "CatalogueAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a public static property returning a new PrefetchPathElement2 object for the relation CatalogueHeaderEntityUsingCatId</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueHeader
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueHeaderEntityFactory))) 
					, (IEntityRelation)Relations.CatalogueHeaderEntityUsingCatId
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEntity
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity
					, 0, null, null, null, null, "CatalogueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a public static property returning a new PrefetchPathElement2 object for the relation RoleEntityUsingCalRoleIdentifier</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))) 
					, (IEntityRelation)Relations.RoleEntityUsingCalRoleIdentifier
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEntity
					, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity
					, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CaeId property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CaeId
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CaeId, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CaeId, value); }
		}

		/// <summary> The CalCreatedBy property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CalCreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CalCreatedBy, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalCreatedBy, value); }
		}

		/// <summary> The CalCreatedOn property of the Entity CatalogueAuditLog</summary>
		public virtual System.DateTime CalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueAuditLogFieldIndex.CalCreatedOn, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalCreatedOn, value); }
		}

		/// <summary> The CalDescription property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CalDescription
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CalDescription, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalDescription, value); }
		}

		/// <summary> The CalId property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CalId, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalId, value); }
		}

		/// <summary> The CalRoleIdentifier property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CalRoleIdentifier
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CalRoleIdentifier, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalRoleIdentifier, value); }
		}

		/// <summary> The CalUpdatedBy property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CalUpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CalUpdatedBy, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalUpdatedBy, value); }
		}

		/// <summary> The CalUpdatedOn property of the Entity CatalogueAuditLog</summary>
		public virtual System.DateTime CalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueAuditLogFieldIndex.CalUpdatedOn, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalUpdatedOn, value); }
		}

		/// <summary> The CalUpdatedUtc property of the Entity CatalogueAuditLog</summary>
		public virtual System.DateTime CalUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)CatalogueAuditLogFieldIndex.CalUpdatedUtc, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CalUpdatedUtc, value); }
		}

		/// <summary> The CatId property of the Entity CatalogueAuditLog</summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueAuditLogFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.CatId, value); }
		}

		/// <summary> The Rowguid property of the Entity CatalogueAuditLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueAuditLogEventTypeEntity'.</summary>
		[Browsable(false)]
		public virtual CatalogueAuditLogEventTypeEntity CatalogueAuditLogEventType
		{
			get { return _catalogueAuditLogEventType; }
			set
			{
				// During deserialization the field is set directly through the sync setup instead
				// of the navigator, which would otherwise try to update the other side's
				// collection.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogueAuditLogEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogueAuditLogs", "CatalogueAuditLogEventType", _catalogueAuditLogEventType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CatalogueHeaderEntity'.</summary>
		[Browsable(false)]
		public virtual CatalogueHeaderEntity CatalogueHeader
		{
			get { return _catalogueHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCatalogueHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogueAuditLogs", "CatalogueHeader", _catalogueHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity'.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogueAuditLogs", "Role", _role, true); 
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
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEntity; }
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogueAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh empty set is created, leaving
			// the entity new.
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



		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a 1:1 relation, the entity is also set on the opposite site of the relation.</summary>
		/// <param name="propertyName">Name of the property which related entity to set, can be plural</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueAuditLogEventType":
					this.CatalogueAuditLogEventType = (CatalogueAuditLogEventTypeEntity)entity;
					break;
				case "CatalogueHeader":
					this.CatalogueHeader = (CatalogueHeaderEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a Relation instance which represents the relation between the field with the name specified and the entity to which this field points to (if any). Used for relation based prefetches</summary>
		/// <param name="fieldName">Name of the field to get the relation object for.</param>
		/// <returns>Relation object.</returns>
		/// <remarks>Only valid for FK fields</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName"> Name of the field.</param>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogueAuditLogEventType":
					toReturn.Add(Relations.CatalogueAuditLogEventTypeEntityUsingCaeId);
					break;
				case "CatalogueHeader":
					toReturn.Add(Relations.CatalogueHeaderEntityUsingCatId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingCalRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Gets a value indicating whether the relations are one way for the property with the name specified.</summary>
		/// <param name="propertyName">Name of the property of which the attribute needs to be checked, can be plural</param>
		/// <returns>true or false</returns>
		/// <remarks>propertyName should be singular when type is 1:1 or m:1, otherwise plural</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int levelsToCheck = 0;
			{
				switch(propertyName)
				{
					default:
						break;
				}
			}
			return levelsToCheck > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the specified related entity using the fieldname to determine which property to set and how.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueAuditLogEventType":
					SetupSyncCatalogueAuditLogEventType(relatedEntity);
					break;
				case "CatalogueHeader":
					SetupSyncCatalogueHeader(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Unsets the specified entity from the property indicated by the fieldname specified. For example, fieldname 'OrderId' will unset any related entity in property 'Order'. When signalRelatedEntityManyToOne is set to true and the fieldName indicates a many-to-one relationship, then also the reversed related collection will be cleaned</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Fieldname using which property in this entity the entity specified should be unset</param>
		/// <param name="signalRelatedEntityManyToOne">In case the property pointed to by fieldname, or the entity referenced by it (when 1:1) is a Many-To-One or a 1:1 relation, it will tell that entity to remove itself from its m:1 or 1:1 collection as well when this bool is set to true.</param>
		/// <remarks>This method can be used to break the coupling between two entities when a field is unset. </remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogueAuditLogEventType":
					DesetupSyncCatalogueAuditLogEventType(false, true);
					break;
				case "CatalogueHeader":
					DesetupSyncCatalogueHeader(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a Dictionary of field names to current value of the field. Used by DataBinding.</summary>
		/// <returns> Dictionary that contains the field values.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> propertyValues = new Dictionary<string, object>();
			propertyValues.Add("CatalogueAuditLogEventType", _catalogueAuditLogEventType);
			propertyValues.Add("CatalogueHeader", _catalogueHeader);
			propertyValues.Add("Role", _role);
			return propertyValues;
		}


		/// <summary> Returns a list of all directly related entities in dependency order. These entities all have to be saved before this entity can be saved</summary>
		/// <returns>A list of all entities related directly to this entity and which have to be saved before this entity can be saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn; 		
		}

		/// <summary> Returns a list of all directly related entities in dependency order. These entities all have to be saved after this entity has been saved</summary>
		/// <returns>A list of all entities related directly to this entity and which have to be saved after this entity has been saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The event type, header and role are returned as dependent entities, to be saved
			// after this entry; none are returned as depending ones.
			if(_catalogueAuditLogEventType!=null)
			{
				toReturn.Add(_catalogueAuditLogEventType);
			}
			if(_catalogueHeader!=null)
			{
				toReturn.Add(_catalogueHeader);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}

			return toReturn;
		}

		/// <summary> Returns a list of all collections this entity has instantiated; the member variables of the contained entities collections are not returned, 
		/// only member variables of this entity which are of the type IEntityCollection2. If a member var is of this type but is unassigned, it is still returned.</summary>
		/// <returns>List with all collections as explained above</returns>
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
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted audit entry does not carry its related graph.
				info.AddValue("_catalogueAuditLogEventType", (!this.MarkedForDeletion?_catalogueAuditLogEventType:null));
				info.AddValue("_catalogueHeader", (!this.MarkedForDeletion?_catalogueHeader:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CatalogueAuditLogFieldIndex)fieldIndex)
			{
				case CatalogueAuditLogFieldIndex.CaeId:
					// Changing a foreign key value detaches the matching related entity without
					// resetting the field just changed.
					DesetupSyncCatalogueAuditLogEventType(true, false);
					break;
				case CatalogueAuditLogFieldIndex.CalRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case CatalogueAuditLogFieldIndex.CatId:
					DesetupSyncCatalogueHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets its own empty dictionary.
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
		
		/// <summary>Removes the sync logic for member _catalogueAuditLogEventType</summary>
		private void DesetupSyncCatalogueAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogueAuditLogEventType, new PropertyChangedEventHandler( OnCatalogueAuditLogEventTypePropertyChanged ), "CatalogueAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueAuditLogRelations.CatalogueAuditLogEventTypeEntityUsingCaeIdStatic, true, signalRelatedEntity, "CatalogueAuditLogs", resetFKFields, new int[] { (int)CatalogueAuditLogFieldIndex.CaeId } );		
			_catalogueAuditLogEventType = null;
		}
		
		/// <summary> setups the sync logic for member _catalogueAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueAuditLogEventType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op; a different one first detaches the old
			// entity and resets CaeId before attaching the new one.
			if(_catalogueAuditLogEventType!=relatedEntity)
			{		
				DesetupSyncCatalogueAuditLogEventType(true, true);
				_catalogueAuditLogEventType = (CatalogueAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogueAuditLogEventType, new PropertyChangedEventHandler( OnCatalogueAuditLogEventTypePropertyChanged ), "CatalogueAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueAuditLogRelations.CatalogueAuditLogEventTypeEntityUsingCaeIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which are sent by entity 
		/// CatalogueAuditLogEventType which is related to this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data, containing the name of the property which changed.</param>
		/// <remarks>Is called when a related entity fires the PropertyChanged event. </remarks>
		private void OnCatalogueAuditLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _catalogueHeader</summary>
		private void DesetupSyncCatalogueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueAuditLogRelations.CatalogueHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueAuditLogs", resetFKFields, new int[] { (int)CatalogueAuditLogFieldIndex.CatId } );		
			_catalogueHeader = null;
		}
		
		/// <summary> setups the sync logic for member _catalogueHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueHeader(IEntityCore relatedEntity)
		{
			// Same rule as for the event type: a new instance first detaches the old header and
			// resets CatId.
			if(_catalogueHeader!=relatedEntity)
			{		
				DesetupSyncCatalogueHeader(true, true);
				_catalogueHeader = (CatalogueHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueAuditLogRelations.CatalogueHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which are sent by entity 
		/// CatalogueHeader which is related to this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data, containing the name of the property which changed.</param>
		/// <remarks>Is called when a related entity fires the PropertyChanged event. </remarks>
		private void OnCatalogueHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _role</summary>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueAuditLogRelations.RoleEntityUsingCalRoleIdentifierStatic, true, signalRelatedEntity, "CatalogueAuditLogs", resetFKFields, new int[] { (int)CatalogueAuditLogFieldIndex.CalRoleIdentifier } );		
			_role = null;
		}
		
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Same rule: a new role first detaches the old one and resets CalRoleIdentifier.
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueAuditLogRelations.RoleEntityUsingCalRoleIdentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which are sent by entity 
		/// Role which is related to this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data, containing the name of the property which changed.</param>
		/// <remarks>Is called when a related entity fires the PropertyChanged event. </remarks>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets all relations of this entity, as an array of IEntityRelation objects.</summary>
		/// <returns>an array of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogueAuditLogRelations().GetAllRelations();
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueAuditLogEventTypeFields.CaeId, null, ComparisonOperator.Equal, this.CaeId));
			return bucket;
		}
				
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
				
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.CalRoleIdentifier));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueAuditLogEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue (m:1, 1:1 related entities only).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue (m:1, 1:1 related entities only). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether there are populated member collections (m:1, 1:1 related entities only).</summary>
		/// <returns>true if there are populated member related entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;			
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}       
		
		/// <summary>Creates the member entity collections queue, used for fetch logic (m:1, 1:1 related entities only)</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to</param>
		/// <param name="requiredQueue">Queue to add to, flags which define whether the collection at the same position in the queue is necessary for a fetch to proceed or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static CatalogueAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> Event signaling that the entity is valid or invalid or about to be validated</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary> flag indicating if this entity is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually changes.
				if(_isValid == value)
                {
                    return;
                }
				
				_isValid = value;
				var handler = ValidationChanged;
				if(handler!=null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Validates the entity using rules specified for the entity</summary>
		/// <returns>true if valid</returns>
		public bool ValidateThis()
		{
			// Rules returning null or empty are treated as passing; any other text is recorded as
			// that field's error.
			foreach(var validationKeyValuePair in _validationRules)
			{
				var ruleResult = validationKeyValuePair.Value();
				if (!string.IsNullOrEmpty(ruleResult))
				{
					this.SetEntityFieldError(validationKeyValuePair.Key, ruleResult, false);
					OnPropertyChanged(validationKeyValuePair.Key);
				}
			}
			
			// The entity counts as valid only when no field errors remain, including errors set
			// elsewhere, for example through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
		    var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is
				// matched by suffix, so adding a field with such a name opts it into automatic
				// stamping.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The service is used without a null check here, unlike in
						// SetLogProperties; a null service throws during save.
						if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// CreatedOn and UpdatedOn take local time from DateTime.Now, while
						// SetLogProperties sets CalUpdatedUtc from DateTime.UtcNow, so the two
						// kinds of timestamp differ by the server's UTC offset.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are set before validation runs, so rules that require the created or
			// updated fields see them filled in.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller must supply the audit fields itself;
			// validation still runs.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws before a key is generated, so an invalid new entity is
			// never given a primary key.
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityErrorInfo in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(entityErrorInfo.Value);
					}
				}

				// The message lists one line per field error held in DataErrorInfoErrorsPerField,
				// each preceded by a newline.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			// If the entity is new (hasn't been saved) the PK is generated
			if (IsNew)
			{
				// only one PK in this entity
				if (PrimaryKeyFields.Count == 1)
				{
					// is of type string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// entity doesn't already have one
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key is generated only when the generator accepts this entity;
							// otherwise CalId stays null and the save goes ahead without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property change is raised so bound views show the new error for that field.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		

		/// <summary>Member names class. </summary>
		public static class MemberNames
		{
			/// <summary>Member name CatalogueAuditLogEventType</summary>
			public static readonly string CatalogueAuditLogEventType = "CatalogueAuditLogEventType";
			/// <summary>Member name CatalogueHeader</summary>
			public static readonly string CatalogueHeader = "CatalogueHeader";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
	}
}
