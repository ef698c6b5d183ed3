using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselTankSludgeOil'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesselTankSludgeOilEntity : CommonEntityBase
	{
		private HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges;
		private HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges1;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary>
        /// Returns null when there are no errors at all, or none for this field.
        /// </summary>
        public string GetErrorForField(string keyName)
        {
            if (this.DataErrorInfoErrorsPerField != null && this.DataErrorInfoErrorsPerField.ContainsKey(keyName))
            {
                    return this.DataErrorInfoErrorsPerField[keyName];
            }

            return null;
        }

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselTankSludgeOilEntity()
		{
			SetupCustomPropertyHashtables();
		}

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VesselTankSludgeOilEntity():base("VesselTankSludgeOilEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public VesselTankSludgeOilEntity(IEntityFields2 fields):base("VesselTankSludgeOilEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTankSludgeOilEntity</param>
		public VesselTankSludgeOilEntity(IValidator validator):base("VesselTankSludgeOilEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="tslId">PK value for VesselTankSludgeOil which data should be fetched into this VesselTankSludgeOil object</param>
		public VesselTankSludgeOilEntity(System.String tslId):base("VesselTankSludgeOilEntity")
		{
			InitClassEmpty(null, null);
			this.TslId = tslId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="tslId">PK value for VesselTankSludgeOil which data should be fetched into this VesselTankSludgeOil object</param>
		/// <param name="validator">The custom validator object for this VesselTankSludgeOilEntity</param>
		public VesselTankSludgeOilEntity(System.String tslId, IValidator validator):base("VesselTankSludgeOilEntity")
		{
			InitClassEmpty(validator, null);
			this.TslId = tslId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTankSludgeOilEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The deserialization constructor does not run field initializers through
			// InitClassEmpty, so the rules dictionary is created here.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related collections and the vessel are restored by the base class's
			// queue methods rather than from named values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			_envmanInternalWasteDischarges = (HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges", typeof(HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
			_envmanInternalWasteDischarges1 = (HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges1", typeof(HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			// Re-attaches the after-save handler on the restored vessel so saving it still
			// notifies this entity.
			if(_vessel!=null)
			{
				_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselTankSludgeOilFieldIndex)fieldIndex)
			{
				// Changing VesId drops the loaded Vessel so the navigator cannot point at a vessel
				// other than the one the key names.
				case VesselTankSludgeOilFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the related entity property to set</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)entity);
					break;
				case "EnvmanInternalWasteDischarges1":
					this.EnvmanInternalWasteDischarges1.Add((EnvmanInternalWasteDischargeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets the relations collection for the specified field / property</summary>
		/// <param name="fieldName">Name of the field / property to get the RelationCollection for</param>
		/// <returns>RelationCollection for the specified field/property</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the specified field / property</summary>
		/// <param name="fieldName">Name of the field / property to get the RelationCollection for</param>
		/// <returns>RelationCollection for the specified field/property</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				// EnvmanInternalWasteDischarges holds discharges whose source tank is this one,
				// and EnvmanInternalWasteDischarges1 holds those whose target tank is this one.
				// Both use the same entity type, so the names must not be swapped.
				case "EnvmanInternalWasteDischarges":
					toReturn.Add(Relations.EnvmanInternalWasteDischargeEntityUsingTslIdFromSludgeTank);
					break;
				case "EnvmanInternalWasteDischarges1":
					toReturn.Add(Relations.EnvmanInternalWasteDischargeEntityUsingTslIdToSludgeTank);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if all related data objects are fetched in the context. Performs a check for all 
		/// objects which are related one-to-many or many-to-many with the current instance. It also performs this check 
		/// recursively, so all objects related to the related objects are checked as well. This can be used after a fetch, to determine
		/// if more data has to be fetched from the persistent storage. Will only check collections and entities already in memory, 
		/// other entities (like one-to-one / many-to-one) are ignored.</summary>
		/// <returns>True if all related entities, recursively, are already fetched, false if not</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist here, so the counter stays 0 and the result comes
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field which related entity property and relation this entity with.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				case "EnvmanInternalWasteDischarges1":
					this.EnvmanInternalWasteDischarges1.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field which related entity property and relation this entity with.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to unset the relation to the related entity (if any).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "EnvmanInternalWasteDischarges":
					this.PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInternalWasteDischarges1":
					this.PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this VesselTankSludgeOilEntity instance depends on through a non invertible relation.</summary>
		/// <returns>List with all depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities depending directly on this VesselTankSludgeOilEntity instance through an non-invertible relations.</summary>
		/// <returns>List with all depending entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is returned as a dependent entity so it is saved before this tank, and
			// the tank's VesId can take the vessel's key.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all 'member' entity collections which are are stored in this entity's fields and will have to be persisted in the same transaction for a save to succeed. </summary>
		/// <returns>List with all collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EnvmanInternalWasteDischarges);
			toReturn.Add(EnvmanInternalWasteDischarges1);

			return toReturn;
		}



		/// <summary>GetObjectInfo implementation</summary>
		/// <remarks>Used by (de)serialization logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// Empty collections, and all related data of an entity marked for deletion, are
			// written as null to keep the payload small.
			info.AddValue("_envmanInternalWasteDischarges", ((_envmanInternalWasteDischarges!=null) && (_envmanInternalWasteDischarges.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges:null);
			info.AddValue("_envmanInternalWasteDischarges1", ((_envmanInternalWasteDischarges1!=null) && (_envmanInternalWasteDischarges1.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges1:null);
			info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}

			// serialize actual entities (SD.LLBLGen code, call as last statement always)
			base.GetObjectData(info, context);
		}
		
				
		/// <summary>Gets all relations of this entity. Useful for prefetch path generation.</summary>
		/// <returns>List of IEntityRelation objects which contain all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.VesselTankSludgeOilRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters discharges by TslIdFromSludgeTank. A null TslId compares with Equal and will
			// match nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.TslIdFromSludgeTank, null, ComparisonOperator.Equal, this.TslId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Same as the source-tank filter, but on TslIdToSludgeTank.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.TslIdToSludgeTank, null, ComparisonOperator.Equal, this.TslId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}

		/// <summary>Creates the entity factory to use for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankSludgeOilEntityFactory));
		}

		/// <summary>Adds this instance's member collections to the collections queue passed in. The queued collections will be processed after this entity is saved and will be fetched afterwards. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: source-tank collection first, then
			// target-tank.
			collectionsQueue.Enqueue(this._envmanInternalWasteDischarges);
			collectionsQueue.Enqueue(this._envmanInternalWasteDischarges1);
		}

		/// <summary>Gets member entity collections from the collections queue passed in. </summary>
		/// <param name="collectionsQueue">The collections queue to dequeue from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._envmanInternalWasteDischarges = (HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			this._envmanInternalWasteDischarges1 = (HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member fields that should be stored into the entity collection queue. Should be overriden in deriving classes when overriding AddToMemberEntityCollectionsQueue</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
            var toReturn = false;
            // A collection counts as populated once it has been created, even if it is empty.
            toReturn |= this._envmanInternalWasteDischarges != null;
            toReturn |= this._envmanInternalWasteDischarges1 != null;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member collections and places them onto the queue for the specific member collection properties in the queue. Used in deserialization of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The boolean queue which indicates whether a collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each dequeue consumes one required flag, in the same order as the collections are
			// enqueued.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, keyed by the name of the related property.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("EnvmanInternalWasteDischarges", _envmanInternalWasteDischarges);
			toReturn.Add("EnvmanInternalWasteDischarges1", _envmanInternalWasteDischarges1);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom properties and fieldcustomproperties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslCompart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslIsIoppTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslSg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears _vessel after the base unlinks it. The VesId field index is passed so the key
			// can be reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankSludgeOilRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTankSludgeOils", resetFKFields, new int[] { (int)VesselTankSludgeOilFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Re-assigning the same vessel returns early, so sync is not torn down and rebuilt.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The old vessel is unlinked, and the FK reset, before the new one is attached. This
			// keeps the entity from staying registered with two vessels.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankSludgeOilRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		
		/// <summary>Event handler for property changed events on member entities</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankSludgeOilEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			

			OnInitialized();
		}
		/// <summary>Gets the relations of VesselTankSludgeOilEntity</summary>
		public static RelationClasses.VesselTankSludgeOilRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new RelationClasses.VesselTankSludgeOilRelations(); }
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Dictionary with custom property information, for custom code generator</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		#endregion

		#region Collection initializing prefetch paths 

		/// <summary> Creates a new prefetch path element which contains all possible elements for this Entity.
		/// It will contain all SubPathElements recursively, so every not yet fetched object will be fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name.
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges")[0], (int)EntityType.VesselTankSludgeOilEntity, (int)EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges", RelationType.OneToMany); }
		}

		/// <summary> Creates a new prefetch path element which contains all possible elements for this Entity.
		/// It will contain all SubPathElements recursively, so every not yet fetched object will be fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges1
		{
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges1")[0], (int)EntityType.VesselTankSludgeOilEntity, (int)EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges1", RelationType.OneToMany); }
		}

		/// <summary> Creates a new prefetch path element which contains all possible elements for this Entity.
		/// It will contain all SubPathElements recursively, so every not yet fetched object will be fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.VesselTankSludgeOilEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}
		#endregion

		#region Entity relation custom properties hashtable

		/// <summary>Dictionary with custom property information per field, for custom code generation. Key is fieldname, value is dictionary per field, with key: custom property name and value: value as string</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#endregion
		
		#region Custom Property wrapper methods

		/// <summary>Gets a dictionary with custom properties of the type of this entity instance.
		/// It lists all custom properties which are set for the entity (not the fields).</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselTankSludgeOilEntity.CustomProperties; }
		}

		#endregion

		#region Custom Field wrapper methods

		/// <summary>Gets a Dictionary with the Dictionaries per field with customproperties per field, which are defined for this type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselTankSludgeOilEntity.FieldsCustomProperties; }
		}

		#endregion

				
		/// <summary>The Rowguid property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)VesselTankSludgeOilFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.Rowguid, value); }
		}
		/// <summary>The TslCompart property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.String TslCompart
		{
			get	{ return (System.String)GetValue((int)VesselTankSludgeOilFieldIndex.TslCompart, true); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslCompart, value); }
		}
		/// <summary>The TslDeleted property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TslDeleted
		{
			get	{ return (System.Nullable<System.Boolean>)GetValue((int)VesselTankSludgeOilFieldIndex.TslDeleted, false); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslDeleted, value); }
		}
		/// <summary>The TslId property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.String TslId
		{
			get	{ return (System.String)GetValue((int)VesselTankSludgeOilFieldIndex.TslId, true); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslId, value); }
		}
		/// <summary>The TslIsIoppTank property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TslIsIoppTank
		{
			get	{ return (System.Nullable<System.Boolean>)GetValue((int)VesselTankSludgeOilFieldIndex.TslIsIoppTank, false); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslIsIoppTank, value); }
		}
		/// <summary>The TslRemarks property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.String TslRemarks
		{
			get	{ return (System.String)GetValue((int)VesselTankSludgeOilFieldIndex.TslRemarks, true); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslRemarks, value); }
		}
		/// <summary>The TslSg property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Nullable<System.Single> TslSg
		{
			get	{ return (System.Nullable<System.Single>)GetValue((int)VesselTankSludgeOilFieldIndex.TslSg, false); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslSg, value); }
		}
		/// <summary>The TslUpdatedBy property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.String TslUpdatedBy
		{
			get	{ return (System.String)GetValue((int)VesselTankSludgeOilFieldIndex.TslUpdatedBy, true); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslUpdatedBy, value); }
		}
		/// <summary>The TslUpdatedOn property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TslUpdatedOn
		{
			get	{ return (System.Nullable<System.DateTime>)GetValue((int)VesselTankSludgeOilFieldIndex.TslUpdatedOn, false); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslUpdatedOn, value); }
		}
		/// <summary>The TslVolume property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Nullable<System.Single> TslVolume
		{
			get	{ return (System.Nullable<System.Single>)GetValue((int)VesselTankSludgeOilFieldIndex.TslVolume, false); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslVolume, value); }
		}
		/// <summary>The TslWeight property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.Nullable<System.Single> TslWeight
		{
			get	{ return (System.Nullable<System.Single>)GetValue((int)VesselTankSludgeOilFieldIndex.TslWeight, false); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.TslWeight, value); }
		}
		/// <summary>The VesId property of the Entity VesselTankSludgeOil<br/><br/></summary>
		public virtual System.String VesId
		{
			get	{ return (System.String)GetValue((int)VesselTankSludgeOilFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselTankSludgeOilFieldIndex.VesId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'EnvmanInternalWasteDischarges'</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges
		{
			// The two collections are created under different names, VesselTankSludgeOil and
			// VesselTankSludgeOil1, matching the two discharge relations.
			get { return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory>("VesselTankSludgeOil", true, false, ref _envmanInternalWasteDischarges); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'EnvmanInternalWasteDischarges1'</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges1
		{
			get { return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory>("VesselTankSludgeOil1", true, false, ref _envmanInternalWasteDischarges1); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Vessel'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the navigator is wired directly, bypassing the base
				// setter's side effects on the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankSludgeOils", "Vessel", _vessel, true);
				}
			}
		}
			
		/// <summary>Returns the inheritance hierarchy type of the entity. This entity is not in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Returns the value of the IsSubType property of the entity. This property is always false. Only used for inheritance entities</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Returns the value of the typeconstant which represents the entity of this instance in an inheritance hierarchy if the IsInheritanceHierarchyType is Yes</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.VesselTankSludgeOilEntity; }
		}
		/// <summary>
		/// No rules are registered, so ValidateThis passes unless field errors were set from
		/// elsewhere, for example through SetRelatedEntityFieldError.
		/// </summary>
		private void CreateValidationRules()
        {
        }

        /// <summary>
        /// Rules are built after base initialization, once the fields exist, so they can read field
        /// values.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            this.CreateValidationRules();
        }

        public event System.EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }

            set
            {
                // Assigning the same value again is a no-op and raises no event.
                if (this._isValid == value)
                {
                    return;
                }

                this._isValid = value;

                if (this.ValidationChanged != null)
                {
                    this.ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // Rules only add errors and never clear earlier ones. A field error set before this
            // call, or on an earlier call, still counts toward the result.
            foreach (var rule in _validationRules)
            {
                string ruleResult = rule.Value();
                // An empty or null rule result means the rule passed.
                if (string.IsNullOrEmpty(ruleResult)) continue;

                SetEntityFieldError(rule.Key, ruleResult, false);
                OnPropertyChanged(rule.Key);
            }

            // Validity is taken from all recorded field errors, not just this run's rules. Setting
            // IsValidEntity raises ValidationChanged only when the value actually flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on each save. The locator
            // must be configured before any save, or this call throws.
            var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, not by index. Any field ending in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and renaming a column
            // changes whether it is stamped.
            foreach (var f in Fields.GetFieldNames())
            {
                // The Created fields are written only while the entity is new. Updated fields are
                // written on every save, including the first.
                if (this.IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    { if (context.GetCurrentUser().UserId != null)
                        {
                            Fields[f].CurrentValue = context.GetCurrentUser().UserId;
                            
                        }
                    }

                    if (f.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC, so values depend on the machine's
                        // time zone.
                        Fields[f].CurrentValue = System.DateTime.Now;
                    
                    }
                }

                if (f.EndsWith("UpdatedBy"))
                {
                    // A null user id leaves the previous UpdatedBy in place, while UpdatedOn is
                    // still refreshed below. After such a save the two can describe different
                    // edits.
                    if (context.GetCurrentUser().UserId != null) {
                        Fields[f].CurrentValue = context.GetCurrentUser().UserId;
                        
                    }
                }

                if (f.EndsWith("UpdatedOn"))
                {
                    Fields[f].CurrentValue = System.DateTime.Now;

                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Set ByPassAutoAuditing to keep audit values supplied by the caller, for example when
            // copying records. Otherwise every save overwrites them.
            if (!ByPassAutoAuditing) SetAuditFields();

            // Validation runs after the audit fields are stamped, so rules see the final user and
            // time values. Any error aborts the save with an ORMEntityValidationException that
            // lists every field error, one per line.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Only a new entity with a single string key that is still null gets a generated key.
            // An empty string counts as set, so it keeps that value. Composite and non-string keys
            // are never filled in here.
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String) && PrimaryKeyFields[0].CurrentValue == null)
            {
                var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                // The generator decides whether this entity uses the standard identifier scheme.
                // When it says no, the key stays null and the save goes ahead without one.
                if (pkGenerator.IsEvraToStandardIdentifier(this))
                {
                    var pkValue = pkGenerator.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = pkValue;
                }
            }
        }

        /// <summary>
        /// Records an error for a field and raises PropertyChanged so bound views refresh. The
        /// error then makes ValidateThis fail until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Names of the related entity members of this entity type</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name EnvmanInternalWasteDischarges</summary>
			public static readonly string EnvmanInternalWasteDischarges = "EnvmanInternalWasteDischarges";
			/// <summary>Member name EnvmanInternalWasteDischarges1</summary>
			public static readonly string EnvmanInternalWasteDischarges1 = "EnvmanInternalWasteDischarges1";
		}
	}
}
