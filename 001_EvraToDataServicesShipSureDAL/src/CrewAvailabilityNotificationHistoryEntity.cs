using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAvailabilityNotificationHistory'.<br/><br/></summary>
	[Serializable]
	public partial class CrewAvailabilityNotificationHistoryEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds the notice this history row points to through its Id field; it is null until
		/// fetched, assigned or deserialized.
		/// </summary>
		private CrewAvailabilityNotificationEntity _crewAvailabilityNotification;
		/// <summary>
		/// Holds the crew member this row points to through CrwId; like the notice reference it may
		/// be null, and every use checks for that.
		/// </summary>
		private CrewPersonalDetailEntity _crewPersonalDetail;
		/// <summary>
		/// These static tables are shared by every instance and are filled once by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backs IsValidEntity; it starts false, so a new entity counts as invalid until
		/// ValidateThis has run.
		/// </summary>
		private Boolean _isValid;

		/// <summary>
		/// Builds the shared custom property tables once per type, before any instance or static
		/// property can read them.
		/// </summary>
		static CrewAvailabilityNotificationHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Starts empty and nothing in this class adds to it, so ValidateThis only reports errors
		/// already recorded against fields.
		/// </summary>
		readonly private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewAvailabilityNotificationHistoryEntity"/> class.</summary>
		public CrewAvailabilityNotificationHistoryEntity() : base("CrewAvailabilityNotificationHistoryEntity")
		{
			// Passing null fields makes InitClassEmpty create a fresh field set, so the entity
			// starts as new and empty.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewAvailabilityNotificationHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAvailabilityNotificationHistoryEntity(IEntityFields2 fields) : base("CrewAvailabilityNotificationHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}		
		
		/// <summary> Initializes a new instance of the <see cref="CrewAvailabilityNotificationHistoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAvailabilityNotificationHistoryEntity</param>
		public CrewAvailabilityNotificationHistoryEntity(IValidator validator) : base("CrewAvailabilityNotificationHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAvailabilityNotificationHistoryEntity"/> class.</summary>
		/// <param name="historyId">PK value for CrewAvailabilityNotificationHistory which data should be fetched into this CrewAvailabilityNotificationHistory object</param>
		public CrewAvailabilityNotificationHistoryEntity(System.String historyId) : base("CrewAvailabilityNotificationHistoryEntity")
		{
			// Initialization must run before HistoryId is set, because the setter writes into the
			// field set that InitClassEmpty creates.
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here, and loading the row is left to an
			// adapter.
			this.HistoryId = historyId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAvailabilityNotificationHistoryEntity"/> class.</summary>
		/// <param name="historyId">PK value for CrewAvailabilityNotificationHistory which data should be fetched into this CrewAvailabilityNotificationHistory object</param>
		/// <param name="validator">The custom validator object for this CrewAvailabilityNotificationHistoryEntity</param>
		public CrewAvailabilityNotificationHistoryEntity(System.String historyId, IValidator validator) : base("CrewAvailabilityNotificationHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.HistoryId = historyId;
		}

		/// <summary> Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAvailabilityNotificationHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on this path, so the rule table is created
			// here to keep ValidateThis from meeting a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not in the stream, so both
			// references stay null and no fixup runs.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names read here must match those written in GetObjectData, or
				// deserialization fails.
				_crewAvailabilityNotification = (CrewAvailabilityNotificationEntity)info.GetValue("_crewAvailabilityNotification", typeof(CrewAvailabilityNotificationEntity));
				if(_crewAvailabilityNotification!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is attached
					// again for each related entity that comes back.
					_crewAvailabilityNotification.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after both references are restored, so the base class can rebuild
				// field information with the related entities in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary>Performs the desync setup when a FK field change has been detected. For internal use only. Don't use in user code.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key value changes directly, the related object that no longer matches
			// it is detached. The FK fields are left as they are, because they hold the new value.
			switch((CrewAvailabilityNotificationHistoryFieldIndex)fieldIndex)
			{
				// CrwId is the foreign key to the crew personal detail.
				case CrewAvailabilityNotificationHistoryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// Id is the foreign key to the availability notice, not this row's primary key;
				// HistoryId is the key.
				case CrewAvailabilityNotificationHistoryFieldIndex.Id:
					DesetupSyncCrewAvailabilityNotification(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These property names must match the names given to the prefetch path elements, or
			// prefetched entities are routed to the default handler.
			switch (propertyName)
			{
				case "CrewAvailabilityNotification":
					this.CrewAvailabilityNotification = (CrewAvailabilityNotificationEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for the field with the name specified. If the field is not found, en empty set will be returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field with the name specified. If the field is not found, en empty set will be returned. This method is also used by the Relations collection property of the entity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, so callers that index the first
			// element must only pass the two names handled here.
			RelationCollection toReturn = new RelationCollection();				
			switch(fieldName)
			{
				case "CrewAvailabilityNotification":
					toReturn.Add(CrewAvailabilityNotificationHistoryEntity.Relations.CrewAvailabilityNotificationEntityUsingId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewAvailabilityNotificationHistoryEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Check one way relations if property is provided, if null checks all, if related entities were also loaded.</summary>
		/// <returns>True if at least one was loaded and the specified property was not null, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist on this side, so the count stays 0 and the decision is
			// always left to the base class.
			int numberOfProps = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfProps > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="relatedEntity">Related entity to add</param>
		/// <param name="fieldName">Fieldname to use in set action</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "CrewAvailabilityNotification":
					SetupSyncCrewAvailabilityNotification(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START OnSetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">signal the related end entity as a many to one</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "CrewAvailabilityNotification":
					// Detaches without signalling back but clears the FK fields, because the
					// related side started the unset.
					DesetupSyncCrewAvailabilityNotification(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so a recursive save never has to persist anything
			// after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities own the keys this row refers to, so a recursive save persists
			// them before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAvailabilityNotification!=null)
			{
				toReturn.Add(_crewAvailabilityNotification);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}
		
		/// <summary> Gets the member entity collections with lead entity dependency which are saved after we save this entity</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Gets the object data, required for custom serialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion drop their related references from the stream, so
				// they are not carried into the deserialized copy.
				info.AddValue("_crewAvailabilityNotification", (!this.MarkedForDeletion?_crewAvailabilityNotification:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}

		
		/// <summary>Gets all relations of the CrewAvailabilityNotificationHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has as IEntityRelation objects</returns>
		/// <remarks>Used by DataAccessAdapter.HasDependingRelations(CommonEntityBase)</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAvailabilityNotificationHistoryRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>
		/// a predicate expression to use in filtering on this entity
		/// </returns>
		/// <remarks>Only useful in entity queries</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAvailabilityNotification()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the notice table on this row's Id, which is its foreign key; when Id is null
			// this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAvailabilityNotificationFields.Id, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>
		/// a predicate expression to use in filtering on this entity
		/// </returns>
		/// <remarks>Only useful in entity queries</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAvailabilityNotificationHistoryEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberCollectionsQueueAdd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberCollectionsQueueGet
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedMemberCollection = false;
		
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalHasPopulatedMemberCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return populatedMemberCollection || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberCollectionsQueueCreate
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>
		/// Gets all the entity's related data into a dictionary
		/// </summary>		
		protected override Dictionary<string, object> GetRelatedData()
		{	
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAvailabilityNotification", _crewAvailabilityNotification);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before the user code region, so injected members are
            // already set when that code runs.
            PerformDependencyInjection();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
				#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets its own empty table, so a lookup by any of these field names finds
			// an entry instead of throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CahIsEstimated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContractLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContractUnitType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAvailable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreferredOnBoardDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _crewAvailabilityNotification</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAvailabilityNotification(bool signalRelatedEntity, bool resetFKFields)
		{
			// The true before signalRelatedEntity marks this side as the FK side. Passing the
			// field index of Id lets the base class reset that key when resetFKFields is set.
			base.PerformDesetupSyncRelatedEntity( _crewAvailabilityNotification, new PropertyChangedEventHandler( OnCrewAvailabilityNotificationPropertyChanged ), "CrewAvailabilityNotification", StaticCrewAvailabilityNotificationHistoryRelations.CrewAvailabilityNotificationEntityUsingIdStatic, true, signalRelatedEntity, "CrewAvailabilityNotificationHistories", resetFKFields, new int[] { (int)CrewAvailabilityNotificationHistoryFieldIndex.Id } );		
			// The reference is cleared after the base call, because that call needs the old
			// instance to unsubscribe from it and to signal it.
			_crewAvailabilityNotification = null;
		}
		
		/// <summary> setups the sync logic for member _crewAvailabilityNotification</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAvailabilityNotification(IEntityCore relatedEntity)
		{
			// Reference comparison makes assigning the same instance again do nothing, which
			// avoids a detach and re-attach loop between the two sides.
			if(_crewAvailabilityNotification!=relatedEntity)
			{
				// The old entity is detached and its FK value reset before the new one is
				// attached; when the new entity is null, this leaves the relation cleared.
				DesetupSyncCrewAvailabilityNotification(true, true);
				_crewAvailabilityNotification = (CrewAvailabilityNotificationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAvailabilityNotification, new PropertyChangedEventHandler( OnCrewAvailabilityNotificationPropertyChanged ), "CrewAvailabilityNotification", StaticCrewAvailabilityNotificationHistoryRelations.CrewAvailabilityNotificationEntityUsingIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the CrewAvailabilityNotification instance propagated a property changed event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>Is used for sync logic</remarks>
		private void OnCrewAvailabilityNotificationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewAvailabilityNotification.PropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The inverse collection name here, "CrwavailabilityNotificationHistories", must match
			// the property name on the personal detail entity; the setter below uses the same
			// name.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewAvailabilityNotificationHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwavailabilityNotificationHistories", resetFKFields, new int[] { (int)CrewAvailabilityNotificationHistoryFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewAvailabilityNotificationHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the CrewPersonalDetail instance propagated a property changed event.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>Is used for sync logic</remarks>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewPersonalDetail.PropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}







		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAvailabilityNotificationHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set is used as it is; otherwise default fields are built.
			this.Fields = fields ?? CreateFields();
			// The validator is set before the class members are initialized, so injected code can
			// already see it.
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static CrewAvailabilityNotificationHistoryRelations Relations
		{
			// A new instance is returned on every read, so callers never share relation objects.
			get	{ return new CrewAvailabilityNotificationHistoryRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAvailabilityNotification' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAvailabilityNotification
		{
			// Indexing element 0 relies on GetRelationsForField returning exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAvailabilityNotificationEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewAvailabilityNotification")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationEntity, 0, null, null, null, null, "CrewAvailabilityNotification", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CahIsEstimated property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual Nullable<System.Boolean> CahIsEstimated
		{
			// The false flag lets an unset field read as null instead of a default value; the
			// nullable properties below do the same.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CahIsEstimated, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CahIsEstimated, value); }
		}

		/// <summary> The ContractLength property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual Nullable<System.Int32> ContractLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.ContractLength, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.ContractLength, value); }
		}

		/// <summary> The ContractUnitType property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String ContractUnitType
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.ContractUnitType, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.ContractUnitType, value); }
		}

		/// <summary> The CreatedBy property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.DateTime CreatedOn
		{
			// This non-nullable read casts the stored value, so it would fail if the field held a
			// database null.
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CreatedOn, value); }
		}

		/// <summary> The CrwId property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.CrwId, value); }
		}

		/// <summary> The FromDate property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual Nullable<System.DateTime> FromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.FromDate, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.FromDate, value); }
		}

		/// <summary> The HistoryCreatedBy property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String HistoryCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedBy, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedBy, value); }
		}

		/// <summary> The HistoryCreatedOn property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.DateTime HistoryCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedOn, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedOn, value); }
		}

		/// <summary> The HistoryId property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String HistoryId
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryId, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.HistoryId, value); }
		}

		/// <summary> The Id property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.Id, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.Id, value); }
		}

		/// <summary> The IsAvailable property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.Boolean IsAvailable
		{
			get { return (System.Boolean)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.IsAvailable, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.IsAvailable, value); }
		}

		/// <summary> The LastUpdatedDateUtc property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.DateTime LastUpdatedDateUtc
		{
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.LastUpdatedDateUtc, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.LastUpdatedDateUtc, value); }
		}

		/// <summary> The PreferredOnBoardDate property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual Nullable<System.DateTime> PreferredOnBoardDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.PreferredOnBoardDate, false); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.PreferredOnBoardDate, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity CrewAvailabilityNotificationHistory</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewAvailabilityNotificationHistoryFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAvailabilityNotificationEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewAvailabilityNotificationEntity CrewAvailabilityNotification
		{
			get	{ return _crewAvailabilityNotification; }
			set
			{
				// During deserialization the navigator logic is skipped and the sync is wired
				// directly, because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAvailabilityNotification(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the inverse collection on
					// the notice and sets the FK field.
					SetSingleRelatedEntityNavigator(value, "CrewAvailabilityNotificationHistories", "CrewAvailabilityNotification", _crewAvailabilityNotification, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwavailabilityNotificationHistories", "CrewPersonalDetail", _crewPersonalDetail, true); 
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAvailabilityNotificationHistoryEntity; }
		}

		#endregion

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Included Code

		#endregion
	}
}
