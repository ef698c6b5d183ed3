using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AuditDrillCampaignLog'.<br />
	/// <br />
	/// </summary>
	[Serializable]
	public class AuditDrillCampaignLogEntity : CommonEntityBase
	{		
		private AuditDrillCampaignEventTypeEntity _auditDrillCampaignEventType;
		private VesDrillCampaignDetailEntity _vesDrillCampaignDetail;
		private VesDrillCampaignMaintainerEntity _vesDrillCampaignMaintainer;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name AuditDrillCampaignEventType</summary>
			public static readonly string AuditDrillCampaignEventType = "AuditDrillCampaignEventType";
			/// <summary>Member name VesDrillCampaignDetail</summary>
			public static readonly string VesDrillCampaignDetail = "VesDrillCampaignDetail";
			/// <summary>Member name VesDrillCampaignMaintainer</summary>
			public static readonly string VesDrillCampaignMaintainer = "VesDrillCampaignMaintainer";
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static AuditDrillCampaignLogEntity()
		{
			// This runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Set relevant log-properties to Description
		/// <summary>
		/// Set the Eventtype, drill and campaign ids
		/// </summary>
		/// <param name="eventType"></param>
		/// <param name="drillId"></param>
		/// <param name="campaignId"></param>

		public void SetLogProperties(string eventType, string drillId, string campaignId, string description, string oldValue, string newValue)
		{
			// The event type, drill and campaign arguments go into the foreign key fields DetId,
			// VdcId and DcdId. Setting each one goes through PerformDesyncSetupFKFieldChange,
			// which drops an already attached related entity whose key may no longer match.
			this.DetId = eventType;
			this.VdcId = drillId;
			this.DcdId = campaignId;
			this.DcaDescription = description;
			this.DcaOldValue = oldValue;
			this.DcaNewValue = newValue;
			// This stamps UTC time when the log properties are set, not when the entity is saved.
			// A save that happens later does not refresh this value.
			this.VclUpdatedOnUtc = DateTime.UtcNow;

			// get role from current user and set as role
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// The role lookup degrades quietly. With no user service, no current user, no primary
			// role, or a blank role id, RoleIdentifier keeps its previous value instead of being
			// cleared.
			if (contextUserService != null)
			{
				var user = contextUserService.GetCurrentUser();
				if (user != null)
				{
					if (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId))
					{
						this.RoleIdentifier = user.PrimaryRole.RoleId;
					}
				}
			}
		}
		#endregion

		/// <summary> CTor</summary>
		public AuditDrillCampaignLogEntity() : base("AuditDrillCampaignLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AuditDrillCampaignLogEntity(IEntityFields2 fields) : base("AuditDrillCampaignLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AuditDrillCampaignLogEntity</param>
		public AuditDrillCampaignLogEntity(IValidator validator) : base("AuditDrillCampaignLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="dcaId">PK value for AuditDrillCampaignLog which data should be fetched into this AuditDrillCampaignLog object</param>
		public AuditDrillCampaignLogEntity(string dcaId) : base("AuditDrillCampaignLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here does not fetch anything. The entity stays new until an adapter
			// fetches into it.
			this.DcaId = dcaId;
		}

		/// <summary> CTor</summary>
		/// <param name="dcaId">PK value for AuditDrillCampaignLog which data should be fetched into this AuditDrillCampaignLog object</param>
		/// <param name="validator">The custom validator object for this AuditDrillCampaignLogEntity</param>
		public AuditDrillCampaignLogEntity(string dcaId, IValidator validator) : base("AuditDrillCampaignLogEntity")
		{
			InitClassEmpty(validator, null);
			this.DcaId = dcaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AuditDrillCampaignLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses field initializers, so the rules dictionary is created here
			// again. Without this line, ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related entities were never written, so
			// none are read back. The entity is then restored with its fields only.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_auditDrillCampaignEventType = (AuditDrillCampaignEventTypeEntity)info.GetValue("_auditDrillCampaignEventType", typeof(AuditDrillCampaignEventTypeEntity));
				if (_auditDrillCampaignEventType != null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be attached again here.
					_auditDrillCampaignEventType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)info.GetValue("_vesDrillCampaignDetail", typeof(VesDrillCampaignDetailEntity));
				if (_vesDrillCampaignDetail != null)
				{
					_vesDrillCampaignDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)info.GetValue("_vesDrillCampaignMaintainer", typeof(VesDrillCampaignMaintainerEntity));
				if (_vesDrillCampaignMaintainer != null)
				{
					_vesDrillCampaignMaintainer.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This runs only after all three related entities are restored and hooked up, so
				// the fixup sees the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Each foreign key field maps to exactly one relation. A changed key detaches the
			// matching related entity and signals it, but leaves the new key value in place. Other
			// fields are handled by the base class.
			switch ((AuditDrillCampaignLogFieldIndex)fieldIndex)
			{
				case AuditDrillCampaignLogFieldIndex.DcdId:
					// DcdId belongs to the VesDrillCampaignMaintainer relation, not the detail
					// relation. The pairing is fixed by the Relations used in
					// GetRelationsForField.
					DesetupSyncVesDrillCampaignMaintainer(true, false);
					break;
				case AuditDrillCampaignLogFieldIndex.DetId:
					DesetupSyncAuditDrillCampaignEventType(true, false);
					break;
				case AuditDrillCampaignLogFieldIndex.VdcId:
					DesetupSyncVesDrillCampaignDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "AuditDrillCampaignEventType":
					this.AuditDrillCampaignEventType = (AuditDrillCampaignEventTypeEntity)entity;
					break;
				case "VesDrillCampaignDetail":
					this.VesDrillCampaignDetail = (VesDrillCampaignDetailEntity)entity;
					break;
				case "VesDrillCampaignMaintainer":
					this.VesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)entity;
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
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "AuditDrillCampaignEventType":
					toReturn.Add(Relations.AuditDrillCampaignEventTypeEntityUsingDetId);
					break;
				case "VesDrillCampaignDetail":
					toReturn.Add(Relations.VesDrillCampaignDetailEntityUsingVdcId);
					break;
				case "VesDrillCampaignMaintainer":
					toReturn.Add(Relations.VesDrillCampaignMaintainerEntityUsingDcdId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					// The entity itself declares no one-way relations; the counter stays at zero
					// and only the base result counts.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "AuditDrillCampaignEventType":
					SetupSyncAuditDrillCampaignEventType(relatedEntity);
					break;
				case "VesDrillCampaignDetail":
					SetupSyncVesDrillCampaignDetail(relatedEntity);
					break;
				case "VesDrillCampaignMaintainer":
					SetupSyncVesDrillCampaignMaintainer(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "AuditDrillCampaignEventType":
					// Detaching through the navigator resets the foreign key field as well, but
					// does not signal the related entity back. This differs from a key change,
					// which signals but keeps the key.
					DesetupSyncAuditDrillCampaignEventType(false, true);
					break;
				case "VesDrillCampaignDetail":
					DesetupSyncVesDrillCampaignDetail(false, true);
					break;
				case "VesDrillCampaignMaintainer":
					DesetupSyncVesDrillCampaignMaintainer(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on a log row, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three referenced entities are returned as the entities this one depends on, so a
			// recursive save stores them first and their keys can fill DetId, VdcId and DcdId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_auditDrillCampaignEventType != null)
			{
				toReturn.Add(_auditDrillCampaignEventType);
			}
			if (_vesDrillCampaignDetail != null)
			{
				toReturn.Add(_vesDrillCampaignDetail);
			}
			if (_vesDrillCampaignMaintainer != null)
			{
				toReturn.Add(_vesDrillCampaignMaintainer);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no collections, so the list is always empty.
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
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted log row does not drag its event type, detail and maintainer along with
				// it.
				info.AddValue("_auditDrillCampaignEventType", (!this.MarkedForDeletion ? _auditDrillCampaignEventType : null));
				info.AddValue("_vesDrillCampaignDetail", (!this.MarkedForDeletion ? _vesDrillCampaignDetail : null));
				info.AddValue("_vesDrillCampaignMaintainer", (!this.MarkedForDeletion ? _vesDrillCampaignMaintainer : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AuditDrillCampaignLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AuditDrillCampaignEventType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAuditDrillCampaignEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches on the current DetId. If the key is still null, the predicate compares
			// with null and fetches no event type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AuditDrillCampaignEventTypeFields.DetId, null, ComparisonOperator.Equal, this.DetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesDrillCampaignDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesDrillCampaignMaintainer' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DcdId, null, ComparisonOperator.Equal, this.DcdId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignLogEntityFactory));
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
			toReturn.Add("AuditDrillCampaignEventType", _auditDrillCampaignEventType);
			toReturn.Add("VesDrillCampaignDetail", _vesDrillCampaignDetail);
			toReturn.Add("VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty custom-property table, so lookups by field name
			// find an entry instead of a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcaNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcaOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _auditDrillCampaignEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAuditDrillCampaignEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_auditDrillCampaignEventType, new PropertyChangedEventHandler(OnAuditDrillCampaignEventTypePropertyChanged), "AuditDrillCampaignEventType", StaticAuditDrillCampaignLogRelations.AuditDrillCampaignEventTypeEntityUsingDetIdStatic, true, signalRelatedEntity, "AuditDrillCampaignLogs", resetFKFields, new int[] { (int)AuditDrillCampaignLogFieldIndex.DetId });
			_auditDrillCampaignEventType = null;
		}

		/// <summary> setups the sync logic for member _auditDrillCampaignEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAuditDrillCampaignEventType(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. A different instance first fully detaches
			// the old one, resetting DetId, and then attaches the new one, which supplies the key
			// value.
			if (_auditDrillCampaignEventType != relatedEntity)
			{
				DesetupSyncAuditDrillCampaignEventType(true, true);
				_auditDrillCampaignEventType = (AuditDrillCampaignEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_auditDrillCampaignEventType, new PropertyChangedEventHandler(OnAuditDrillCampaignEventTypePropertyChanged), "AuditDrillCampaignEventType", StaticAuditDrillCampaignLogRelations.AuditDrillCampaignEventTypeEntityUsingDetIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAuditDrillCampaignEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesDrillCampaignDetail, new PropertyChangedEventHandler(OnVesDrillCampaignDetailPropertyChanged), "VesDrillCampaignDetail", StaticAuditDrillCampaignLogRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, signalRelatedEntity, "AuditDrillCampaignLogs", resetFKFields, new int[] { (int)AuditDrillCampaignLogFieldIndex.VdcId });
			_vesDrillCampaignDetail = null;
		}

		/// <summary> setups the sync logic for member _vesDrillCampaignDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignDetail(IEntityCore relatedEntity)
		{
			if (_vesDrillCampaignDetail != relatedEntity)
			{
				DesetupSyncVesDrillCampaignDetail(true, true);
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesDrillCampaignDetail, new PropertyChangedEventHandler(OnVesDrillCampaignDetailPropertyChanged), "VesDrillCampaignDetail", StaticAuditDrillCampaignLogRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesDrillCampaignDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesDrillCampaignMaintainer, new PropertyChangedEventHandler(OnVesDrillCampaignMaintainerPropertyChanged), "VesDrillCampaignMaintainer", StaticAuditDrillCampaignLogRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, signalRelatedEntity, "AuditDrillCampaignLogs", resetFKFields, new int[] { (int)AuditDrillCampaignLogFieldIndex.DcdId });
			_vesDrillCampaignMaintainer = null;
		}

		/// <summary> setups the sync logic for member _vesDrillCampaignMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignMaintainer(IEntityCore relatedEntity)
		{
			if (_vesDrillCampaignMaintainer != relatedEntity)
			{
				DesetupSyncVesDrillCampaignMaintainer(true, true);
				_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesDrillCampaignMaintainer, new PropertyChangedEventHandler(OnVesDrillCampaignMaintainerPropertyChanged), "VesDrillCampaignMaintainer", StaticAuditDrillCampaignLogRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesDrillCampaignMaintainerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditDrillCampaignLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Only when it is null are fresh empty fields
			// created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static AuditDrillCampaignLogRelations Relations
		{
			// A new relations object is built on every access, so callers should keep the instance
			// rather than read this in a loop.
			get { return new AuditDrillCampaignLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AuditDrillCampaignEventType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAuditDrillCampaignEventType
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name. A misspelled name gives an empty collection and this index throws.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AuditDrillCampaignEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("AuditDrillCampaignEventType")[0], (int)EntityType.AuditDrillCampaignLogEntity, (int)EntityType.AuditDrillCampaignEventTypeEntity, 0, null, null, null, null, "AuditDrillCampaignEventType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignDetail")[0], (int)EntityType.AuditDrillCampaignLogEntity, (int)EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignMaintainer' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainer
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainer")[0], (int)EntityType.AuditDrillCampaignLogEntity, (int)EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainer", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The DcaDescription property of the Entity AuditDrillCampaignLog</summary>
		public virtual string DcaDescription
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.DcaDescription, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.DcaDescription, value); }
		}

		/// <summary> The DcaId property of the Entity AuditDrillCampaignLog</summary>
		public virtual string DcaId
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.DcaId, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.DcaId, value); }
		}

		/// <summary> The DcaNewValue property of the Entity AuditDrillCampaignLog</summary>
		public virtual string DcaNewValue
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.DcaNewValue, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.DcaNewValue, value); }
		}

		/// <summary> The DcaOldValue property of the Entity AuditDrillCampaignLog</summary>
		public virtual string DcaOldValue
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.DcaOldValue, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.DcaOldValue, value); }
		}

		/// <summary> The DcdId property of the Entity AuditDrillCampaignLog</summary>
		public virtual string DcdId
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.DcdId, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.DcdId, value); }
		}

		/// <summary> The DetId property of the Entity AuditDrillCampaignLog</summary>
		public virtual string DetId
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.DetId, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.DetId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity AuditDrillCampaignLog</summary>
		public virtual string RoleIdentifier
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity AuditDrillCampaignLog</summary>
		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue((int)AuditDrillCampaignLogFieldIndex.Rowguid, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VclCreatedBy property of the Entity AuditDrillCampaignLog</summary>
		public virtual string VclCreatedBy
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.VclCreatedBy, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.VclCreatedBy, value); }
		}

		/// <summary> The VclCreatedOn property of the Entity AuditDrillCampaignLog</summary>
		public virtual DateTime VclCreatedOn
		{
			get { return (DateTime)GetValue((int)AuditDrillCampaignLogFieldIndex.VclCreatedOn, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.VclCreatedOn, value); }
		}

		/// <summary> The VclUpdatedBy property of the Entity AuditDrillCampaignLog</summary>
		public virtual string VclUpdatedBy
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.VclUpdatedBy, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.VclUpdatedBy, value); }
		}

		/// <summary> The VclUpdatedOn property of the Entity AuditDrillCampaignLog</summary>
		public virtual DateTime VclUpdatedOn
		{
			get { return (DateTime)GetValue((int)AuditDrillCampaignLogFieldIndex.VclUpdatedOn, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.VclUpdatedOn, value); }
		}

		/// <summary> The VclUpdatedOnUtc property of the Entity AuditDrillCampaignLog</summary>
		public virtual Nullable<DateTime> VclUpdatedOnUtc
		{
			// Unlike the other properties, this getter does not return a default for an unset
			// value, so it can be null. That happens, for example, when SetLogProperties was never
			// called.
			get { return (Nullable<DateTime>)GetValue((int)AuditDrillCampaignLogFieldIndex.VclUpdatedOnUtc, false); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.VclUpdatedOnUtc, value); }
		}

		/// <summary> The VdcId property of the Entity AuditDrillCampaignLog</summary>
		public virtual string VdcId
		{
			get { return (string)GetValue((int)AuditDrillCampaignLogFieldIndex.VdcId, true); }
			set { SetValue((int)AuditDrillCampaignLogFieldIndex.VdcId, value); }
		}

		/// <summary> Gets / sets related entity of type 'AuditDrillCampaignEventTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AuditDrillCampaignEventTypeEntity AuditDrillCampaignEventType
		{
			get { return _auditDrillCampaignEventType; }
			set
			{
				// While deserializing, the sync is set up directly, because the reverse collection
				// "AuditDrillCampaignLogs" on the related entity may not be restored yet.
				// Otherwise the navigator also keeps that collection in step.
				if (this.IsDeserializing)
				{
					SetupSyncAuditDrillCampaignEventType(value);
				}
				else
				{
					// "AuditDrillCampaignLogs" names the collection on the event type that lists
					// this entity. Renaming either side breaks the two-way sync.
					SetSingleRelatedEntityNavigator(value, "AuditDrillCampaignLogs", "AuditDrillCampaignEventType", _auditDrillCampaignEventType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesDrillCampaignDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesDrillCampaignDetailEntity VesDrillCampaignDetail
		{
			get { return _vesDrillCampaignDetail; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AuditDrillCampaignLogs", "VesDrillCampaignDetail", _vesDrillCampaignDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesDrillCampaignMaintainerEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesDrillCampaignMaintainerEntity VesDrillCampaignMaintainer
		{
			get { return _vesDrillCampaignMaintainer; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignMaintainer(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AuditDrillCampaignLogs", "VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.AuditDrillCampaignLogEntity; }
		}
		#endregion

		#region Validation and auditing
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Calling ValidateThis
				// repeatedly with the same outcome raises no event.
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

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// Each rule returns an error text, or null or empty when the field is fine. Only
				// non-empty results are recorded, against the field named by the rule's key. The
				// property-changed event is raised so bound views show the error.
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided by every error recorded on the entity, not only by the errors
			// from these rules. An error added earlier through SetRelatedEntityFieldError also
			// makes the entity invalid. The rules never clear errors set before this call.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by name. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. VclUpdatedOnUtc ends in "Utc", so it
			// is not touched here; only SetLogProperties sets it.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// The creator fields are written only while the entity is new, so a later save of
				// a fetched row keeps its original creator and creation time. The updater fields
				// are written on every save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user id is copied only when it is not null, so a missing id leaves
						// any value already in the field unchanged.
						if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, while VclUpdatedOnUtc holds
						// UTC. The two time fields can therefore differ by the server's offset.
						// For example, at UTC+2, VclUpdatedOn reads 14:00 while VclUpdatedOnUtc
						// reads 12:00.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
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
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips the creator and updater stamping entirely. Whatever
			// values the caller put in those fields are saved unchanged. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that read CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be stored. It also runs
			// before key generation, so an invalid entity never uses up a generated key.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The message lists one error per line under a fixed heading. For example, two
				// field errors produce the heading, a blank line, then the two error texts. The
				// exception carries this entity so a caller can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A caller who sets DcaId beforehand, for example
			// through the constructor that takes dcaId, keeps that value. An empty string is not
			// null, so it also blocks generation.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key generator decides per entity whether the standard identifier
							// applies. When it returns false, the key stays null and the save goes
							// ahead with no key assigned here.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without appending to any existing text for the field, and it
			// counts toward the next ValidateThis result.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
