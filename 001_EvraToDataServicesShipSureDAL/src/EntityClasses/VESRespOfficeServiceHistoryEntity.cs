using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VESRespOfficeServiceHistory'.<br/><br/></summary>
	[Serializable]
	public partial class VESRespOfficeServiceHistoryEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselAttributeLookupEntity _vesselAttributeLookupEventType;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static VESRespOfficeServiceHistoryEntity()
		{
			// Both static dictionaries are built once, before the first instance exists, and are
			// then shared by all instances.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>( );

		/// <summary>CTor</summary>
		public VESRespOfficeServiceHistoryEntity() : base("VESRespOfficeServiceHistoryEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESRespOfficeServiceHistoryEntity(IEntityFields2 fields) : base("VESRespOfficeServiceHistoryEntity")
		{
			InitClassEmpty(null, fields);
			
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VESRespOfficeServiceHistoryEntity</param>
		public VESRespOfficeServiceHistoryEntity(IValidator validator) : base("VESRespOfficeServiceHistoryEntity")
		{
			InitClassEmpty(validator, null);
			
		}

		/// <summary>Create a new VESRespOfficeServiceHistoryEntity object with the specified PrimaryKey</summary>
		/// <param name="vroId" type="string">PK value for VESRespOfficeServiceHistory which data should be fetched into this VESRespOfficeServiceHistory object</param>
		public VESRespOfficeServiceHistoryEntity(System.String vroId) : base("VESRespOfficeServiceHistoryEntity")
		{
			// Setting VroId on a new instance only stores the key value. Nothing is fetched here.
			InitClassEmpty(null, null);
			this.VroId = vroId;
		}
		
		/// <summary>Create a new VESRespOfficeServiceHistoryEntity object with the specified PrimaryKey</summary>
		/// <param name="vroId" type="string">PK value for VESRespOfficeServiceHistory which data should be fetched into this VESRespOfficeServiceHistory object</param>
		/// <param name="validator">The custom validator object for this VESRespOfficeServiceHistoryEntity</param>
		public VESRespOfficeServiceHistoryEntity(System.String vroId, IValidator validator) : base("VESRespOfficeServiceHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.VroId = vroId;
		}
		/// <summary>Private CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info to deserialize from</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESRespOfficeServiceHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized instance skips the field initializer, so the rules dictionary is
			// created here to keep ValidateThis from failing on a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entities are not stored as named values. They
			// must be read back only when GetObjectData also wrote them, under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Re-subscribing to AfterSave restores the link that was lost when the object
					// graph was rebuilt.
					_vessel.AfterSave+=OnEntityAfterSave;
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=OnEntityAfterSave;
				}
				_vesselAttributeLookupEventType = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookupEventType", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookupEventType!=null)
				{
					_vesselAttributeLookupEventType.AfterSave+=OnEntityAfterSave;
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave+=OnEntityAfterSave;
				}

				// Field info is restored only after the related entities are set.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to RelatedEntity's PropertyChanged event if the instance is subscribed to the original entity.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key value detaches the matching related entity, so the navigator
			// never points at an object whose key no longer matches. The FK fields are not reset
			// here, because the new value has just been written.
			switch((VESRespOfficeServiceHistoryFieldIndex)fieldIndex)
			{
				case VESRespOfficeServiceHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VESRespOfficeServiceHistoryFieldIndex.VlkIdEventType:
					DesetupSyncVesselAttributeLookupEventType(true, false);
					break;
				// VlkIdServiceType backs the property named VesselAttributeLookup, while
				// VlkIdEventType backs VesselAttributeLookupEventType. The two share a target
				// type, so the names must stay paired correctly.
				case VESRespOfficeServiceHistoryFieldIndex.VlkIdServiceType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case VESRespOfficeServiceHistoryFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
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
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookupEventType":
					this.VesselAttributeLookupEventType = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations</param>
		/// <returns>The relation with the specified field name, the relation which represents the reference of the field specified or empty relation collection if the field doesn't exists or doesn't have any relations. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations</param>
		/// <returns>The relation with the specified field name, the relation which represents the reference of the field specified or empty relation collection if the field doesn't exists or doesn't have any relations. </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names yield an empty collection rather than an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(VESRespOfficeServiceHistoryEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(VESRespOfficeServiceHistoryEntity.Relations.VesselAttributeLookupEntityUsingVlkIdServiceType);
					break;
				case "VesselAttributeLookupEventType":
					toReturn.Add(VESRespOfficeServiceHistoryEntity.Relations.VesselAttributeLookupEntityUsingVlkIdEventType);
					break;
				case "VesselManagementDetail":
					toReturn.Add(VESRespOfficeServiceHistoryEntity.Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Returns true if the navigator tree has a filled instance of an entity of the TEntity type. It will return on the first instance it finds, so it does not support tracing 1:n relations. Is used by the navigator to determine if subTrees have to be traversed.</summary>
		/// <param name="propertyName">On which property of this entity instance the trace is currently busy, so it will not try to trace via this property anymore</param>
		/// <returns>true if a TEntity instance is found, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes from the
			// base class alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelationsExtra

		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks up the field which represents the property specified and uses the referenced EntityField instance to set the related entity. Will throw an exception if the fieldName is unknown.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity which represents the property name on which the specified relatedEntity has to be set.</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselAttributeLookupEventType":
					SetupSyncVesselAttributeLookupEventType(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Unsets the related entity property from the entity specified. If the property is a collection, it will remove the entity specified to that collection. This method looks up the field which represents the property specified, using the EntityField instance so it will not work for a property which isn't represented by a field.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified that this entity has been set.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselAttributeLookupEventType":
					DesetupSyncVesselAttributeLookupEventType(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depended on this entity (so entities which have a FK to this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds a foreign key to this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity depends on (so which are referenced by an FK field of this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are actually loaded are returned. Null references are
			// skipped so the save order is built from real objects only.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselAttributeLookupEventType!=null)
			{
				toReturn.Add(_vesselAttributeLookupEventType);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are directly referenced by this entity and are populated using the fieldname/value fields, which represent a m:1 or a 1:1 relationship (so without a relation). Example: OrderEntity has a reference to a collection of  OrderRowEntity instances in property OrderRow and another to a collection of OrderEntity instances in property RelatedOrders. Both collections are populated using a predicate containing the primary key field of OrderEntity and a value. OrderRow is returned, RelatedOrders not.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>This method handles the serialization of this entity instance. </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted record does not carry the vessel graph with it.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselAttributeLookupEventType", (!this.MarkedForDeletion?_vesselAttributeLookupEventType:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Returns all relations: both many-to-one and many-to-many, but not the 1:1 relations. Used by validator objects.</summary>
		/// <returns>IEntityRelation objects representing all M:1 and M:N related entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESRespOfficeServiceHistoryRelations().GetAllRelations();
		}
		/// <summary>Gets the Relation object which represents the relation with the field specified by its enum value. It will set the bucket passed in with the information found inside the entity member.</summary>
		/// <returns>RelationPredicateBucket with the Relation object inside it and the related entity's info. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current VesId value, so it returns nothing useful while that
			// field is still null on a new entity.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
		/// <summary>Gets the Relation object which represents the relation with the field specified by its enum value. It will set the bucket passed in with the information found inside the entity member.</summary>
		/// <returns>RelationPredicateBucket with the Relation object inside it and the related entity's info. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The service-type lookup is matched through VlkIdServiceType. The event-type version
			// below uses VlkIdEventType against the same VlkId column.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdServiceType));
			return toReturn;
		}
		/// <summary>Gets the Relation object which represents the relation with the field specified by its enum value. It will set the bucket passed in with the information found inside the entity member.</summary>
		/// <returns>RelationPredicateBucket with the Relation object inside it and the related entity's info. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookupEventType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdEventType));
			return toReturn;
		}
		/// <summary>Gets the Relation object which represents the relation with the field specified by its enum value. It will set the bucket passed in with the information found inside the entity member.</summary>
		/// <returns>RelationPredicateBucket with the Relation object inside it and the related entity's info. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESRespOfficeServiceHistoryEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue (m:1 and 1:1 related entities). Embedded code.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entities of this entity which reside as 1:n entity collections membe inside this entity, and adds them to the queue specified.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections, which have to be serialized</summary>
		/// <returns>True if there are populated collections inside this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates a queue specifically for the member entity collections. Method only required by generated SelfServicing code</summary>
		/// <remarks>Stub method for non-SelfServicing code</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all properties with their values in this object</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselAttributeLookupEventType", _vesselAttributeLookupEventType);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			return toReturn;
		}

		#endregion
		
		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes all the hashtables containing custom properties for this entity and its fields. These custom property hashtables are available through the CustomPropertiesOfType and the FieldsCustomPropertiesOfType property</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level custom property table stays empty. The field tables are all empty
			// too, but they exist for every field so lookups by field name do not fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdEventType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdServiceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroNewServiceFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroNewServiceToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroNewServiceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroPreviousServiceFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroPreviousServiceToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroPreviousServiceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroServiceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VroUpdatedOnUtc", fieldHashtable);

		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name, VESRespOfficeServiceHistories, must match the property
			// on the related type, or the back-reference is not removed.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VESRespOfficeServiceHistories", resetFKFields, new int[] { (int)VESRespOfficeServiceHistoryFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing. Without this check the entity would be
			// unsubscribed and its FK reset before the same entity was attached again.
			if(_vessel!=relatedEntity)
			{		
				// The old entity is detached first and its FK field is reset, so no stale handler
				// or key remains when the new one is attached.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is called when a property is changed on the member _vessel.</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// No action
					break;
				}
		}
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselAttributeLookupEntityUsingVlkIdServiceTypeStatic, true, signalRelatedEntity, "VESRespOfficeServiceHistories", resetFKFields, new int[] { (int)VESRespOfficeServiceHistoryFieldIndex.VlkIdServiceType } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselAttributeLookupEntityUsingVlkIdServiceTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is called when a property is changed on the member _vesselAttributeLookup.</summary>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// No action
					break;
				}
		}
		/// <summary>Removes the sync logic for member _vesselAttributeLookupEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookupEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The event-type relation uses its own reverse collection name,
			// VesrespOfficeServiceHistoriesEventType, spelled differently from the others, so the
			// two lookup links stay separate on the lookup entity.
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookupEventType, new PropertyChangedEventHandler( OnVesselAttributeLookupEventTypePropertyChanged ), "VesselAttributeLookupEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselAttributeLookupEntityUsingVlkIdEventTypeStatic, true, signalRelatedEntity, "VesrespOfficeServiceHistoriesEventType", resetFKFields, new int[] { (int)VESRespOfficeServiceHistoryFieldIndex.VlkIdEventType } );
			_vesselAttributeLookupEventType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookupEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookupEventType(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookupEventType!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookupEventType(true, true);
				_vesselAttributeLookupEventType = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookupEventType, new PropertyChangedEventHandler( OnVesselAttributeLookupEventTypePropertyChanged ), "VesselAttributeLookupEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselAttributeLookupEntityUsingVlkIdEventTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is called when a property is changed on the member _vesselAttributeLookupEventType.</summary>
		private void OnVesselAttributeLookupEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// No action
					break;
				}
		}
		/// <summary>Removes the sync logic for member _vesselManagementDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "VESRespOfficeServiceHistories", resetFKFields, new int[] { (int)VESRespOfficeServiceHistoryFieldIndex.WelnerenId } );
			_vesselManagementDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{		
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESRespOfficeServiceHistoryRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is called when a property is changed on the member _vesselManagementDetail.</summary>
		private void OnVesselManagementDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// No action
					break;
				}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESRespOfficeServiceHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, which
			// marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, because dependency
			// injection and the init hooks may read them.
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Custom Properties

		/// <summary>Returns a new instance of the relations object which holds all relations of this entity.</summary>
		public static VESRespOfficeServiceHistoryRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new VESRespOfficeServiceHistoryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// each of these four names.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.VESRespOfficeServiceHistoryEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EntityType.VESRespOfficeServiceHistoryEntity, (int)EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookupEventType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookupEventType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookupEventType")[0], (int)EntityType.VESRespOfficeServiceHistoryEntity, (int)EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookupEventType", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselManagementDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EntityType.VESRespOfficeServiceHistoryEntity, (int)EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The RoleIdentifier property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VesId, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VesId, value); }
		}

		/// <summary>The VlkIdEventType property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VlkIdEventType
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VlkIdEventType, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VlkIdEventType, value); }
		}

		/// <summary>The VlkIdServiceType property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VlkIdServiceType
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VlkIdServiceType, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VlkIdServiceType, value); }
		}

		/// <summary>The WelnerenId property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.WelnerenId, value); }
		}

		/// <summary>The VroAction property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroAction
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroAction, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroAction, value); }
		}

		/// <summary>The VroCreatedBy property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroCreatedBy
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroCreatedBy, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroCreatedBy, value); }
		}

		/// <summary>The VroCreatedOn property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.DateTime VroCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroCreatedOn, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroCreatedOn, value); }
		}

		/// <summary>The VroId property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroId
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroId, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroId, value); }
		}

		/// <summary>The VroNewServiceFromDate property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual Nullable<System.DateTime> VroNewServiceFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceFromDate, false); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceFromDate, value); }
		}

		/// <summary>The VroNewServiceToDate property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual Nullable<System.DateTime> VroNewServiceToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceToDate, false); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceToDate, value); }
		}

		/// <summary>The VroNewServiceValue property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroNewServiceValue
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceValue, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroNewServiceValue, value); }
		}

		/// <summary>The VroPreviousServiceFromDate property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual Nullable<System.DateTime> VroPreviousServiceFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceFromDate, false); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceFromDate, value); }
		}

		/// <summary>The VroPreviousServiceToDate property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual Nullable<System.DateTime> VroPreviousServiceToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceToDate, false); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceToDate, value); }
		}

		/// <summary>The VroPreviousServiceValue property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroPreviousServiceValue
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceValue, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceValue, value); }
		}

		/// <summary>The VroServiceId property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroServiceId
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroServiceId, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroServiceId, value); }
		}

		/// <summary>The VroUpdatedBy property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.String VroUpdatedBy
		{
			get { return (System.String)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedBy, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedBy, value); }
		}

		/// <summary>The VroUpdatedOn property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.DateTime VroUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOn, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOn, value); }
		}

		/// <summary>The VroUpdatedOnUtc property of the Entity VESRespOfficeServiceHistory</summary>
		public virtual System.DateTime VroUpdatedOnUtc
		{
			get { return (System.DateTime)GetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOnUtc, true); }
			set	{ SetValue((int)VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOnUtc, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator,
				// which would otherwise touch related entities that may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both ends of the relation in
					// step: the FK field, this reference and the vessel's reverse collection.
					SetSingleRelatedEntityNavigator(value, "VESRespOfficeServiceHistories", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESRespOfficeServiceHistories", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookupEventType
		{
			get	{ return _vesselAttributeLookupEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookupEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesrespOfficeServiceHistoriesEventType", "VesselAttributeLookupEventType", _vesselAttributeLookupEventType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselManagementDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get	{ return _vesselManagementDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselManagementDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESRespOfficeServiceHistories", "VesselManagementDetail", _vesselManagementDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.VESRespOfficeServiceHistoryEntity; }
		}

		/// <summary>Initializes any collections needed by this entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion
		
		#region Included Code

		#endregion

		#region ValidateThis
		
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// If true, entity is sucessfully validated based on the DataAnnotation. Entity editors can use this flag to disable the save button
		/// </summary>
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			set 
			{
				// ValidationChanged is raised only when the flag actually flips, so repeated
				// validation with the same outcome does not notify listeners again.
				if( _isValid != value )
				{
					_isValid = value;
					
					// Raise event only when value is being set
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			
			// Each rule returns an error message, or null or empty when the field is valid. The
			// dictionary key is the name of the field that receives the error.
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if(!string.IsNullOrEmpty(result))
				{
					// shouldCheckForValidation is false so that recording the error does not start
					// validation again from inside this loop.
					this.SetEntityFieldError(validationRule.Key,result, false);
					// Raising PropertyChanged lets bound editors show the new error on that field.
					OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Validity is judged from every recorded field error, not only those added in this
			// pass. Errors set earlier, for example through SetRelatedEntityFieldError, also make
			// the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			//Return true if valid; otherwise false
			return IsValidEntity;
		}

		#endregion
		#region AuditFields Methods
        /// <summary>
        /// Set Audit Fields
        /// </summary>
        private void SetAuditFields() 
		{
			// Audit fields are matched by name suffix rather than by fixed field index. Any field
			// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, here VroCreatedBy,
			// VroCreatedOn, VroUpdatedBy and VroUpdatedOn.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			//"CreatedBy", "CreatedOn", "UpdatedBy", "UpdatedOn"
			foreach(string fieldName in Fields.GetFieldNames())
			{
				//Do for Inserts only
				if(IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) 
					{
                        // When the current user has no id, the existing CreatedBy value is left in
                        // place rather than overwritten with null.
                        if(contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
						
					}

					if (fieldName.EndsWith("CreatedOn")) 
					{ 
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now; 
					}
				}

				//Do for Updates
				if (fieldName.EndsWith("UpdatedBy")) 
				{
                    if (contextUserService.GetCurrentUser().UserId != null) 
					{
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
				}

				// The suffix test is EndsWith("UpdatedOn"), so VroUpdatedOnUtc does not match and
				// is never filled here.
				if (fieldName.EndsWith("UpdatedOn")) 
				{ 
					Fields[fieldName].CurrentValue = DateTime.Now; 
				}
			}
		}

        /// <summary>
        /// This flag is not serialized by this class and defaults to false on each new instance.
        /// </summary>
        public bool ByPassAutoAuditing {get; set;}

       	#endregion
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own created and updated values are written
			// unchanged. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that check those fields
			// see the values about to be written. Any error recorded by ValidateThis aborts the
			// save with an exception whose message lists every field error, each on its own line.
			if (!ValidateThis()) 
			{
				var errors = new StringBuilder();

				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// The key is assigned only after validation passes, so a record that fails validation
			// never consumes a generated key.
			if (IsNew)
			{
				// Only a single-column string key is generated here. Composite keys, non-string
				// keys and keys the caller already set are left untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A caller-supplied key is kept as is. Generation happens only when the
						// key is still null.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator =
								ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows its standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		} 

		/// <summary>
        /// Events handler updates the error message on selected field and marks it as changed
        /// </summary>
        /// <param name="fieldname">field property name</param>
        /// <param name="result">error message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            // Errors reported by a related entity are stored on this entity's field, so they also
            // block its save through ValidateThis.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}
		/// <summary>Member names class, which enumerates all field-, FK-, relation and reverse relation names of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselAttributeLookupEventType</summary>
			public static readonly string VesselAttributeLookupEventType = "VesselAttributeLookupEventType";
			/// <summary>Member name VesselManagementDetail</summary>
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
		}
		

	}
}
