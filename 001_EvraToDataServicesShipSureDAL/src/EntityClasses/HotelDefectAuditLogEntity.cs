using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectAuditLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class HotelDefectAuditLogEntity : CommonEntityBase
	{
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookup;
		private HotelDefectAuditLogEventTypeEntity _hotelDefectAuditLogEventType;
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
				private bool _isValid;
		#region Methods

		/// <summary>
		/// Fills one audit record in a single call: event type, vessel, the key of the audited row,
		/// the message, the old and new values and the attribute lookup id. HalUpdatedUtc is
		/// stamped with the current UTC time. newStatusId defaults to null and is always assigned,
		/// so calling this again clears an earlier status.
		/// </summary>
		public void SetLogProperties(string primaryKey, string vesselId, string auditEventTypeId, string logMessage, string oldValue, string newValue, string tableNameId, string newStatusId = null)
		{
			// Setting the foreign keys HaeId, VesId and HdaIdTable goes through the field setters,
			// so a related entity already attached with a different key can be detached (see
			// PerformDesyncSetupFKFieldChange).
			HaeId = auditEventTypeId;
			VesId = vesselId;
			HalPrimKey = primaryKey;
			HalDescription = logMessage;
			HalOldValue = oldValue;
			HalNewValue = newValue;
			HalUpdatedUtc = System.DateTime.UtcNow;
			HdaIdTable = tableNameId;
			var m_ContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			this.HalNewStatusId = newStatusId;
			// Without a resolved user service, or a user with at least one role, RoleIdentifier
			// keeps its previous value instead of being cleared.
			if (m_ContextUserService != null)
			{
				var user = m_ContextUserService.GetCurrentUser();

				if (user != null && user.Roles != null && user.Roles.Any())
				{
					// The primary role wins when its RoleId is not blank. Otherwise the first
					// entry in Roles is used. For example, with PrimaryRole null and Roles holding
					// "A" and "B", the result is "A".
					this.RoleIdentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ?
																								user.PrimaryRole.RoleId :
																								user.Roles[0].RoleId;
				}
			}
		}
		#endregion

		#region Class Constructors

				/// <summary>
				/// Fills the shared custom-property tables once per type. Every field gets an empty
				/// per-field table, and the type-level table also starts empty.
				/// </summary>
				static HotelDefectAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Empty unless rules are added elsewhere. With no rules, ValidateThis only reports errors
		/// set by other paths.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

				/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEntity"/> class.</summary>
		public HotelDefectAuditLogEntity():base("HotelDefectAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectAuditLogEntity(IEntityFields2 fields):base("HotelDefectAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEntity"/> class, using a <see cref="IValidator"/></summary>
		/// <param name="validator">The custom validator object for this HotelDefectAuditLogEntity</param>
		public HotelDefectAuditLogEntity(IValidator validator):base("HotelDefectAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEntity"/> class. Using a primary key index to eliminate the need to call set on the EntityBase.IEntity.GetEntityFields member or invoke and embedded if statement on every field set operation to ensure the field collection for the derived class is spun up, this constructor is used to initialize the object.</summary>
				/// <param name="halId">PK value for HotelDefectAuditLog which data should be fetched into this HotelDefectAuditLog object</param>
		public HotelDefectAuditLogEntity(System.String halId):base("HotelDefectAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting HalId here only prepares the key; this constructor does not fetch any data
			// itself.
			this.HalId = halId;
		}
		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEntity"/> class. Using a primary key index to eliminate the need to call set on the EntityBase.IEntity.GetEntityFields member or invoke and embedded if statement on every field set operation to ensure the field collection for the derived class is spun up, this constructor is used to initialize the object.</summary>
		/// <param name="validator">The custom validator object for this HotelDefectAuditLogEntity</param>
				/// <param name="halId">PK value for HotelDefectAuditLog which data should be fetched into this HotelDefectAuditLog object</param>
		public HotelDefectAuditLogEntity(System.String halId, IValidator validator):base("HotelDefectAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.HalId = halId;
		}

		/// <summary> Private constructor, for (de)serialization purposes. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Serialization does not write the validation rules, so the dictionary is rebuilt
			// empty. The field initializer is not run on this constructor path.
			_validationRules = new Dictionary<string, Func<string>>();
			// The four related entities are read back only in non-Fast mode, matching what
			// GetObjectData writes. Fast mode leaves them null here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookup", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookup!=null)
				{
					// AfterSave handlers on the related entities are attached again, because the
					// deserialized instances carry no subscription from this object.
					_hotelDefectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAuditLogEventType = (HotelDefectAuditLogEventTypeEntity)info.GetValue("_hotelDefectAuditLogEventType", typeof(HotelDefectAuditLogEventTypeEntity));
				if(_hotelDefectAuditLogEventType!=null)
				{
					_hotelDefectAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			

				// Fixup runs only after all four references are restored, so relation sync sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign-key field changes value, the related entity bound through that key is
			// detached and the key field is not reset (resetFKFields false), so the new value
			// stays. Other fields go to the base handling.
			switch((HotelDefectAuditLogFieldIndex)fieldIndex)
			{
				case HotelDefectAuditLogFieldIndex.HaeId:
					DesetupSyncHotelDefectAuditLogEventType(true, false);
					break;
				case HotelDefectAuditLogFieldIndex.HdaIdTable:
					DesetupSyncHotelDefectAttributeLookup(true, false);
					break;
				case HotelDefectAuditLogFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectAuditLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "HotelDefectAttributeLookup":
					this.HotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "HotelDefectAuditLogEventType":
					this.HotelDefectAuditLogEventType = (HotelDefectAuditLogEventTypeEntity)entity;
					break;
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular related field, and adds them to the bucket specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity to the requested related entity</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular related field, and adds them to the bucket specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity to the requested related entity</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Unknown names produce an empty collection. The prefetch path properties index [0]
			// and would throw if their name were missing here.
			switch(fieldName)
			{
				case "HotelDefectAttributeLookup":
					relations.Add(HotelDefectAuditLogEntity.Relations.HotelDefectAttributeLookupEntityUsingHdaIdTable);
					break;
				case "HotelDefectAuditLogEventType":
					relations.Add(HotelDefectAuditLogEntity.Relations.HotelDefectAuditLogEventTypeEntityUsingHaeId);
					break;
				case "HotelDefectWorkOrder":
					relations.Add(HotelDefectAuditLogEntity.Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "Vessel":
					relations.Add(HotelDefectAuditLogEntity.Relations.VesselEntityUsingVesId);
					break;
			}

			return relations;
		}

											
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// Will return true if ALL relations to this entity are single sided / one way relations</summary>
		/// <param name="propertyName">The name of the property to check the relation for. If null, check is performed over all properties for this entity.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This entity declares no one-way relations, so the counter stays zero and the
				// answer comes from the base class alone.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the related entity property for the property name passed in to the entity specified. For 1:1 relations, the fieldName param is not used, but is used for 1:n relations.</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">The field where this relatedEntity originates from</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectAttributeLookup":
					SetupSyncHotelDefectAttributeLookup(relatedEntity);
					break;
				case "HotelDefectAuditLogEventType":
					SetupSyncHotelDefectAuditLogEventType(relatedEntity);
					break;
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property for the property name and related entity passed in. For 1:1 relations, the fieldname param is not used but is used for 1:n relations.</summary>
		/// <param name="relatedEntity">The entity to unset the related entity property on</param>
		/// <param name="fieldName">The field where this relatedEntity is related to it's entity.</param>
		/// <param name="signalRelatedEntityManyToOne">In case of a m:1 related entity I.e. Order.Customer &lt;-&gt; Customer.Orders the collection on Customer will be signaled that an entity has been removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting detaches the reference and resets the matching foreign-key field, but does
			// not signal back to the related entity, which initiated the change.
			switch(fieldName)
			{
				case "HotelDefectAttributeLookup":
					DesetupSyncHotelDefectAttributeLookup(false, true);
					break;
				case "HotelDefectAuditLogEventType":
					DesetupSyncHotelDefectAuditLogEventType(false, true);
					break;
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities to check for orphaned state for this entity type.</summary>
		/// <remarks>m:1 related entities and 1:1 related entities (if this entity is on the FK side), all other entities reference this entity using a PK, so no orphan can occur there</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are depending on this entity, directly or indirectly.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four referenced parents are listed as entities this one depends on, so they are
			// handled before this row when a graph is saved.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_hotelDefectAttributeLookup!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookup);
			}
			if(_hotelDefectAuditLogEventType!=null)
			{
				toReturn.Add(_hotelDefectAuditLogEventType);
			}
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_hotelDefectAttributeLookup", (!this.MarkedForDeletion?_hotelDefectAttributeLookup:null));
				info.AddValue("_hotelDefectAuditLogEventType", (!this.MarkedForDeletion?_hotelDefectAuditLogEventType:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectAuditLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'HotelDefectAttributeLookup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdTable));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'HotelDefectAuditLogEventType' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAuditLogEventTypeFields.HaeId, null, ComparisonOperator.Equal, this.HaeId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'HotelDefectWorkOrder' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEntityFactory));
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
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Fills the sync logic members with the default values for the entity type.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
						OnInitClassMembersComplete();
		}




		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalNewStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalPrimKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.HotelDefectAttributeLookupEntityUsingHdaIdTableStatic, true, signalRelatedEntity, "HotelDefectAuditLogs", resetFKFields, new int[] { (int)HotelDefectAuditLogFieldIndex.HdaIdTable } );
			_hotelDefectAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. A different instance first detaches
			// the old one, with a signal and a reset of HdaIdTable, then binds the new one. The
			// same pattern holds for the other three relations.
			if(_hotelDefectAttributeLookup!=relatedEntity)
			{		
				DesetupSyncHotelDefectAttributeLookup(true, true);
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.HotelDefectAttributeLookupEntityUsingHdaIdTableStatic, true, new string[] {  } );
			}
		}
	
		/// <summary> Handles property changed events on related entity(ies) of type 'HotelDefectAttributeLookupEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The eventargs.</param>
		private void OnHotelDefectAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _hotelDefectAuditLogEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_hotelDefectAuditLogEventType, new PropertyChangedEventHandler( OnHotelDefectAuditLogEventTypePropertyChanged ), "HotelDefectAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.HotelDefectAuditLogEventTypeEntityUsingHaeIdStatic, true, signalRelatedEntity, "HotelDefectAuditLogs", resetFKFields, new int[] { (int)HotelDefectAuditLogFieldIndex.HaeId } );
			_hotelDefectAuditLogEventType = null;
		}
		
		/// <summary> setups the sync logic for member _hotelDefectAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAuditLogEventType(IEntityCore relatedEntity)
		{
			if(_hotelDefectAuditLogEventType!=relatedEntity)
			{		
				DesetupSyncHotelDefectAuditLogEventType(true, true);
				_hotelDefectAuditLogEventType = (HotelDefectAuditLogEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_hotelDefectAuditLogEventType, new PropertyChangedEventHandler( OnHotelDefectAuditLogEventTypePropertyChanged ), "HotelDefectAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.HotelDefectAuditLogEventTypeEntityUsingHaeIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary> Handles property changed events on related entity(ies) of type 'HotelDefectAuditLogEventTypeEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The eventargs.</param>
		private void OnHotelDefectAuditLogEventTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectAuditLogs", resetFKFields, new int[] { (int)HotelDefectAuditLogFieldIndex.HdwId } );
			_hotelDefectWorkOrder = null;
		}
		
		/// <summary> setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_hotelDefectWorkOrder!=relatedEntity)
			{		
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary> Handles property changed events on related entity(ies) of type 'HotelDefectWorkOrderEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The eventargs.</param>
		private void OnHotelDefectWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HotelDefectAuditLogs", resetFKFields, new int[] { (int)HotelDefectAuditLogFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectAuditLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary> Handles property changed events on related entity(ies) of type 'VesselEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The eventargs.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are; otherwise a fresh field set is
			// created. Fields must exist before InitClassMembers runs dependency injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static HotelDefectAuditLogRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on reference
			// identity.
			get	{ return new HotelDefectAuditLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Custom IPrefetchPathElement2 Properties
		/// <summary>
		/// Built on each access. The relation comes from GetRelationsForField, so the field name
		/// here must match a case there.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookup { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAttributeLookupEntityFactory)))),(IEntityRelation)GetRelationsForField("HotelDefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAuditLogEventType { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEventTypeEntityFactory)))),(IEntityRelation)GetRelationsForField("HotelDefectAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEventTypeEntity, 0, null, null, null, null, "HotelDefectAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory)))),(IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))),(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion

		#region Custom Properties		
		/// <summary> Gets the custom properties hashtable per type, which contains all entity type specific custom properties. (not the ones on the fields).</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets all field's custom properties hashtables.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtables per field. This hashtable is per object type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

		/// <summary> The HaeId property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HaeId
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HaeId, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HaeId, value); }
		}

		/// <summary> The HalCreatedBy property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalCreatedBy, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalCreatedBy, value); }
		}

		/// <summary> The HalCreatedOn property of the Entity HotelDefectAuditLog</summary>
		public virtual System.DateTime HalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAuditLogFieldIndex.HalCreatedOn, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalCreatedOn, value); }
		}

		/// <summary> The HalDescription property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalDescription
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalDescription, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalDescription, value); }
		}

		/// <summary> The HalId property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalId
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalId, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalId, value); }
		}

		/// <summary> The HalNewStatusId property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalNewStatusId
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalNewStatusId, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalNewStatusId, value); }
		}

		/// <summary> The HalNewValue property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalNewValue
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalNewValue, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalNewValue, value); }
		}

		/// <summary> The HalOldValue property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalOldValue
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalOldValue, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalOldValue, value); }
		}

		/// <summary> The HalPrimKey property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalPrimKey
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalPrimKey, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalPrimKey, value); }
		}

		/// <summary> The HalUpdatedBy property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HalUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HalUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalUpdatedBy, value); }
		}

		/// <summary> The HalUpdatedOn property of the Entity HotelDefectAuditLog</summary>
		public virtual System.DateTime HalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAuditLogFieldIndex.HalUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalUpdatedOn, value); }
		}

		/// <summary> The HalUpdatedUtc property of the Entity HotelDefectAuditLog</summary>
		public virtual System.DateTime HalUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAuditLogFieldIndex.HalUpdatedUtc, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HalUpdatedUtc, value); }
		}

		/// <summary> The HdaIdTable property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HdaIdTable
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HdaIdTable, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HdaIdTable, value); }
		}

		/// <summary> The HdwId property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String HdwId
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.HdwId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity HotelDefectAuditLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity HotelDefectAuditLog</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogFieldIndex.VesId, true); }
			set	{ SetValue((int)HotelDefectAuditLogFieldIndex.VesId, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association between the HotelDefectAuditLogEntity and the HotelDefectAttributeLookupEntity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookup
		{
			get
			{
				return _hotelDefectAttributeLookup;
			}
			set
			{
				// While deserializing, the navigator binds directly and skips the base navigator
				// logic, which would otherwise adjust foreign keys and the reverse collection
				// during fixup.
				if(base.IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectAuditLogs", "HotelDefectAttributeLookup", _hotelDefectAttributeLookup, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association between the HotelDefectAuditLogEntity and the HotelDefectAuditLogEventTypeEntity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectAuditLogEventTypeEntity HotelDefectAuditLogEventType
		{
			get
			{
				return _hotelDefectAuditLogEventType;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncHotelDefectAuditLogEventType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectAuditLogs", "HotelDefectAuditLogEventType", _hotelDefectAuditLogEventType, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association between the HotelDefectAuditLogEntity and the HotelDefectWorkOrderEntity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get
			{
				return _hotelDefectWorkOrder;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncHotelDefectWorkOrder(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectAuditLogs", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association between the HotelDefectAuditLogEntity and the VesselEntity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectAuditLogs", "Vessel", _vessel, true);
				}
			}
		}


		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>Always false, it's always a part of a main-type.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}				

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity; }
		}
		
		/// <summary>Gets the related data of object now fetched (DAO)</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object> { { "HotelDefectAttributeLookup", _hotelDefectAttributeLookup }, { "HotelDefectAuditLogEventType", _hotelDefectAuditLogEventType }, { "HotelDefectWorkOrder", _hotelDefectWorkOrder }, { "Vessel", _vessel },  };
			return toReturn;
		}
		#region Custom Code

        /// <summary>
        /// Executed right after the entity was initialized.
        /// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion




		#region Validation Functions
		/// <summary>Event occurs when validation state of the object has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Marks the current entity object whether the data is valid or not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity actually flips, not on every call
				// to ValidateThis.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>Validates all validation rules of the entity and returns the collection of validations with the failed ones.</summary>
		public bool ValidateThis()
		{
			// Rules are evaluated in dictionary order. A rule returning null or an empty string
			// passes, and any other string becomes the error text for the field named by the rule
			// key.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so an error recorded by an
					// earlier call or through SetRelatedEntityFieldError still makes the entity
					// invalid.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity follows the recorded field errors, not only the rules checked in this pass.
			// With no rules and no errors the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		/// <summary>
		/// Stamps audit fields by name suffix: any field ending in "CreatedBy" or "CreatedOn" is
		/// set only while the entity is new, and fields ending in "UpdatedBy" or "UpdatedOn" are
		/// set on every save. For this entity that means HalCreatedBy, HalCreatedOn, HalUpdatedBy
		/// and HalUpdatedOn; HalUpdatedUtc does not end in "UpdatedOn" and is not touched.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is used below without a null check, and GetCurrentUser() is called again
			// for each match, so a missing service raises an exception during save. Set
			// ByPassAutoAuditing to skip this step.
			var m_ContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// A null user id leaves the existing CreatedBy value in place instead of
					// overwriting it with null.
					if (fieldName.EndsWith("CreatedBy"))
						if (m_ContextUserService.GetCurrentUser() != null && m_ContextUserService.GetCurrentUser().UserId!=null)
							Fields[fieldName].CurrentValue = m_ContextUserService.GetCurrentUser().UserId;
					// CreatedOn and UpdatedOn take local server time from DateTime.Now, while
					// SetLogProperties stores HalUpdatedUtc as UTC. The two timestamps can differ
					// by the server's UTC offset.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
					if (m_ContextUserService.GetCurrentUser() != null && m_ContextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = m_ContextUserService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// By default the Audit fields are derived using the context information from the Dependency Injection.
		/// For this to happen the Service implementation must be provided during the IOC Initialization.
		/// However if the auditing fields are derived from other sources in certain cases, then this needs to bypassed.
		/// Setting this to true, will ensure that auditing does not smash existing audit data.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>Override for the before entity save, called by the framework. </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order is audit stamping, then validation, then key generation. Validation
			// therefore sees the stamped audit fields, but it runs before the primary key is
			// assigned, so no rule may require a non-null key on a new entity.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();       
			}
			
			// Any rule that fails, or any field error left over from an earlier call, aborts the
			// save with an exception. The message lists each error on its own line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}

					// This throw sits under the failed validation check, not under the null check
					// above it, so it is raised even when the error dictionary is null.
					throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// Only a new entity whose single primary-key field is a string and still null gets a
			// generated key. Composite keys, non-string keys and keys already set by the caller or
			// the id constructors are left as they are.
			if (IsNew)
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it returns false the key stays null and
							// saving goes on without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
			
		}

		/// <summary>
		/// Adds validation error for an entity property in case when the dependant entity validation failed. 
		/// The method calls not the entity's own error property name method but name of the dependant entity property error method.
		/// </summary>
		/// <param name="fieldname">Name of the data field of the entity that has errors.</param>
		/// <param name="result">The validation errors</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error coming from a related entity under this entity's field name. It
			// counts against validity at the next ValidateThis and so blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}/// <summary>Member names for properties, useful for code who wants to be refactoring-safe when it comes to property names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name HotelDefectAttributeLookup</summary>
			public static readonly string HotelDefectAttributeLookup = "HotelDefectAttributeLookup";
			/// <summary>Member name HotelDefectAuditLogEventType</summary>
			public static readonly string HotelDefectAuditLogEventType = "HotelDefectAuditLogEventType";
			/// <summary>Member name HotelDefectWorkOrder</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
