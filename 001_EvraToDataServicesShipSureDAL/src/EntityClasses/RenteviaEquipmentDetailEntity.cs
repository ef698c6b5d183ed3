namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Text;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    

    /// <summary>Entity class which represents the entity 'RenteviaEquipmentDetail'.<br/><br/></summary>
    [Serializable]
    public class RenteviaEquipmentDetailEntity : CommonEntityBase
    {
		private EntityCollection<RenteviaChangeOverHourEntity> _renteviaChangeOverHours;
		private EntityCollection<RenteviaLatLongDetailEntity> _renteviaLatLongDetails;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private VesselEntity _vessel;

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static RenteviaEquipmentDetailEntity()
		{
			// Builds the per-field custom-property tables once per type; each field gets its own
			// empty table and the type-level table stays empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="RenteviaEquipmentDetailEntity"/> class.</summary>
		public RenteviaEquipmentDetailEntity() : base("RenteviaEquipmentDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="RenteviaEquipmentDetailEntity"/> class using a SelfServicing EntityFields.</summary>
		/// <param name="fields">Fields of this entity</param>
		public RenteviaEquipmentDetailEntity(IEntityFields2 fields) : base("RenteviaEquipmentDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="RenteviaEquipmentDetailEntity"/> class using an SelfServicing IValidtor.</summary>
		public RenteviaEquipmentDetailEntity(IValidator validator) : base("RenteviaEquipmentDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="RenteviaEquipmentDetailEntity"/> class.</summary>
		/// <param name="eedId">PK value for RenteviaEquipmentDetail which data should be fetched into this RenteviaEquipmentDetail object</param>
		public RenteviaEquipmentDetailEntity(System.String eedId) : base("RenteviaEquipmentDetailEntity")
		{
			// Only sets the key; no data is fetched here despite the parameter text.
			InitClassEmpty(null, null);
			this.EedId = eedId;
		}

		
		/// <summary>Initializes a new instance of the <see cref="RenteviaEquipmentDetailEntity"/> class.</summary>
		/// <param name="eedId">PK value for RenteviaEquipmentDetail which data should be fetched into this RenteviaEquipmentDetail object</param>
		/// <param name="validator">The custom validator object for this RenteviaEquipmentDetailEntity</param>
		public RenteviaEquipmentDetailEntity(System.String eedId, IValidator validator) : base("RenteviaEquipmentDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EedId = eedId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RenteviaEquipmentDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rule dictionary
			// is created here; without it ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities and collections are not in the stream,
			// so this block must mirror the same check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._renteviaChangeOverHours = (EntityCollection<RenteviaChangeOverHourEntity>)info.GetValue("_renteviaChangeOverHours", typeof(EntityCollection<RenteviaChangeOverHourEntity>));
				this._renteviaLatLongDetails = (EntityCollection<RenteviaLatLongDetailEntity>)info.GetValue("_renteviaLatLongDetails", typeof(EntityCollection<RenteviaLatLongDetailEntity>));
				this._envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(this._envmanAttributeLookup!=null)
				{
					// Re-hooks AfterSave on the related entity, since event subscriptions are not
					// carried across serialization.
					this._envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs after all related members are restored so the framework can rebuild its
				// links with the full object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing EalId or VesId drops the loaded related entity that no longer matches the
			// key, without signalling it or resetting the key just set.
			switch((RenteviaEquipmentDetailFieldIndex)fieldIndex)
			{
				case RenteviaEquipmentDetailFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case RenteviaEquipmentDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "RenteviaChangeOverHours":
					this.RenteviaChangeOverHours.Add((RenteviaChangeOverHourEntity)entity);
					break;
				case "RenteviaLatLongDetails":
					this.RenteviaLatLongDetails.Add((RenteviaLatLongDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relationname based prefetch path generation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity to other entity, seen from this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RenteviaEquipmentDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relationname based prefetch path generation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity to other entity, seen from this entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "RenteviaChangeOverHours":
					toReturn.Add(Relations.RenteviaChangeOverHourEntityUsingEedId);
					break;
				case "RenteviaLatLongDetails":
					toReturn.Add(Relations.RenteviaLatLongDetailEntityUsingEedId);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary>Checks if any field listed for the one-way relation the property passed represents, is modified</summary>
		/// <param name="propertyName">Name of the property representing the entity to check</param>
		/// <returns>True if one or more fields have been modified which are listed for the one-way relation the property propertyName represents.</returns>
		/// <remarks>Fields modified are usually Foreign Key fields.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToCheck=0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations to check, so the count stays zero and
					// the answer comes from the base class.
					return ((numberOfRelationsToCheck > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "RenteviaChangeOverHours":
					this.RenteviaChangeOverHours.Add((RenteviaChangeOverHourEntity)relatedEntity);
					break;
				case "RenteviaLatLongDetails":
					this.RenteviaLatLongDetails.Add((RenteviaLatLongDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "RenteviaChangeOverHours":
					base.PerformRelatedEntityRemoval(this.RenteviaChangeOverHours, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaLatLongDetails":
					base.PerformRelatedEntityRemoval(this.RenteviaLatLongDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with IEntity2 references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// No entity must be saved after this one, since the change-over hour and lat-long
			// detail rows hang off it through the collections.
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities stored as member variables in this entity (not the collections).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the loaded many-to-one parents are returned, so an unloaded vessel or lookup is
			// not saved with this entity.
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RenteviaChangeOverHours);
			toReturn.Add(this.RenteviaLatLongDetails);
			return toReturn;
		}
		
		
		#region Custom Serialization logic

		/// <summary>Private implementation of GetObjectData</summary>				
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null to keep the stream small; the deserializing constructor has to
				// accept these nulls.
				info.AddValue("_renteviaChangeOverHours", ((_renteviaChangeOverHours!=null) && (_renteviaChangeOverHours.Count>0) && !this.MarkedForDeletion)?_renteviaChangeOverHours:null);
				info.AddValue("_renteviaLatLongDetails", ((_renteviaLatLongDetails!=null) && (_renteviaLatLongDetails.Count>0) && !this.MarkedForDeletion)?_renteviaLatLongDetails:null);
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// Base data is written last, after the related members, whatever the optimization
			// setting.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of the RenteviaEquipmentDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenteviaEquipmentDetailRelations().GetAllRelations();
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary predicate expressions to fetch the related RenteviaChangeOverHour entities.</summary>
		/// <returns>cache containing the relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaChangeOverHours()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses this entity's current EedId, so a bucket built before a key is
			// assigned matches on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaChangeOverHourFields.EedId, null, ComparisonOperator.Equal, this.EedId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary predicate expressions to fetch the related RenteviaLatLongDetail entities.</summary>
		/// <returns>cache containing the relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaLatLongDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaLatLongDetailFields.EedId, null, ComparisonOperator.Equal, this.EedId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary predicate expressions to fetch the related EnvmanAttributeLookup entity.</summary>
		/// <returns>cache containing the relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary predicate expressions to fetch the related Vessel entity.</summary>
		/// <returns>cache containing the relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns>the entity factory to use</returns>
		/// <remarks>Override in a derived class to change the entity factory to use for this entity type.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenteviaEquipmentDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base collections come first; GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must keep this exact order, change-over hours
			// then lat-long details, or the collections get swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._renteviaChangeOverHours);
			collectionsQueue.Enqueue(this._renteviaLatLongDetails);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._renteviaChangeOverHours = (EntityCollection<RenteviaChangeOverHourEntity>) collectionsQueue.Dequeue();
			this._renteviaLatLongDetails = (EntityCollection<RenteviaLatLongDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A null collection was never touched, so only collections that have been created
			// count here; an empty but created collection still counts.
			toReturn |=(this._renteviaChangeOverHours != null);
			toReturn |=(this._renteviaLatLongDetails != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection from requiredQueue in the same order; a false flag
			// queues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RenteviaChangeOverHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaChangeOverHourEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RenteviaLatLongDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaLatLongDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("RenteviaChangeOverHours", _renteviaChangeOverHours);
			toReturn.Add("RenteviaLatLongDetails", _renteviaLatLongDetails);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedEquipmentImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedIsApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedRateofConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedServiceFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticRenteviaEquipmentDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "RenteviaEquipmentDetails", resetFKFields, new int[] { (int)RenteviaEquipmentDetailFieldIndex.EalId } );
			// Cleared after the framework call, because that call still needs the old instance to
			// unhook it.
			_envmanAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so the sync hooks are never registered
			// twice.
			if(_envmanAttributeLookup!=relatedEntity)
			{
				// Detaches the old lookup first, signalling it and resetting EalId, before the new
				// one is attached and its key is synced.
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticRenteviaEquipmentDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticRenteviaEquipmentDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "RenteviaEquipmentDetails", resetFKFields, new int[] { (int)RenteviaEquipmentDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so the sync hooks are never registered
			// twice.
			if(_vessel!=relatedEntity)
			{
				// Detaches the old vessel first, signalling it and resetting VesId, before the new
				// one is attached and its key is synced.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticRenteviaEquipmentDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RenteviaEquipmentDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Without supplied fields a fresh empty set is created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations

		/// <summary>Returns a new RenteviaEquipmentDetailRelations object which contains the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.RenteviaEquipmentDetailRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RenteviaEquipmentDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets the PrefetchPathElement2 for RenteviaChangeOverHourEntity, which represents the RenteviaChangeOverHour entities </summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaChangeOverHours
		{
			get
			{
				// The relation is taken at index 0 because GetRelationsForField adds exactly one
				// relation for each known name; an unknown name gives an empty collection and
				// would throw.
				return new PrefetchPathElement2(new EntityCollection<RenteviaChangeOverHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaChangeOverHourEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaChangeOverHours")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaChangeOverHourEntity, 0, null, null, null, null, "RenteviaChangeOverHours", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 for RenteviaLatLongDetailEntity, which represents the RenteviaLatLongDetail entities </summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaLatLongDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RenteviaLatLongDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaLatLongDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaLatLongDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity, 0, null, null, null, null, "RenteviaLatLongDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 for EnvmanAttributeLookupEntity, which represents the EnvmanAttributeLookup entity </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 for VesselEntity, which represents the Vessel entity </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the 'EalId' field<br/><br/></summary>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)RenteviaEquipmentDetailFieldIndex.EalId, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EalId, value); }
		}

		/// <summary>Gets / sets the value of the 'EedCreatedBy' field<br/><br/></summary>
		public virtual System.String EedCreatedBy
		{
			get { return (System.String)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedCreatedBy, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'EedCreatedOn' field<br/><br/></summary>
		public virtual Nullable<System.DateTime> EedCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedCreatedOn, false); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the 'EedEquipmentImage' field<br/><br/></summary>
		public virtual System.Byte[] EedEquipmentImage
		{
			get { return (System.Byte[])GetValue((int)RenteviaEquipmentDetailFieldIndex.EedEquipmentImage, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedEquipmentImage, value); }
		}

		/// <summary>Gets / sets the value of the 'EedId' field<br/><br/></summary>
		public virtual System.String EedId
		{
			get { return (System.String)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedId, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedId, value); }
		}

		/// <summary>Gets / sets the value of the 'EedIsApplicable' field<br/><br/></summary>
		public virtual Nullable<System.Boolean> EedIsApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedIsApplicable, false); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedIsApplicable, value); }
		}

		/// <summary>Gets / sets the value of the 'EedRateofConsumption' field<br/><br/></summary>
		public virtual Nullable<System.Decimal> EedRateofConsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedRateofConsumption, false); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedRateofConsumption, value); }
		}

		/// <summary>Gets / sets the value of the 'EedServiceFo' field<br/><br/></summary>
		public virtual Nullable<System.Decimal> EedServiceFo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedServiceFo, false); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedServiceFo, value); }
		}

		/// <summary>Gets / sets the value of the 'EedUpdatedBy' field<br/><br/></summary>
		public virtual System.String EedUpdatedBy
		{
			get { return (System.String)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedUpdatedBy, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'EedUpdatedOn' field<br/><br/></summary>
		public virtual Nullable<System.DateTime> EedUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaEquipmentDetailFieldIndex.EedUpdatedOn, false); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.EedUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the 'Rowguid' field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RenteviaEquipmentDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the 'VesId' field<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)RenteviaEquipmentDetailFieldIndex.VesId, true); }
			set { SetValue((int)RenteviaEquipmentDetailFieldIndex.VesId, value); }
		}
		/// <summary>Gets / sets related entity of type 'RenteviaChangeOverHourEntity' which has a 1:n relation to this entity. Check IsLoaded if it's necessary to fetch the related entities. </summary>
		[TypeContainedAttribute(typeof(RenteviaChangeOverHourEntity))]
		public virtual EntityCollection<RenteviaChangeOverHourEntity> RenteviaChangeOverHours
		{
			// Creates the collection on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<RenteviaChangeOverHourEntity, RenteviaChangeOverHourEntityFactory>("RenteviaEquipmentDetail", true, false, ref _renteviaChangeOverHours); }
		}

		/// <summary>Gets / sets related entity of type 'RenteviaLatLongDetailEntity' which has a 1:n relation to this entity. Check IsLoaded if it's necessary to fetch the related entities. </summary>
		[TypeContainedAttribute(typeof(RenteviaLatLongDetailEntity))]
		public virtual EntityCollection<RenteviaLatLongDetailEntity> RenteviaLatLongDetails
		{
			get { return GetOrCreateEntityCollection<RenteviaLatLongDetailEntity, RenteviaLatLongDetailEntityFactory>("RenteviaEquipmentDetail", true, false, ref _renteviaLatLongDetails); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get	{ return _envmanAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, because the other side of
				// the relation may not be rebuilt yet; otherwise the navigator also updates the
				// vessel side's RenteviaEquipmentDetails collection.
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaEquipmentDetails", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				// Same split as EnvmanAttributeLookup: direct sync while deserializing, full
				// two-sided navigation otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaEquipmentDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets a value indicating which concrete typed entity this particular entity instance is.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity instance is a subtype of any entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, as a 16-bit signed integer. Mainly used in .NET databinding, to be able to read the type of entity bound.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity; }
		}

		#endregion
		
		#region Custom Entity code
		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				if (_isValid != value)
				{
					_isValid = value;
					// The event fires only when validity actually flips, not on every validation.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Runs every rule and does not stop at the first failure, so all failing fields get
			// their error text at once; a rule returning null or an empty string counts as passed.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raising PropertyChanged for the field makes data-bound views pick up the new
					// error text.
					OnPropertyChanged(kvp.Key);
				}
			}
			// The entity counts as valid only when no field carries an error at all, including
			// errors set outside these rules; a rule that now passes does not clear an error it
			// set on an earlier call.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set; the Created fields only on a new
		/// entity, the Updated fields on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so one must
			// be registered before any save or this throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string currentFieldName in Fields.GetFieldNames())
			{
				// The IsNew check keeps an update from overwriting who created the row and when.
				if (IsNew && currentFieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place rather than blanking it;
					// the current user is looked up twice, once for the check and once for the
					// value.
					if(contextUserService.GetCurrentUser().UserId!=null)
					Fields[currentFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					continue;
				}
				if (IsNew && currentFieldName.EndsWith("CreatedOn"))
				{
					// Uses local server time, not UTC, so stamps follow the clock and time zone of
					// the machine doing the save.
					Fields[currentFieldName].CurrentValue = DateTime.Now;
					continue;
				}
				if (currentFieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[currentFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					continue;
				}

				if (currentFieldName.EndsWith("UpdatedOn"))
				{
					Fields[currentFieldName].CurrentValue = DateTime.Now;
					continue;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own audit values are saved unchanged;
			// validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the new CreatedBy, CreatedOn,
			// UpdatedBy and UpdatedOn values, but before key generation, so a rejected entity
			// never takes a generated key.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				// Throws before the save reaches the database, so a failing rule or an error set
				// earlier through SetRelatedEntityFieldError aborts the whole save; the message
				// lists each field's error text on its own line.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					sb.ToString(), this);
			}

			// A key is generated only for a new row with a single string primary key that is still
			// null, so a key set by the caller, a composite key or a non-string key is left as it
			// is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved only when a key is actually needed, so
							// saves that keep their key do not need it registered.
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only entities the generator accepts as standard identifiers get a
							// generated key; otherwise the null key is left for the save to
							// handle.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			//trigger regeneration of entity propertydescriptors for new error list
			OnPropertyChanged(fieldname);
		}
		#endregion
		/// <summary>Member names class, which is static and is usable for Linq or other scenarios where strings are required which represent member names (so refactoring proof).</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name RenteviaChangeOverHours</summary>
			public static readonly string RenteviaChangeOverHours = "RenteviaChangeOverHours";
			/// <summary>Member name RenteviaLatLongDetails</summary>
			public static readonly string RenteviaLatLongDetails = "RenteviaLatLongDetails";
		}
    }
}
