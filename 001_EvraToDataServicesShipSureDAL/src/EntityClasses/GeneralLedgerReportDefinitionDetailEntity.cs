///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'GeneralLedgerReportDefinitionDetail'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerReportDefinitionDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity> _generalLedgerReportDefinitionCustomMappings;
		private GeneralLedgerReportDefinitionHeaderEntity _generalLedgerReportDefinitionHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary>Initializes the class.</summary>
		static GeneralLedgerReportDefinitionDetailEntity()
		{
			// The per-field tables are built once per type, before any instance exists, and are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionDetailEntity"/> class.</summary>
		/// <remarks>Uses the default Validator validation approach for save and delete operations. To specify a validator class, use the constructor <see cref="GeneralLedgerReportDefinitionDetailEntity(IValidator)"/>.</remarks>
		public GeneralLedgerReportDefinitionDetailEntity() : base("GeneralLedgerReportDefinitionDetailEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionDetailEntity"/> class using an IEntityFields2 implementation.</summary>
		/// <param name="fields">The fields.</param>
		public GeneralLedgerReportDefinitionDetailEntity(IEntityFields2 fields) : base("GeneralLedgerReportDefinitionDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionDetailEntity"/> class.</summary>
		/// <param name="validator">The validator.</param>
		public GeneralLedgerReportDefinitionDetailEntity(IValidator validator) : base("GeneralLedgerReportDefinitionDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionDetailEntity"/> class.</summary>
		/// <param name="rddId">PK value for GeneralLedgerReportDefinitionDetail which data should be fetched into this GeneralLedgerReportDefinitionDetail object, using the da provided by the Dataprovider property of the entity</param>
		public GeneralLedgerReportDefinitionDetailEntity(System.String rddId) : base("GeneralLedgerReportDefinitionDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key does not fetch anything; the entity stays new until an adapter
			// fetches it by this RddId.
			this.RddId = rddId;
		}

		/// <summary> Initializes a new instance of the <see cref="GeneralLedgerReportDefinitionDetailEntity"/> class.</summary>
		/// <param name="rddId">PK value for GeneralLedgerReportDefinitionDetail which data should be fetched into this GeneralLedgerReportDefinitionDetail object, using the da provided by the Dataprovider property of the entity</param>
		/// <remarks>Uses the specified Validator for save and delete operations. To specify a validator class, use the constructor <see cref="GeneralLedgerReportDefinitionDetailEntity(IValidator)"/>.</remarks>
		public GeneralLedgerReportDefinitionDetailEntity(System.String rddId, IValidator validator) : base("GeneralLedgerReportDefinitionDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.RddId = rddId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerReportDefinitionDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Readonly field initializers do not run on the deserialization path, so the rule
            // dictionary is created here. Without this line ValidateThis would throw on a
            // deserialized entity.
            _validationRules = new Dictionary<string, Func<string>>();
			#region Deserialization code
			// Related members are written to and read from the stream only when serialization
			// optimization is not Fast. Under Fast, the collections queue methods further down
			// carry them instead. Both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalLedgerReportDefinitionCustomMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity>)info.GetValue("_generalLedgerReportDefinitionCustomMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity>));
				_generalLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)info.GetValue("_generalLedgerReportDefinitionHeader", typeof(GeneralLedgerReportDefinitionHeaderEntity));
				if(_generalLedgerReportDefinitionHeader!=null)
				{
					// The header's AfterSave event is wired up again by hand, because event
					// subscriptions are not serialized; without this a deserialized detail would
					// not react when its header is saved.
					_generalLedgerReportDefinitionHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Field metadata is reattached after related data is restored, because the entity
				// cannot resolve its fields by index without it.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			#endregion
		}


		/// <summary>Performs an desync setup of the FK fields for the passed in field index. It desyncs the fields with the fields in the passed in related entity</summary>
		/// <param name="fieldIndex">Field index identifying the foreign key field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When RdhId is set directly, the in-memory header no longer matches the key, so the
			// header is unlinked without resetting the field that was just set.
			switch((GeneralLedgerReportDefinitionDetailFieldIndex)fieldIndex)
			{
				case GeneralLedgerReportDefinitionDetailFieldIndex.RdhId:
					// Passes signalRelatedEntity true and resetFKFields false, so the header drops
					// this detail but the new RdhId value is kept.
					DesetupSyncGeneralLedgerReportDefinitionHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					// Prefetch logic assigns the header through the public setter, so the two-way
					// sync between detail and header runs as usual.
					this.GeneralLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)entity;
					break;
				case "GeneralLedgerReportDefinitionCustomMappings":
					// Prefetched mappings are appended one at a time, and the getter creates the
					// collection on first use.
					this.GeneralLedgerReportDefinitionCustomMappings.Add((GeneralLedgerReportDefinitionCustomMappingEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook rather than being ignored, so custom
					// relations can be added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection associated with the field which represents a foreign key to another entity. Used by prefetch path logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GeneralLedgerReportDefinitionDetailEntity.GetRelationsForField(fieldName);
		}
				
		/// <summary>Gets the relations collection associated with the field which represents a foreign key to another entity. Used to support prefetch paths for the entity type specified.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					relations.Add(GeneralLedgerReportDefinitionDetailEntity.Relations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhId);
					break;
				case "GeneralLedgerReportDefinitionCustomMappings":
					relations.Add(GeneralLedgerReportDefinitionDetailEntity.Relations.GeneralLedgerReportDefinitionCustomMappingEntityUsingRddId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determine if a property should be one way serialized.</summary>
		/// <param name="propertyName"></param>
		/// <returns>True if the related one-way exists and is populated, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared for this entity, so the count stays zero
					// and the answer always comes from the base class.
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					SetupSyncGeneralLedgerReportDefinitionHeader(relatedEntity);
					break;
				case "GeneralLedgerReportDefinitionCustomMappings":
					this.GeneralLedgerReportDefinitionCustomMappings.Add((GeneralLedgerReportDefinitionCustomMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches with the passed in fieldname. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					// When data binding removes the header, RdhId is reset as well, so the row no
					// longer points to the old header.
					DesetupSyncGeneralLedgerReportDefinitionHeader(false, true);
					break;
				case "GeneralLedgerReportDefinitionCustomMappings":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerReportDefinitionCustomMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities for each of the many-to-one relations used in this entity.</summary>
		/// <returns>List with all entities related to this entity for which a many-to-one relation is defined, related entities do not have to be persisted in a database.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Collects the related entities for each of the 1:1 or m:1 relations which have this entity as the depending entity.</summary>
		/// <returns>List with all entities related to this entity for which a 1:1 relation is defined where this entity is the depending one, or a m:1 relation, else empty list, related entities do not have to be persisted in a database.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is the entity this detail depends on, because this row holds its RdhId
			// key, so it is listed only once it has been assigned.
			if(_generalLedgerReportDefinitionHeader!=null)
			{
				toReturn.Add(_generalLedgerReportDefinitionHeader);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all EntityCollections residing as member variables inside this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter creates the collection if it is missing, so the list never contains null.
			toReturn.Add(this.GeneralLedgerReportDefinitionCustomMappings);

			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless it is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any related data on an entity marked for deletion, is
				// written as null to keep the stream small. On deserialization the collection is
				// then recreated when it is first accessed.
				info.AddValue("_generalLedgerReportDefinitionCustomMappings", ((_generalLedgerReportDefinitionCustomMappings!=null) && (_generalLedgerReportDefinitionCustomMappings.Count>0) && !this.MarkedForDeletion)?_generalLedgerReportDefinitionCustomMappings:null);
				info.AddValue("_generalLedgerReportDefinitionHeader", (!this.MarkedForDeletion?_generalLedgerReportDefinitionHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the GeneralLedgerReportDefinitionDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerReportDefinitionDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GeneralLedgerReportDefinitionCustomMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionCustomMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches mappings by this detail's RddId alone. If RddId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportDefinitionCustomMappingFields.RddId, null, ComparisonOperator.Equal, this.RddId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'GeneralLedgerReportDefinitionHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the header by RdhId only, matching the single-column relation used by the
			// prefetch path.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, with the base class first, or collections
			// are assigned to the wrong members.
			collectionsQueue.Enqueue(_generalLedgerReportDefinitionCustomMappings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same base-first order used when the queue was filled.
			_generalLedgerReportDefinitionCustomMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it holds no items.
			toReturn |=(_generalLedgerReportDefinitionCustomMappings != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A collection is created only when the required flag says it was present at
			// serialization, which keeps null collections null after a round trip.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionCustomMappingEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, stored in the member variables. Key is name of the member variable representing the relation, along with the value the member variable contains.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportDefinitionHeader", _generalLedgerReportDefinitionHeader);
			toReturn.Add("GeneralLedgerReportDefinitionCustomMappings", _generalLedgerReportDefinitionCustomMappings);

			return toReturn;
		}



		/// <summary>Initializes member variables/used by InitClassEmpty</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so a lookup by any field name finds a
			// dictionary rather than a missing key. A field added to the mapping needs an entry
			// here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAdHoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxanalysis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxfrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxto", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxtype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddCol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddCustomize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddDlineAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddDrcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLineAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLineBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddPageAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddPageBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddRepAccNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddReversesign", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddSpaceAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddSpaceBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddYtdprofit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddYtdprofitCol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _generalLedgerReportDefinitionHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value</param>
		private void DesetupSyncGeneralLedgerReportDefinitionHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the header's change events, removes this detail from the header's
			// GeneralLedgerReportDefinitionDetails collection when asked to, and resets RdhId when
			// resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity(_generalLedgerReportDefinitionHeader, new PropertyChangedEventHandler(OnGeneralLedgerReportDefinitionHeaderPropertyChanged), "GeneralLedgerReportDefinitionHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionDetailRelations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic, true, signalRelatedEntity, "GeneralLedgerReportDefinitionDetails", resetFKFields, new int[] { (int)GeneralLedgerReportDefinitionDetailFieldIndex.RdhId } );
			// The reference is cleared after unhooking, because the unhook call still needs the
			// old instance.
			_generalLedgerReportDefinitionHeader = null;
		}
		
		/// <summary>setups the sync logic for member _generalLedgerReportDefinitionHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerReportDefinitionHeader(IEntityCore relatedEntity)
		{
			// Reassigning the same header is a no-op, so the event wiring is not duplicated.
			if(_generalLedgerReportDefinitionHeader!=relatedEntity)
			{			
				// The old header is unlinked and the foreign key reset first, then the new header
				// is linked, which copies its RdhId into this entity.
				DesetupSyncGeneralLedgerReportDefinitionHeader(true, true);
				_generalLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_generalLedgerReportDefinitionHeader, new PropertyChangedEventHandler(OnGeneralLedgerReportDefinitionHeaderPropertyChanged), "GeneralLedgerReportDefinitionHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionDetailRelations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties of related entity GeneralLedgerReportDefinitionHeader</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnGeneralLedgerReportDefinitionHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerReportDefinitionDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in, as by a factory, they are used as they stand. Otherwise a
			// fresh, empty field set marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are set up after Fields and Validator are assigned, because dependency
			// injection and the completion hook can read them.
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets a new instance of the RelationCollection class which contains all relations the GeneralLedgerReportDefinitionDetailEntity instances have with other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerReportDefinitionDetailRelations Relations
		{
			// A new relations object is returned on every access, so callers may change it freely.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerReportDefinitionDetailRelations(); }
		}


		/// <summary>Gets the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Gets a PrefetchPathElement2 instance, representing the collection of related GeneralLedgerReportDefinitionCustomMappingEntity objects which should be prefetched when a GeneralLedgerReportDefinitionDetailEntity is fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionCustomMappings
		{
			// The relation is taken from GetRelationsForField so that the prefetch path and the
			// relation lookup share one definition. Index 0 relies on that method adding exactly
			// one relation for this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionCustomMappingEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionCustomMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionCustomMappingEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionCustomMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary>Gets a PrefetchPathElement2 instance, representing the collection of related GeneralLedgerReportDefinitionHeaderEntity objects which GeneralLedgerReportDefinitionDetailEntity references.</summary>
		/// <remarks>Multiple prefetch paths with the same type of entity returned for the same member will be merged under the same prefetch element if no filters / sorting for the related elements are specified.</remarks>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionHeader
		{
			// The header is many-to-one, so at most one header is loaded per detail through this
			// path.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return GeneralLedgerReportDefinitionDetailEntity.CustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>  FieldsCustomPropertiesOfType { get { return GeneralLedgerReportDefinitionDetailEntity.FieldsCustomProperties;}}
		#endregion
        


	
		#region Class Property Declarations

        /// <summary>Gets or sets the AccId field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."AccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String AccId
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.AccId, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.AccId, value); }
        }

        /// <summary>Gets or sets the RddAdHoc field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddAdHoc".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Boolean> RddAdHoc
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAdHoc, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAdHoc, value); }
        }

        /// <summary>Gets or sets the RddAuxanalysis field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddAuxanalysis".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Byte> RddAuxanalysis
        {
            get { return (System.Nullable<System.Byte>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxanalysis, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxanalysis, value); }
        }

        /// <summary>Gets or sets the RddAuxfrom field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddAuxfrom".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddAuxfrom
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxfrom, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxfrom, value); }
        }

        /// <summary>Gets or sets the RddAuxto field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddAuxto".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddAuxto
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxto, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxto, value); }
        }

        /// <summary>Gets or sets the RddAuxtype field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddAuxtype".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddAuxtype
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxtype, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxtype, value); }
        }

        /// <summary>Gets or sets the RddCol field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddCol".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddCol
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddCol, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddCol, value); }
        }

        /// <summary>Gets or sets the RddCustomize field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddCustomize".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Boolean> RddCustomize
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddCustomize, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddCustomize, value); }
        }

        /// <summary>Gets or sets the RddDesc field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddDesc
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDesc, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDesc, value); }
        }

        /// <summary>Gets or sets the RddDlineAfter field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddDlineAfter".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddDlineAfter
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDlineAfter, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDlineAfter, value); }
        }

        /// <summary>Gets or sets the RddDrcr field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddDrcr".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddDrcr
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDrcr, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddDrcr, value); }
        }

        /// <summary>Gets or sets the RddId field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.String RddId
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddId, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddId, value); }
        }

        /// <summary>Gets or sets the RddLevel field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddLevel".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Int32> RddLevel
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLevel, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLevel, value); }
        }

        /// <summary>Gets or sets the RddLine field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddLine".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.Int32 RddLine
        {
            // RddLine is nullable in the table but not in the property, so a database null comes
            // back as the type default, 0.
            get { return (System.Int32)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLine, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLine, value); }
        }

        /// <summary>Gets or sets the RddLineAfter field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddLineAfter".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddLineAfter
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineAfter, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineAfter, value); }
        }

        /// <summary>Gets or sets the RddLineBefore field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddLineBefore".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddLineBefore
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineBefore, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineBefore, value); }
        }

        /// <summary>Gets or sets the RddLineType field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddLineType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddLineType
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineType, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddLineType, value); }
        }

        /// <summary>Gets or sets the RddPageAfter field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddPageAfter".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.Byte RddPageAfter
        {
            // Non-nullable byte property over a nullable column; a database null reads as 0.
            get { return (System.Byte)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddPageAfter, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddPageAfter, value); }
        }

        /// <summary>Gets or sets the RddPageBefore field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddPageBefore".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.Byte RddPageBefore
        {
            get { return (System.Byte)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddPageBefore, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddPageBefore, value); }
        }

        /// <summary>Gets or sets the RddRepAccNo field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddRepAccNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddRepAccNo
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddRepAccNo, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddRepAccNo, value); }
        }

        /// <summary>Gets or sets the RddReversesign field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddReversesign".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Byte> RddReversesign
        {
            get { return (System.Nullable<System.Byte>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddReversesign, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddReversesign, value); }
        }

        /// <summary>Gets or sets the RddSpaceAfter field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddSpaceAfter".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Byte> RddSpaceAfter
        {
            get { return (System.Nullable<System.Byte>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceAfter, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceAfter, value); }
        }

        /// <summary>Gets or sets the RddSpaceBefore field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddSpaceBefore".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.Nullable<System.Byte> RddSpaceBefore
        {
            get { return (System.Nullable<System.Byte>)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceBefore, false); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceBefore, value); }
        }

        /// <summary>Gets or sets the RddUpdatedBy field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.String RddUpdatedBy
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedBy, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedBy, value); }
        }

        /// <summary>Gets or sets the RddUpdatedOn field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.DateTime RddUpdatedOn
        {
            // A database null reads as DateTime.MinValue. Audit stamping normally fills this field
            // before save.
            get { return (System.DateTime)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedOn, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedOn, value); }
        }

        /// <summary>Gets or sets the RddYtdprofit field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddYTDProfit".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.Byte RddYtdprofit
        {
            get { return (System.Byte)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofit, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofit, value); }
        }

        /// <summary>Gets or sets the RddYtdprofitCol field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RddYTDProfitCol".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Property behavior characteristics (is nullable): true</remarks>
        public virtual System.String RddYtdprofitCol
        {
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofitCol, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofitCol, value); }
        }

        /// <summary>Gets or sets the RdhId field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."RdhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.String RdhId
        {
            // Part of the composite key together with RddId, and also the foreign key to the
            // header; changing it unlinks the loaded header.
            get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RdhId, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.RdhId, value); }
        }

        /// <summary>Gets or sets the Rowguid field. </summary>
        /// <remarks>Mapped on  table field: "GeneralLedgerReportDefinitionDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/>Property behavior characteristics (is nullable): false</remarks>
        public virtual System.Guid Rowguid
        {
            // Not nullable in the table; a new entity reads Guid.Empty unless it is set or the
            // database supplies a default.
            get { return (System.Guid)GetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.Rowguid, true); }
            set	{ SetValue((int)GeneralLedgerReportDefinitionDetailFieldIndex.Rowguid, value); }
        }

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionCustomMappingEntity&gt; instance referenced by this entity, which is mapped through the 1:n relation mentioned below. If the collection isn't loaded yet, an attempt will be made to fetch them from the persistent storage. When the collection is returned from the persistent storage, it's returned unsorted. .</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerReportDefinitionCustomMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity> GeneralLedgerReportDefinitionCustomMappings { get { return GetOrCreateEntityCollection<GeneralLedgerReportDefinitionCustomMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionCustomMappingEntityFactory>("GeneralLedgerReportDefinitionDetail", true, false, ref _generalLedgerReportDefinitionCustomMappings); } }

		/// <summary>Gets / sets related entity of type 'GeneralLedgerReportDefinitionHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual GeneralLedgerReportDefinitionHeaderEntity GeneralLedgerReportDefinitionHeader
		{
			get { return _generalLedgerReportDefinitionHeader; }
			// While deserializing, the header is linked directly without touching the other side,
			// since the header's own collection is restored separately. Otherwise the navigator
			// keeps both sides of the relation in step.
			set	{ if(this.IsDeserializing) { SetupSyncGeneralLedgerReportDefinitionHeader(value);} else { SetSingleRelatedEntityNavigator(value, "GeneralLedgerReportDefinitionDetails", "GeneralLedgerReportDefinitionHeader", _generalLedgerReportDefinitionHeader, true); } }
		}

		/// <summary>Returns a value of type SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType which indicates if this entity is in an inheritance hierarchy and if so, what part of that hierarchy this entity instance represents. (read-only)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity object is a subtype of another type. (read-only)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		#region Custom Entity code

		/// <summary>Returns the EntityType value of this entity. (read-only)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionDetailEntity; } }
		#endregion
		#endregion

		#region OnInitialized
		
		/// <summary>Perform additional initialization logic after the entity was fully constructed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		#endregion

        #region Validation



        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so repeated validations with the same
                // outcome do not notify listeners again.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every registered rule and updates IsValidEntity. It is called from
        /// OnBeforeEntitySave, so a failure here blocks the save.
        /// </summary>
        public bool ValidateThis()
        {

            // Each rule returns null or an empty string to pass, or an error message to fail. A
            // failing rule records the message against its key as the field name, and the property
            // change is raised so bound UI shows the error. A passing rule does not clear an error
            // recorded earlier for that field.
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            // The entity counts as valid only when no field error is recorded at all, so an error
            // set earlier through SetRelatedEntityFieldError, or by any other caller, still fails
            // validation even if every rule here passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #endregion

        #region Auto Audit Fields

        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save, so a
            // locator must be configured before any entity is saved, including in tests.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix rather than by field index, so any field
            // whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here
            // that is RddUpdatedBy and RddUpdatedOn.
            foreach (var fName in Fields.GetFieldNames())
            {
                // Creation fields are stamped only on insert, so an update never overwrites who
                // created the row or when.
                if (IsNew)
                {
                    if (fName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the by field keeps its existing
                        // value instead of being set to null, because RddUpdatedBy is a
                        // non-nullable property.
                        if (userService.GetCurrentUser().UserId != null)
                        {

                            Fields[fName].CurrentValue = userService.GetCurrentUser().UserId;
                        }

                    }
                    if (fName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and it is read separately
                        // for each field, so two stamps in one save can differ by a few ticks.
                        Fields[fName].CurrentValue = DateTime.Now;
                    }
                }

                if (fName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {

                        Fields[fName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fName.EndsWith("UpdatedOn"))
                {
                    Fields[fName].CurrentValue = DateTime.Now;
                }
            }

        }

        /// <summary>
        /// Lets the caller skip audit stamping for one save; it is not persisted.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        #endregion
    
        #region Auto Generate ID Values

		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever values the caller put into the Created and
			// Updated fields, such as rows copied with their original audit data.
			if (!ByPassAutoAuditing)
				SetAuditFields();


            // Validation runs after the audit stamp, so rules see the stamped UpdatedBy and
            // UpdatedOn values. On failure, each field error goes on its own line of the exception
            // message and the save is aborted before any key is generated.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvToList in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvToList.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb.ToString(), this);
            }
            
			// A key is generated only for a new entity with exactly one string key field that is
			// still null. This entity maps both RddId and RdhId as key columns, so when both are
			// key fields the count is two and no key is generated here; the caller must then
			// supply both values.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme; if it does not, the key stays null and the save
							// goes ahead without one.
							if (idGen.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = idGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}

				}
			}
		
		
		}
	    #endregion 

        #region Aggregrate Errors

        /// <summary>
        /// Lets a parent or related entity push an error onto one of this entity's fields. The
        /// error then counts in ValidateThis, so it blocks this entity's own save until the error
        /// is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        #endregion

		/// <summary>
		/// Member name constants match the strings used in the relation switch statements above, so
		/// renaming one means renaming both.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string GeneralLedgerReportDefinitionHeader = "GeneralLedgerReportDefinitionHeader";
			public static readonly string GeneralLedgerReportDefinitionCustomMappings = "GeneralLedgerReportDefinitionCustomMappings";
		}
	}
}
