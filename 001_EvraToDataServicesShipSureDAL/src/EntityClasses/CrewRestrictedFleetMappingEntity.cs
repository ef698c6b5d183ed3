using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRestrictedFleetMapping'.<br/><br/></summary>
	[Serializable]
	public class CrewRestrictedFleetMappingEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private FleetEntity _fleet;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Property Hashtables Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrewRestrictedFleetMappingEntity()
		{
			// Fills the static tables once per AppDomain, before any instance or static member
			// uses CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Per-Field Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>Initializes a new instance of the <see cref="CrewRestrictedFleetMappingEntity"/> class.</summary>
		public CrewRestrictedFleetMappingEntity() : base("CrewRestrictedFleetMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRestrictedFleetMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing an initialized Fields object to the entity.</param>
		public CrewRestrictedFleetMappingEntity(IEntityFields2 fields) : base("CrewRestrictedFleetMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewRestrictedFleetMappingEntity"/> class and sets up the validator</summary>
		/// <param name="validator">The validator to use for this entity.</param>
		public CrewRestrictedFleetMappingEntity(IValidator validator) : base("CrewRestrictedFleetMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRestrictedFleetMappingEntity"/> class with the primary key value.</summary>
		/// <param name="rfmId">PK value for CrewRestrictedFleetMapping which data should be fetched into this CrewRestrictedFleetMapping object</param>
		public CrewRestrictedFleetMappingEntity(System.String rfmId) : base("CrewRestrictedFleetMappingEntity")
		{
			// Setting RfmId after the empty init only stores the value; nothing is fetched here. A
			// non-null RfmId also stops key generation when the entity is saved as new.
			InitClassEmpty(null, null);
			this.RfmId = rfmId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRestrictedFleetMappingEntity"/> class with the primary key value and sets up the validator.</summary>
		/// <param name="rfmId">PK value for CrewRestrictedFleetMapping which data should be fetched into this CrewRestrictedFleetMapping object</param>
		/// <param name="validator">The custom validator object for this CrewRestrictedFleetMappingEntity</param>
		public CrewRestrictedFleetMappingEntity(System.String rfmId, IValidator validator) : base("CrewRestrictedFleetMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.RfmId = rfmId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewRestrictedFleetMappingEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRestrictedFleetMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Field initializers do not run through this deserialization constructor's path as
			// they do in the others, so the rules dictionary is created here; without it
			// ValidateThis would throw a NullReferenceException after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are only in the stream when the same non-Fast mode was used by
			// GetObjectData. Reading them under Fast would not match what was written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Re-attaches the AfterSave handler that does not survive serialization, so
					// saving a related entity still notifies this one.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(_fleet!=null)
				{
					_fleet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all three navigators are restored, so the fixup sees the
				// complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">The index of the FK field which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a FK value by hand detaches the matching navigator, so the navigator and
			// the FK cannot point at different rows. The first argument signals the related side;
			// the second is false because the FK field already holds the new value and must not be
			// reset.
			switch((CrewRestrictedFleetMappingFieldIndex)fieldIndex)
			{
				case CrewRestrictedFleetMappingFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewRestrictedFleetMappingFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case CrewRestrictedFleetMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets a related entity property on this entity, where the related entity is the source of the relation and this entity is the target.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">The entity instance</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which point to a field of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The target RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which point to a field of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The target RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(CrewRestrictedFleetMappingEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "Fleet":
					relations.Add(CrewRestrictedFleetMappingEntity.Relations.FleetEntityUsingFltId);
					break;
				case "Vessel":
					relations.Add(CrewRestrictedFleetMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Determines if a relation between this, somewhere, is a one way relation. In that case the entity at the other side will be notified there is a relation and
		/// the foreign key has to be set. See also concept: TargetIsRelated in ORMSupportClasses.chm </summary>
		/// <param name="propertyName">Name of the navigator property to check on the other side.</param>
		/// <returns>True if it is a one way relation, otherwise false.</returns>
		/// <remarks>The check is required to navigate from an entity into a grouping towards related entities.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the count stays 0 and the base implementation
			// always decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the navigator property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the navigator property.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether to signal the related entity (if the relation type is 1:1 or m:1) or not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the FK-change path, this resets the FK field but does not signal back,
			// because the related entity is the one that started the unset.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity.</summary>
		/// <returns>List of entities referenced by FK fields in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty; no entity holds a FK to this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity via their FK fields.</summary>
		/// <returns>List of entities referencing this entity via their FK fields.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_fleet!=null)
			{
				toReturn.Add(_fleet);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Gets a datastructure with all entity collections this entity has.</summary>
		/// <returns>List of all entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info with the related entities of this entity, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its navigators as null, so a deleted
				// mapping does not carry its crew, fleet and vessel graph across the wire.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// The base data is written after the navigator values in both modes; the
			// deserialization constructor reads the navigators by name, so this order is not
			// relied on there.
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations of this entity</summary>
		/// <returns>relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewRestrictedFleetMappingRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entities of type 'CrewPersonalDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A set of filter predicates which should be used when fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current CrwId. If CrwId is null, the predicate compares
			// against null as given.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'FleetEntity', using a relation of type 'n:1'</summary>
		/// <returns>A set of filter predicates which should be used when fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselEntity', using a relation of type 'n:1'</summary>
		/// <returns>A set of filter predicates which should be used when fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewRestrictedFleetMappingEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. This is the 'inner' method, which should be hidden from
		/// public scope, which does the actual work.</summary>
		/// <returns>true if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a collections queue of all populated member entity collections that have to be saved after the owning entity is saved.
		/// This method creates the collectionsQueue and requiredQueue and calls the 'inner' method.</summary>
		/// <param name="collectionsQueue">Out param pointing to the queue of collections after method call completes.</param>
		/// <param name="requiredQueue">Out param pointing to the queue of required booleans after method call completes.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Populates the passed datastructure with all data required to save the entity. This datastructure is used for the SaveMulti method,
		/// saving multiple entities with one call.</summary>
		/// <returns>A Dictionary<string, object> instance containing the data required to save the entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always added, with null values for navigators that are not set.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("Fleet", _fleet);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by field name finds an entry even
			// though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmIsLastRestriction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", StaticCrewRestrictedFleetMappingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewRestrictedFleetMappings", resetFKFields, new int[] { (int)CrewRestrictedFleetMappingFieldIndex.CrwId } );
			// Cleared after the base call, because that call still needs the old instance to
			// unhook its handler and notify it.
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Reference comparison keeps re-assigning the same instance from detaching and
			// re-attaching it. Otherwise the FK would be reset and event handlers rebound for no
			// reason.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old related entity is detached and the FK reset before the new one is
				// attached. The attach step then writes the new entity's key into CrwId.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", StaticCrewRestrictedFleetMappingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity of type 'CrewPersonalDetailEntity'. These events are route notification events
		/// originating from the related entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event's arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _fleet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fleet, new PropertyChangedEventHandler(OnFleetPropertyChanged), "Fleet", StaticCrewRestrictedFleetMappingRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "CrewRestrictedFleetMappings", resetFKFields, new int[] { (int)CrewRestrictedFleetMappingFieldIndex.FltId } );
			_fleet = null;
		}
		
		/// <summary>setups the sync logic for member _fleet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			if(_fleet!=relatedEntity)
			{		
				DesetupSyncFleet(true, true);
				_fleet = (FleetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_fleet, new PropertyChangedEventHandler(OnFleetPropertyChanged), "Fleet", StaticCrewRestrictedFleetMappingRelations.FleetEntityUsingFltIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity of type 'FleetEntity'. These events are route notification events
		/// originating from the related entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event's arguments.</param>
		private void OnFleetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticCrewRestrictedFleetMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewRestrictedFleetMappings", resetFKFields, new int[] { (int)CrewRestrictedFleetMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticCrewRestrictedFleetMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity of type 'VesselEntity'. These events are route notification events
		/// originating from the related entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event's arguments.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this CrewRestrictedFleetMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh set is created. This must
			// happen before InitClassMembers so injected members can see the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Returns the relations object of this entity.</summary>
		public static CrewRestrictedFleetMappingRelations Relations
		{
			// Creates a new relations object on every access; callers should not compare the
			// results by reference.
			get	{ return new CrewRestrictedFleetMappingRelations(); }
		}

		/// <summary>Gets the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets collection of related entities of type 'CrewPersonalDetailEntity' for the relation 'CrewPersonalDetailEntityUsingCrwId'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// The [0] index assumes GetRelationsForField returns exactly one relation for this
				// name; an unknown name would give an empty collection and throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRestrictedFleetMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets collection of related entities of type 'FleetEntity' for the relation 'FleetEntityUsingFltId'</summary>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRestrictedFleetMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets collection of related entities of type 'VesselEntity' for the relation 'VesselEntityUsingVesId'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRestrictedFleetMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>The CustomProperties of this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity. Per fieldname, it contains a hashtable with key-value pairs containing custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The FieldsCustomProperties of this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary>The CrwId property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewRestrictedFleetMappingFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.CrwId, value); }
		}

		/// <summary>The FltId property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."FltId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)CrewRestrictedFleetMappingFieldIndex.FltId, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.FltId, value); }
		}

		/// <summary>The RfmCancelled property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RfmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmCancelled, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmCancelled, value); }
		}

		/// <summary>The RfmCreatedBy property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RfmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmCreatedBy, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmCreatedBy, value); }
		}

		/// <summary>The RfmCreatedOn property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RfmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmCreatedOn, false); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmCreatedOn, value); }
		}

		/// <summary>The RfmId property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RfmId
		{
			get { return (System.String)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmId, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmId, value); }
		}

		/// <summary>The RfmIsLastRestriction property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmIsLastRestriction".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> RfmIsLastRestriction
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmIsLastRestriction, false); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmIsLastRestriction, value); }
		}

		/// <summary>The RfmUpdatedBy property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RfmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmUpdatedBy, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmUpdatedBy, value); }
		}

		/// <summary>The RfmUpdatedOn property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."RfmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RfmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmUpdatedOn, false); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.RfmUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRestrictedFleetMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity CrewRestrictedFleetMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRestrictedFleetMapping"."VesId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewRestrictedFleetMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewRestrictedFleetMappingFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				// While deserializing, the sync is set up directly. This avoids
				// SetSingleRelatedEntityNavigator, which would call back into a related entity
				// whose state may be only partly restored.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRestrictedFleetMappings", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FleetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get	{ return _fleet; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRestrictedFleetMappings", "Fleet", _fleet, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRestrictedFleetMappings", "Vessel", _vessel, true); 
				}
			}
		}
		
		/// <summary>Gets an implementation of the InheritanceHierarchyType, symbolically defining the place of this entity in the inheritance hierarchy of the project.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets an int value representing the value of the entity type, which actually represents a certain enum value.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get; } = (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRestrictedFleetMappingEntity;

		/// <summary>Called when initialization of this instance completed. Can be used to perform post-process tasks</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so setting the same value
		/// twice fires no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returning a non-empty string records that text as the
		/// error for the key's field and raises PropertyChanged so bound UI refreshes. The overall
		/// result is then taken from all recorded field errors, not only the ones added here.
		/// </summary>
		public bool ValidateThis()
		{
			// _validationRules starts empty in every constructor, so with no rules added the
			// result depends only on errors already present in DataErrorInfoErrorsPerField.
			foreach (var validationIterator in _validationRules)
			{
				string result = validationIterator.Value();

				// A null or empty result means the rule passed. Passing rules do not clear an
				// error recorded earlier for the same field.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationIterator.Key, result, false);
					this.OnPropertyChanged(validationIterator.Key);
				}
			}

			//This checks the DataErrorTable and sets val flag appropriately
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count==0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field index. Any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set, so here that is
		/// RfmCreatedBy, RfmCreatedOn, RfmUpdatedBy and RfmUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global ServiceLocator on every save, so
			// ServiceLocator.Current must be configured before any non-bypassed save or this call
			// fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach(var field in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so updating a fetched
				// row keeps its original creator and creation time. Updated fields are written on
				// every save, including the first insert.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy and UpdatedBy fields
						// keep whatever value they already had. RfmCreatedBy is mapped as
						// non-nullable, so a new row saved without a user relies on a value set
						// beforehand.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Uses local server time (DateTime.Now), not UTC, so the stored timestamps
						// depend on the machine's time zone.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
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
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely and the caller must fill the
		/// audit columns. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are stamped before ValidateThis runs, so validation sees the
		/// final CreatedBy/UpdatedBy and timestamp values. The primary key is generated only after
		/// validation passes, so a failed save never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws ORMEntityValidationException and aborts the save. The
			// message lists each per-field error on its own line after a fixed prefix; if
			// DataErrorInfoErrorsPerField is null the list part is empty.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(kvp.Value); 
					}
				}

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only when all four conditions hold: the entity is new, the key
			// has exactly one field, that field is a string, and it has no value yet. A
			// caller-supplied RfmId, such as one set through the rfmId constructors, is kept as
			// given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyString = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = primaryKeyString;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code record a field error on this entity, for example one found on a related
		/// entity. It uses the same recording call and PropertyChanged notification as
		/// ValidateThis, so the next ValidateThis counts it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false); 
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Contains field reference name constants for use in linq. 
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string Fleet = "Fleet";
			public static readonly string Vessel = "Vessel";
		}
	}
}
