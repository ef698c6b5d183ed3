using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RDBMS = SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AUDITDrillCampaignMaintainerLog'.<br/><br/></summary>
	[Serializable]
	public class AUDITDrillCampaignMaintainerLogEntity : CommonEntityBase
	{
		private AuditDrillCampaignEventTypeEntity _auditDrillCampaignEventType;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private VesDrillCampaignMaintainerEntity _vesDrillCampaignMaintainer;		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Fills the log entry with the event data and the primary role of the current user.</summary>
		/// <param name="eventType">The event type identifier.</param>
		/// <param name="maintainerId">The drill campaign maintainer identifier.</param>
		/// <param name="lookupCode">The drill campaign lookup identifier.</param>
		/// <param name="description">The description of the change.</param>
		/// <param name="oldValue">The value before the change.</param>
		/// <param name="newValue">The value after the change.</param>
		public void SetLogProperties(string eventType, string maintainerId, string lookupCode, string description, string oldValue, string newValue)
		{
			// Setting these foreign key fields goes through SetValue, which can trigger
			// PerformDesyncSetupFKFieldChange and detach any related entity object already loaded
			// for that key.
			DetId = eventType;
			DcdId = maintainerId;
			DamDescription = description;
			DamOldValue = oldValue;
			DamNewValue = newValue;
			// This is UTC, unlike the CreatedOn and UpdatedOn fields, which the save logic fills
			// with local time.
			DamUpdatedOnUtc = DateTime.UtcNow;
			DclId = lookupCode;

			// The role is looked up at the time the log is filled, not at save time. If there is
			// no user service, no current user, no primary role, or the role id is blank,
			// RoleIdentifier keeps its previous value, which is null on a new entity.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (contextUserService != null)
			{
				var currentUser = contextUserService.GetCurrentUser();
				if (currentUser != null && currentUser.PrimaryRole != null && !string.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId))
				{
					RoleIdentifier = currentUser.PrimaryRole.RoleId;
				}
			}
		}

		/// <summary> Initializes a new instance of the <see cref="AUDITDrillCampaignMaintainerLogEntity"/> class.</summary>
		public AUDITDrillCampaignMaintainerLogEntity():base("AUDITDrillCampaignMaintainerLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="AUDITDrillCampaignMaintainerLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AUDITDrillCampaignMaintainerLogEntity(IEntityFields2 fields):base("AUDITDrillCampaignMaintainerLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="AUDITDrillCampaignMaintainerLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this AUDITDrillCampaignMaintainerLogEntity</param>
		public AUDITDrillCampaignMaintainerLogEntity(IValidator validator):base("AUDITDrillCampaignMaintainerLogEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="AUDITDrillCampaignMaintainerLogEntity"/> class.</summary>
		/// <param name="damId">PK value for AUDITDrillCampaignMaintainerLog which data should be fetched into this AUDITDrillCampaignMaintainerLog object</param>
		public AUDITDrillCampaignMaintainerLogEntity(System.String damId):base("AUDITDrillCampaignMaintainerLogEntity")
		{
			InitClassEmpty(null, null);
			this.DamId = damId;
		}

		/// <summary> Initializes a new instance of the <see cref="AUDITDrillCampaignMaintainerLogEntity"/> class.</summary>
		/// <param name="damId">PK value for AUDITDrillCampaignMaintainerLog which data should be fetched into this AUDITDrillCampaignMaintainerLog object</param>
		/// <param name="validator">The custom validator object for this AUDITDrillCampaignMaintainerLogEntity</param>
		public AUDITDrillCampaignMaintainerLogEntity(System.String damId, IValidator validator):base("AUDITDrillCampaignMaintainerLogEntity")
		{	
			InitClassEmpty(validator, null);
			this.DamId = damId;
		}

		/// <summary> Initializes a new instance of the <see cref="AUDITDrillCampaignMaintainerLogEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Required for Serialization support.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AUDITDrillCampaignMaintainerLogEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// The validation rule set is rebuilt empty after deserialization, so any rules added
			// before serialization are lost.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// In fast serialization mode, related entities are not written by GetObjectData, so
			// they are not read back here; both methods must agree on this mode.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_auditDrillCampaignEventType = (AuditDrillCampaignEventTypeEntity)info.GetValue("_auditDrillCampaignEventType", typeof(AuditDrillCampaignEventTypeEntity));
			if(_auditDrillCampaignEventType!=null)
			{
				// Each restored related entity is re-hooked to AfterSave because event handlers
				// are not serialized.
				_auditDrillCampaignEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
			if(_vesDrillCampaignLookup!=null)
			{
				_vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)info.GetValue("_vesDrillCampaignMaintainer", typeof(VesDrillCampaignMaintainerEntity));
			if(_vesDrillCampaignMaintainer!=null)
			{
				_vesDrillCampaignMaintainer.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			
			// FixupDeserialization runs last, after all related entity members have been restored.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field changes, the matching loaded related entity is detached so
			// it cannot contradict the new key value. The FK field itself is not reset, since
			// resetFKFields is false.
			switch((AUDITDrillCampaignMaintainerLogFieldIndex)fieldIndex)
			{
				case AUDITDrillCampaignMaintainerLogFieldIndex.DcdId:
					DesetupSyncVesDrillCampaignMaintainer(true, false);
					break;
				case AUDITDrillCampaignMaintainerLogFieldIndex.DclId:
					DesetupSyncVesDrillCampaignLookup(true, false);
					break;
				case AUDITDrillCampaignMaintainerLogFieldIndex.DetId:
					DesetupSyncAuditDrillCampaignEventType(true, false);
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
			switch(propertyName)
			{
				case "AuditDrillCampaignEventType":
					this.AuditDrillCampaignEventType = (AuditDrillCampaignEventTypeEntity)entity;
					break;
				case "VesDrillCampaignLookup":
					this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "VesDrillCampaignMaintainer":
					this.VesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of the Entity that point towards this Entity.</summary>
		/// <param name="fieldName">Name of the fieldname. The fieldname is used to get the RelationCollection for that field in full graph space.</param>
		/// <returns>Collection with relations</returns>
		protected override RDBMS.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AUDITDrillCampaignMaintainerLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of entity AUDITDrillCampaignMaintainerLog which point to entities which are of type entity specified.</summary>
		/// <param name="fieldName">Name of the fieldname. The fieldname is used to get the relationcollection for that field in full graph space.</param>
		/// <returns>Collection with relations</returns>
		internal static RDBMS.RelationCollection GetRelationsForField(string fieldName)
		{
			RDBMS.RelationCollection toReturn = new RDBMS.RelationCollection();
			switch(fieldName)
			{
				case "AuditDrillCampaignEventType":
					toReturn.Add(Relations.AuditDrillCampaignEventTypeEntityUsingDetId);
					break;
				case "VesDrillCampaignLookup":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclId);
					break;
				case "VesDrillCampaignMaintainer":
					toReturn.Add(Relations.VesDrillCampaignMaintainerEntityUsingDcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by propertyname for this entity is a one way one.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation for this entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so the result always
					// comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Performs the setup of the internal objects which manage the related entities using the set related entity logic.
		/// </summary>
		/// <param name="relatedEntity">The related entity to set up the sync with.</param>
		/// <param name="fieldName">Name of the field used as the bases for the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AuditDrillCampaignEventType":
					SetupSyncAuditDrillCampaignEventType(relatedEntity);
					break;
				case "VesDrillCampaignLookup":
					SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "VesDrillCampaignMaintainer":
					SetupSyncVesDrillCampaignMaintainer(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Performs the desetup of the internal objects which manage the related entities using the unset related entity mechanism and optionally unsets itself too.
		/// </summary>
		/// <param name="relatedEntity">The related entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field in the entity mapping onto the relation which has to be used as the semantic basis of the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side if that's available.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "AuditDrillCampaignEventType":
					DesetupSyncAuditDrillCampaignEventType(false, true);
					break;
				case "VesDrillCampaignLookup":
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "VesDrillCampaignMaintainer":
					DesetupSyncVesDrillCampaignMaintainer(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references stored as field name - related entity pairs</summary>
		/// <returns>A list of all entity references originating from this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty: the log is only ever on the foreign key side of its relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced to by this entity (so entities which directly depend on this entity). </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities the log points to are returned here, so they are saved before the
			// log and their keys are available to it.
			List<IEntity2> toReturn = new List<IEntity2>();	
			if(_auditDrillCampaignEventType!=null)
			{
				toReturn.Add(_auditDrillCampaignEventType);
			}
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			if(_vesDrillCampaignMaintainer!=null)
			{
				toReturn.Add(_vesDrillCampaignMaintainer);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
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
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_auditDrillCampaignEventType", (!this.MarkedForDeletion?_auditDrillCampaignEventType:null));
				info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion?_vesDrillCampaignLookup:null));
				info.AddValue("_vesDrillCampaignMaintainer", (!this.MarkedForDeletion?_vesDrillCampaignMaintainer:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AUDITDrillCampaignMaintainerLogRelations().GetAllRelations();
		}

		/// <summary> Gets the relations this entity has with the target entity specified, where the target entity is the PK side of the relation.
		/// So this enttiy is the FK side, and the relation returned is a 1:n or 1:1 relation.</summary>
		/// <returns>IEntityRelation instance or null if the entity doesn't have a relation with the targetEntity</returns>
		/// <remarks>In hierarchies, if the targetEntity enum value isn't equal to this entity's enum value, this method will return the relation
		/// which is defined between the entity in the hierarchy of this entity with the highest level in the hierarchy and the targetEntity. I.e.
		/// if the hierarchy is msn->sngl->emp and targetEntity is emp, for each relation mapped between msn and emp and sngl and emp, the relation
		/// in the class hierarchy with the highest level is chosen.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAuditDrillCampaignEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the related table's key using the current DetId. If DetId is
			// null, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AuditDrillCampaignEventTypeFields.DetId, null, ComparisonOperator.Equal, this.DetId));
			return bucket;
		}
		
		/// <summary> Gets the relations this entity has with the target entity specified, where the target entity is the PK side of the relation.
		/// So this enttiy is the FK side, and the relation returned is a 1:n or 1:1 relation.</summary>
		/// <returns>IEntityRelation instance or null if the entity doesn't have a relation with the targetEntity</returns>
		/// <remarks>In hierarchies, if the targetEntity enum value isn't equal to this entity's enum value, this method will return the relation
		/// which is defined between the entity in the hierarchy of this entity with the highest level in the hierarchy and the targetEntity. I.e.
		/// if the hierarchy is msn->sngl->emp and targetEntity is emp, for each relation mapped between msn and emp and sngl and emp, the relation
		/// in the class hierarchy with the highest level is chosen.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}
		
		/// <summary> Gets the relations this entity has with the target entity specified, where the target entity is the PK side of the relation.
		/// So this enttiy is the FK side, and the relation returned is a 1:n or 1:1 relation.</summary>
		/// <returns>IEntityRelation instance or null if the entity doesn't have a relation with the targetEntity</returns>
		/// <remarks>In hierarchies, if the targetEntity enum value isn't equal to this entity's enum value, this method will return the relation
		/// which is defined between the entity in the hierarchy of this entity with the highest level in the hierarchy and the targetEntity. I.e.
		/// if the hierarchy is msn->sngl->emp and targetEntity is emp, for each relation mapped between msn and emp and sngl and emp, the relation
		/// in the class hierarchy with the highest level is chosen.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DcdId, null, ComparisonOperator.Equal, this.DcdId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity, when used in combination with an IEntityFields2 object.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AUDITDrillCampaignMaintainerLogEntityFactory));
		}
		
		/// <summary> Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether any member entity collection of this entity contains entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Determines which collections in MemberEntityCollections are safe to delete, before this entity is deleted. All collections
		/// which are safe to delete are added to the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
				
		/// <summary>Creates a dictionary of the entities stored in the member variables of this entity. The name of the field which points to the entity is used as the key. (En.Department = 'Department').</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AuditDrillCampaignEventType", _auditDrillCampaignEventType);
			toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
			toReturn.Add("VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Initializes all hashtables for the static CustomProperties and FieldsCustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DamUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _auditDrillCampaignEventType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAuditDrillCampaignEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is cleared after the framework has removed the property-changed handler,
			// because that handler is found through the current member value.
			this.PerformDesetupSyncRelatedEntity( _auditDrillCampaignEventType, new PropertyChangedEventHandler( OnAuditDrillCampaignEventTypePropertyChanged ), "AuditDrillCampaignEventType", StaticAUDITDrillCampaignMaintainerLogRelations.AuditDrillCampaignEventTypeEntityUsingDetIdStatic, true, signalRelatedEntity, "AUDITDrillCampaignMaintainerLogs", resetFKFields, new int[] { (int)AUDITDrillCampaignMaintainerLogFieldIndex.DetId } );
			_auditDrillCampaignEventType = null;
		}
		
		/// <summary> setups the sync logic for member _auditDrillCampaignEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAuditDrillCampaignEventType(IEntityCore relatedEntity)
		{
			// This compares references, so assigning the same instance again does nothing.
			// Otherwise the old entity is detached and told to unset, and its FK field is reset,
			// before the new one is attached.
			if(_auditDrillCampaignEventType!=relatedEntity)
			{		
				DesetupSyncAuditDrillCampaignEventType(true, true);
				_auditDrillCampaignEventType = (AuditDrillCampaignEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _auditDrillCampaignEventType, new PropertyChangedEventHandler( OnAuditDrillCampaignEventTypePropertyChanged ), "AuditDrillCampaignEventType", StaticAUDITDrillCampaignMaintainerLogRelations.AuditDrillCampaignEventTypeEntityUsingDetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of member _auditDrillCampaignEventType and executes required actions</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnAuditDrillCampaignEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", StaticAUDITDrillCampaignMaintainerLogRelations.VesDrillCampaignLookupEntityUsingDclIdStatic, true, signalRelatedEntity, "AUDITDrillCampaignMaintainerLogs", resetFKFields, new int[] { (int)AUDITDrillCampaignMaintainerLogFieldIndex.DclId } );
			_vesDrillCampaignLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", StaticAUDITDrillCampaignMaintainerLogRelations.VesDrillCampaignLookupEntityUsingDclIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of member _vesDrillCampaignLookup and executes required actions</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesDrillCampaignLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignMaintainer</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", StaticAUDITDrillCampaignMaintainerLogRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, signalRelatedEntity, "AUDITDrillCampaignMaintainerLogs", resetFKFields, new int[] { (int)AUDITDrillCampaignMaintainerLogFieldIndex.DcdId } );
			_vesDrillCampaignMaintainer = null;
		}
		
		/// <summary> setups the sync logic for member _vesDrillCampaignMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignMaintainer(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignMaintainer!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignMaintainer(true, true);
				_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", StaticAUDITDrillCampaignMaintainerLogRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events of member _vesDrillCampaignMaintainer and executes required actions</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesDrillCampaignMaintainerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AUDITDrillCampaignMaintainerLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created, so the entity starts out
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		
		/// <summary>All relations of the type 'AUDITDrillCampaignMaintainerLog'</summary>
		public static AUDITDrillCampaignMaintainerLogRelations Relations { get { return new AUDITDrillCampaignMaintainerLogRelations(); } }
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static AUDITDrillCampaignMaintainerLogEntity()
		{
			// The static property tables are filled once per type, before any instance is created;
			// every field has an empty table.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The relationship AuditDrillCampaignEventType to the entity type AuditDrillCampaignEventTypeEntity</summary>
		public static RDBMS.IPrefetchPathElement2 PrefetchPathAuditDrillCampaignEventType
		{
			get
			{
				// Entity type 925 is this entity and 923 is the target type; these numbers must
				// match the LLBLGenProEntityTypeValue of each class.
				return new RDBMS.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignEventTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("AuditDrillCampaignEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignEventTypeEntity,
					0, null, null, null, null, "AuditDrillCampaignEventType", RDBMS.RelationType.ManyToOne);
			}
		}
		
		/// <summary> The relationship VesDrillCampaignLookup to the entity type VesDrillCampaignLookupEntity</summary>
		public static RDBMS.IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
		{
			get
			{
				return new RDBMS.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity,
					0, null, null, null, null, "VesDrillCampaignLookup", RDBMS.RelationType.ManyToOne);
			}
		}
		
		/// <summary> The relationship VesDrillCampaignMaintainer to the entity type VesDrillCampaignMaintainerEntity</summary>
		public static RDBMS.IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainer
		{
			get
			{
				return new RDBMS.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity,
					0, null, null, null, null, "VesDrillCampaignMaintainer", RDBMS.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a collection of CustomProperty items with custom properties for this entity class</summary>
		/// <remarks>The return value is typed to object, but will contain a Dictionary&lt;string,string&gt; instance.</remarks> 
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AUDITDrillCampaignMaintainerLogEntity.CustomProperties;}
		}

		/// <summary>Gets a collection of FieldCustomProperty items with custom properties for the fields of this entity class.</summary>
		/// <remarks>The return value is typed to object, but will contain a Dictionary&lt;string,Dictionary&lt;string, string&gt;&gt; instance. With string the name of the field</remarks> 
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a collection of FieldCustomProperty items with custom properties for the fields of this entity class.</summary>
		/// <remarks>The return value is typed to object, but will contain a Dictionary&lt;string,Dictionary&lt;string, string&gt;&gt; instance. With string the name of the field</remarks> 
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AUDITDrillCampaignMaintainerLogEntity.FieldsCustomProperties;}
		}

		/// <summary> The DamCreatedBy property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks> 
		public virtual System.String DamCreatedBy
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedBy, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedBy, value); }
		}

		/// <summary> The DamCreatedOn property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks> 
		public virtual System.DateTime DamCreatedOn
		{
			get { return (System.DateTime)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedOn, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedOn, value); }
		}

		/// <summary> The DamDescription property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): LongText, 0, 0, 4294967295.<br/></remarks> 
		public virtual System.String DamDescription
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamDescription, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamDescription, value); }
		}

		/// <summary> The DamId property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is computed): false, true, false, false</remarks><remarks> Primary key field</remarks> 
		public virtual System.String DamId
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamId, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamId, value); }
		}

		/// <summary> The DamNewValue property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamNewValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): LongText, 0, 0, 4294967295.<br/></remarks> 
		public virtual System.String DamNewValue
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamNewValue, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamNewValue, value); }
		}

		/// <summary> The DamOldValue property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamOldValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): LongText, 0, 0, 4294967295.<br/></remarks> 
		public virtual System.String DamOldValue
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamOldValue, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamOldValue, value); }
		}

		/// <summary> The DamUpdatedBy property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks> 
		public virtual System.String DamUpdatedBy
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedBy, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedBy, value); }
		}

		/// <summary> The DamUpdatedOn property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks> 
		public virtual System.DateTime DamUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOn, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOn, value); }
		}

		/// <summary> The DamUpdatedOnUtc property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DamUpdatedOnUtc".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks> 
		public virtual Nullable<System.DateTime> DamUpdatedOnUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOnUtc, false); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOnUtc, value); }
		}

		/// <summary> The DcdId property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DcdId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks> 
		public virtual System.String DcdId
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DcdId, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DcdId, value); }
		}

		/// <summary> The DclId property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DclId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks> 
		public virtual System.String DclId
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DclId, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DclId, value); }
		}

		/// <summary> The DetId property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."DetId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks> 
		public virtual System.String DetId
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DetId, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.DetId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."RoleIdentifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks> 
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity AUDITDrillCampaignMaintainerLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AUDITDrillCampaignMaintainerLog"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/></remarks> 
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AUDITDrillCampaignMaintainerLogFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets related entity of type 'AuditDrillCampaignEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual AuditDrillCampaignEventTypeEntity AuditDrillCampaignEventType
		{
			get { return _auditDrillCampaignEventType; }
			set
			{
				// During deserialization, the sync is set up directly rather than going through
				// the navigator, so the related entity's collection is not modified while the
				// graph is still being built.
				if(this.IsDeserializing)
				{
					SetupSyncAuditDrillCampaignEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AUDITDrillCampaignMaintainerLogs", "AuditDrillCampaignEventType", _auditDrillCampaignEventType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get { return _vesDrillCampaignLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AUDITDrillCampaignMaintainerLogs", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesDrillCampaignMaintainerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual VesDrillCampaignMaintainerEntity VesDrillCampaignMaintainer
		{
			get { return _vesDrillCampaignMaintainer; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignMaintainer(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AUDITDrillCampaignMaintainerLogs", "VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer, true); 
				}
			}
		}

	
		/// <summary>Returns the value indicating the InheritanceHierarchyType this Entity instance is the supertype of, it's subtype or it's in and if so, what type of hierarchy it is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity represented by this instance is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type number must match the first number used in the prefetch paths above.
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity; }
		}

		/// <summary>
		/// Fires after the Initialize method has been called.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#endregion

		#region DataError check

		/// <summary>
		/// Raised when either the IsValidEntity property changes its value.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes; repeated validations
				// that give the same result do not raise it.
				if (_isValid == value) return;

				_isValid = value;
				//Raise event
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates Entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			#region Apply Validation Rules
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				// An empty or null result means the rule passed. Errors are never cleared here, so
				// validity depends on errors left over from earlier checks as well.
				if (string.IsNullOrEmpty(result)) continue;

				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			#endregion
			
			//Update value of IsValid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is matched. For this entity that means DamCreatedBy,
		/// DamCreatedOn, DamUpdatedBy and DamUpdatedOn. DamUpdatedOnUtc ends in "Utc", so it is not
		/// matched here and is set only by SetLogProperties.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on the first insert, so later saves keep the
				// original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the user id is null, the existing value is kept rather than
						// cleared. GetCurrentUser is called again for the assignment, so it must
						// return the same user on both calls.
						if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time, while DamUpdatedOnUtc uses UTC; the two
						// timestamps on one row therefore differ by the server's UTC offset.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on both insert and update, so a new row gets the same
				// user in both its created and updated fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Property that can control if automatic auditing should be left intact or bypassed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs pre-save actions.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Setting ByPassAutoAuditing keeps whatever values the caller put into the created and
			// updated fields; otherwise they are overwritten on every save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. A failure throws before any
			// key is generated, so a rejected save never consumes a generated key.
			if (!ValidateThis())
			{
				//If Validation failed it means that there is a code bug. Add messages to exception
				
				var strMessage = new StringBuilder();
				
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorMessage in DataErrorInfoErrorsPerField)
					{
						strMessage.Append(Environment.NewLine);
						strMessage.Append(errorMessage.Value);
					}
				}
				
				// The message lists one line per field that has an error. Because the exception is
				// thrown from the pre-save hook, the save is aborted and nothing is written.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strMessage, this);
			}
			
			if (IsNew)
			{
				// A generated key is assigned only when the entity is new, has exactly one primary
				// key field, that field is a string and it is still null; composite keys,
				// non-string keys and keys the caller already set are left untouched and go to the
				// database as they are.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							
							// The generator decides per entity whether the standard identifier
							// scheme applies; when it returns false the key stays null and the
							// insert proceeds without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets data error on an IEntity2 attribute setter.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The field error is set before the change notification is raised, so listeners
			// already see the error when they are notified.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion
		
		#region MemberNames Class		
		
		/// <summary>Used for referring to the names of all navigators, which are properties with complex type of the class. This means all relations this entity has, and the names of the member variables which can hold referenced entities.</summary>
		public static class MemberNames
		{
			public static readonly string AuditDrillCampaignEventType = "AuditDrillCampaignEventType";
			public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
			public static readonly string VesDrillCampaignMaintainer = "VesDrillCampaignMaintainer";			
		}
		#endregion
	}
}
