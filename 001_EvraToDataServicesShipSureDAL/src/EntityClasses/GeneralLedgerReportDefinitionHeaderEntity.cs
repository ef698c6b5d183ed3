using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerReportDefinitionHeader'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerReportDefinitionHeaderEntity : CommonEntityBase	
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity> _fnReportDefMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity> _fnReportDefMapFleets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity> _generalLedgerReportDefinitionDetails;
		private GeneralLedgerReportDefinitionMasterEntity _generalLedgerReportDefinitionMaster;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Statics

		/// <summary>
		/// The custom property tables are static and built once per type; all instances share them.
		/// </summary>
		static GeneralLedgerReportDefinitionHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors

		/// <summary> CTor</summary>
		public GeneralLedgerReportDefinitionHeaderEntity():base("GeneralLedgerReportDefinitionHeaderEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used for passing a pre-initialized Fields object to the entity, for example in deserialization  code</param>
		public GeneralLedgerReportDefinitionHeaderEntity(IEntityFields2 fields):base("GeneralLedgerReportDefinitionHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportDefinitionHeaderEntity</param>
		public GeneralLedgerReportDefinitionHeaderEntity(IValidator validator):base("GeneralLedgerReportDefinitionHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="rdhId">PK value for GeneralLedgerReportDefinitionHeader which data should be fetched into this GeneralLedgerReportDefinitionHeader object</param>
		public GeneralLedgerReportDefinitionHeaderEntity(System.String rdhId):base("GeneralLedgerReportDefinitionHeaderEntity")
		{
			InitClassEmpty(null,null);
			// The key is set after initialization, so the entity holds only the key until it is
			// fetched.
			this.RdhId = rdhId;
		}

		/// <summary>CTor</summary>
		/// <param name="rdhId">PK value for GeneralLedgerReportDefinitionHeader which data should be fetched into this GeneralLedgerReportDefinitionHeader object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportDefinitionHeaderEntity</param>
		public GeneralLedgerReportDefinitionHeaderEntity(System.String rdhId, IValidator validator):base("GeneralLedgerReportDefinitionHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.RdhId = rdhId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerReportDefinitionHeaderEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// The related members are read only when serialization is not in Fast mode, mirroring
			// GetObjectData; in Fast mode the base class restores them, and both sides must use
			// the same mode and the same key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnReportDefMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity>)info.GetValue("_fnReportDefMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity>));
				_fnReportDefMapFleets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity>)info.GetValue("_fnReportDefMapFleets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity>));
				_generalLedgerReportDefinitionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity>)info.GetValue("_generalLedgerReportDefinitionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity>));
				_generalLedgerReportDefinitionMaster = (GeneralLedgerReportDefinitionMasterEntity)info.GetValue("_generalLedgerReportDefinitionMaster", typeof(GeneralLedgerReportDefinitionMasterEntity));
				if(_generalLedgerReportDefinitionMaster!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored master entity is attached again here. Without it, saves of the
					// master would no longer reach this entity after deserialization.
					_generalLedgerReportDefinitionMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored so the field information is fixed up
				// against the complete entity.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field value is changed. The entity referenced based on the FK field (if loaded) will be de-synced.</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing RdmId breaks the link to the loaded master entity, since that entity no
			// longer matches the new foreign key value. The master is signalled, but the FK field
			// keeps the value just set.
			switch((GeneralLedgerReportDefinitionHeaderFieldIndex)fieldIndex)
			{
				case GeneralLedgerReportDefinitionHeaderFieldIndex.RdmId:
					DesetupSyncGeneralLedgerReportDefinitionMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionMaster":
					this.GeneralLedgerReportDefinitionMaster = (GeneralLedgerReportDefinitionMasterEntity)entity;
					break;
				case "FnReportDefMaps":
					this.FnReportDefMaps.Add((FnReportDefMapEntity)entity);
					break;
				case "FnReportDefMapFleets":
					this.FnReportDefMapFleets.Add((FnReportDefMapFleetEntity)entity);
					break;
				case "GeneralLedgerReportDefinitionDetails":
					this.GeneralLedgerReportDefinitionDetails.Add((GeneralLedgerReportDefinitionDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for the field specified, which points to another entity (so the relations for this field where this field is the source field).</summary>
		/// <remarks>Used for prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field to get the relation* from.</param>
		/// <returns>The set of relations this field has, or empty set if this field has no relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Both the override and the static version resolve through the same switch, so
			// prefetch and instance code share one mapping.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified, which points to another entity (so the relations for this field where this field is the source field).</summary>
		/// <remarks>Static so it can also be used by prefetch path code.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionMaster":
					toReturn.Add(Relations.GeneralLedgerReportDefinitionMasterEntityUsingRdmId);
					break;
				case "FnReportDefMaps":
					toReturn.Add(Relations.FnReportDefMapEntityUsingRdhId);
					break;
				case "FnReportDefMapFleets":
					toReturn.Add(Relations.FnReportDefMapFleetEntityUsingRdhId);
					break;
				case "GeneralLedgerReportDefinitionDetails":
					toReturn.Add(Relations.GeneralLedgerReportDefinitionDetailEntityUsingRdhId);
					break;
				default:
					break;
			}
			// An unknown field name yields an empty collection, not null. The prefetch path
			// properties index [0], which would fail for a name missing from the switch.
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property in the entity which represents the relation to check</param>
		/// <returns>true if the relation is single sided (2-way single sided relation), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so for a null name
					// only the base class can return true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property, inverse, that points to this entity, that is related to this entity, to the entity specified. </summary>
		/// <remarks>Used by SyncronizeRelatedEntities. This method takes care of the inverse part of the sync.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityForFieldName</param>
		/// <param name="fieldName">Name of the field which related entity to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionMaster":
					SetupSyncGeneralLedgerReportDefinitionMaster(relatedEntity);
					break;
				case "FnReportDefMaps":
					this.FnReportDefMaps.Add((FnReportDefMapEntity)relatedEntity);
					break;
				case "FnReportDefMapFleets":
					this.FnReportDefMapFleets.Add((FnReportDefMapFleetEntity)relatedEntity);
					break;
				case "GeneralLedgerReportDefinitionDetails":
					this.GeneralLedgerReportDefinitionDetails.Add((GeneralLedgerReportDefinitionDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property, inverse that points to this entity, that is related to this entity, to the entity specified. </summary>
		/// <remarks>Used by SyncronizeRelatedEntities. This method takes care of the inverse part of the removal</remarks>
		/// <param name="relatedEntity">Entity to unset as the related entity of this</param>
		/// <param name="fieldName">Name of the field which related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">flag indicating if the PerformRelatedEntityRemoval has to signal the related entity or not (has to be true when called from custom code</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionMaster":
					// Called from the inverse side, so the master is not signalled back, which
					// would recurse; RdmId is reset.
					DesetupSyncGeneralLedgerReportDefinitionMaster(false, true);
					break;
				case "FnReportDefMaps":
					// The flag is passed through so callers from custom code can have the
					// many-to-one side signalled.
					this.PerformRelatedEntityRemoval(this.FnReportDefMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnReportDefMapFleets":
					this.PerformRelatedEntityRemoval(this.FnReportDefMapFleets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerReportDefinitionDetails":
					this.PerformRelatedEntityRemoval(this.GeneralLedgerReportDefinitionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities which depend on this entity's PK fields.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The header lists no dependent entities; detail and map rows hold RdhId but are not
			// returned here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Collects the relations that are specified as 'dependent', which means that the PK fields of the related entities are dependent upon
		/// our PK fields, for example in a 1:n where we're on the n-side.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The master is returned as a dependent entity; the framework treats it as one whose
			// primary key this entity's RdmId relies on.
			if(_generalLedgerReportDefinitionMaster!=null)
			{
				toReturn.Add(_generalLedgerReportDefinitionMaster);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph cloning</summary>
		/// <returns>List with IEntityCollection2 references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnReportDefMaps);
			toReturn.Add(this.FnReportDefMapFleets);
			toReturn.Add(this.GeneralLedgerReportDefinitionDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class's
		/// implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or null collections, and every collection when the entity is marked for
				// deletion, are written as null. A deserialized copy therefore never carries
				// related rows of a deleted header.
				info.AddValue("_fnReportDefMaps", ((_fnReportDefMaps==null) || (_fnReportDefMaps.Count<=0) || this.MarkedForDeletion) ? null : _fnReportDefMaps);
				info.AddValue("_fnReportDefMapFleets", ((_fnReportDefMapFleets==null) || (_fnReportDefMapFleets.Count<=0) || this.MarkedForDeletion) ? null : _fnReportDefMapFleets);
				info.AddValue("_generalLedgerReportDefinitionDetails", ((_generalLedgerReportDefinitionDetails==null) || (_generalLedgerReportDefinitionDetails.Count<=0) || this.MarkedForDeletion) ? null : _generalLedgerReportDefinitionDetails);
				// The master reference is dropped from the stream when this entity is marked for
				// deletion, matching the collections above.
				info.AddValue("_generalLedgerReportDefinitionMaster", (!this.MarkedForDeletion?_generalLedgerReportDefinitionMaster:null));
			}

			// The base class serializes the fields and state after the members above have been
			// added under their own keys.
			base.GetObjectData(info, context);
		}



		/// <summary>Gets all relations of this entity, for deleting it. per entity type graph we have to delete the graph in a bottom up way. </summary>
		/// <returns>List with IEntityRelation objects </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerReportDefinitionHeaderRelations().GetAllRelations();
		}

		/// <summary> Gets an IRelationPredicateBucket object which contains all data to filter on the relation specified and the fields in this entity
		/// which have to be used. 
		/// </summary>
		/// <returns>IRelationPredicateBucket with filter information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnReportDefMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current RdhId. For a new header whose key is not yet generated,
			// RdhId is null, and the predicate targets rows with a null RdhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)FnReportDefMapFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));		

			return bucket;
		}

		/// <summary> Gets an IRelationPredicateBucket object which contains all data to filter on the relation specified and the fields in this entity
		/// which have to be used. 
		/// </summary>
		/// <returns>IRelationPredicateBucket with filter information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnReportDefMapFleets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)FnReportDefMapFleetFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));		

			return bucket;
		}

		/// <summary> Gets an IRelationPredicateBucket object which contains all data to filter on the relation specified and the fields in this entity
		/// which have to be used. 
		/// </summary>
		/// <returns>IRelationPredicateBucket with filter information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)GeneralLedgerReportDefinitionDetailFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));		

			return bucket;
		}

		/// <summary> Gets an IRelationPredicateBucket object which contains all data to filter on the relation specified and the fields in this entity
		/// which have to be used. 
		/// </summary>
		/// <returns>IRelationPredicateBucket with filter information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's RdmId value, not on a loaded master instance.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)GeneralLedgerReportDefinitionMasterFields.RdmId, null, ComparisonOperator.Equal, this.RdmId));		

			return bucket;
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue passed in.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: maps,
			// then fleet maps, then details. Reordering one without the others casts the wrong
			// collection and throws an InvalidCastException.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fnReportDefMaps);
			collectionsQueue.Enqueue(_fnReportDefMapFleets);
			collectionsQueue.Enqueue(_generalLedgerReportDefinitionDetails);
		}

		/// <summary> Retrieves from the queue passed in, the collection which should be there for this Entity. If not found, a new one is created. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class consumes its own entries first, so this class's three collections
			// follow in the same order they were enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fnReportDefMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity>)collectionsQueue.Dequeue();
			_fnReportDefMapFleets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity>)collectionsQueue.Dequeue();
			_generalLedgerReportDefinitionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has any non-default values in its EntityCollections</summary>
		/// <returns>true if the entity has any non-default values in its EntityCollections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even with zero items. Reading a
			// collection property creates it, so any such read makes this return true.
			toReturn |= (_fnReportDefMaps != null);
			toReturn |= (_fnReportDefMapFleets != null);
			toReturn |= (_generalLedgerReportDefinitionDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is taken from requiredQueue per collection, in the fixed order maps, fleet
			// maps, details. A false flag enqueues null rather than an empty collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapFleetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionDetailEntityFactory))) : null);
		}

		/// <summary>Populates the queue with the information required to refetch left over bits and pieces for this enity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportDefinitionMaster", _generalLedgerReportDefinitionMaster);
			toReturn.Add("FnReportDefMaps", _fnReportDefMaps);
			toReturn.Add("FnReportDefMapFleets", _fnReportDefMapFleets);
			toReturn.Add("GeneralLedgerReportDefinitionDetails", _generalLedgerReportDefinitionDetails);
			return toReturn;
		}






		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DatasourceInformation property of the entity</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an entry, but each entry is empty, and the entity-level table is
			// empty too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhChartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhReportTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhRepType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _generalLedgerReportDefinitionMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerReportDefinitionMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// With resetFKFields true, RdmId is cleared as well. The member is nulled afterwards
			// regardless, so GeneralLedgerReportDefinitionMaster reads null after any desync.
			this.PerformDesetupSyncRelatedEntity( _generalLedgerReportDefinitionMaster, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionMasterPropertyChanged ), "GeneralLedgerReportDefinitionMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionHeaderRelations.GeneralLedgerReportDefinitionMasterEntityUsingRdmIdStatic, true, signalRelatedEntity, "GeneralLedgerReportDefinitionHeaders", resetFKFields, new int[] { (int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdmId } );
			_generalLedgerReportDefinitionMaster = null;
		}

		/// <summary>setups the sync logic for member _generalLedgerReportDefinitionMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerReportDefinitionMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no handlers are detached and
			// attached twice.
			if(_generalLedgerReportDefinitionMaster!=relatedEntity)
			{		
				// The old master is detached and signalled, and RdmId is reset before the new
				// master is linked; the new master then supplies RdmId through the sync.
				DesetupSyncGeneralLedgerReportDefinitionMaster(true, true);
				_generalLedgerReportDefinitionMaster = (GeneralLedgerReportDefinitionMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _generalLedgerReportDefinitionMaster, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionMasterPropertyChanged ), "GeneralLedgerReportDefinitionMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionHeaderRelations.GeneralLedgerReportDefinitionMasterEntityUsingRdmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events (setting the event w.r.t. refetch) for related entity GeneralLedgerReportDefinitionMasterEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event.</param>		
		private void OnGeneralLedgerReportDefinitionMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerReportDefinitionHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh, empty field set is
			// created as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Creates a new GeneralLedgerReportDefinitionHeaderRelations object.</summary>
		/// <returns>A new Relations object.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerReportDefinitionHeaderRelations Relations
		{
			// A new relations object is created on every access; callers should not rely on
			// identity between reads.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GeneralLedgerReportDefinitionHeaderRelations(); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned should not be modified in any way</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element creator for the EntityCollection&lt;FnReportDefMapEntity&gt; collection</summary>
		public static IPrefetchPathElement2 PrefetchPathFnReportDefMaps { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapEntityFactory))), (IEntityRelation)GetRelationsForField("FnReportDefMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapEntity, 0, null, null, null, null, "FnReportDefMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Prefetch path element creator for the EntityCollection&lt;FnReportDefMapFleetEntity&gt; collection</summary>
		public static IPrefetchPathElement2 PrefetchPathFnReportDefMapFleets { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapFleetEntityFactory))), (IEntityRelation)GetRelationsForField("FnReportDefMapFleets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapFleetEntity, 0, null, null, null, null, "FnReportDefMapFleets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Prefetch path element creator for the EntityCollection&lt;GeneralLedgerReportDefinitionDetailEntity&gt; collection</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionDetailEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Prefetch path element creator for the GeneralLedgerReportDefinitionMaster entity</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionMaster { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionMasterEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned should not be modified in any way</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GeneralLedgerReportDefinitionHeaderEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed in fieldname in a Dictionary which represents a hashtable, with per name a value</summary>
		/// <remarks>The data returned from this property should not be modified in any way.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}	
		/// <summary>Gets the custom properties for the passed in fieldname in a Dictionary which represents a hashtable, with per name a value</summary>
		/// <remarks>The data returned from this property should not be modified in any way.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GeneralLedgerReportDefinitionHeaderEntity.FieldsCustomProperties;}
		}
		/// <summary> The ChhId property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.ChhId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.ChhId, value); }
		}

		/// <summary> The RdhChartId property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdhChartId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhChartId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhChartId, value); }
		}

		/// <summary> The RdhDesc property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdhDesc
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhDesc, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhDesc, value); }
		}

		/// <summary> The RdhId property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdhId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhId, value); }
		}

		/// <summary> The RdhReportTitle property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdhReportTitle
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhReportTitle, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhReportTitle, value); }
		}

		/// <summary> The RdhRepType property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdhRepType
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhRepType, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhRepType, value); }
		}

		/// <summary> The RdhUpdatedBy property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdhUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedBy, value); }
		}

		/// <summary> The RdhUpdatedOn property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.DateTime RdhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedOn, value); }
		}

		/// <summary> The RdmId property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.String RdmId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdmId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.RdmId, value); }
		}

		/// <summary> The Rowguid property of the Entity GeneralLedgerReportDefinitionHeader<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionHeaderFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets the collection of related entities of type 'FnReportDefMapEntity'</summary>
		[TypeContainedAttribute(typeof(FnReportDefMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapEntity> FnReportDefMaps
		{
			// The collection is created on first read, so reading the property marks it as
			// populated for HasPopulatedMemberEntityCollections and serialization.
			get { return GetOrCreateEntityCollection<FnReportDefMapEntity, FnReportDefMapEntityFactory>("GeneralLedgerReportDefinitionHeader", true, false, ref _fnReportDefMaps);	}
		}
		/// <summary> Gets the collection of related entities of type 'FnReportDefMapFleetEntity'</summary>
		[TypeContainedAttribute(typeof(FnReportDefMapFleetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnReportDefMapFleetEntity> FnReportDefMapFleets
		{
			get { return GetOrCreateEntityCollection<FnReportDefMapFleetEntity, FnReportDefMapFleetEntityFactory>("GeneralLedgerReportDefinitionHeader", true, false, ref _fnReportDefMapFleets);	}
		}
		/// <summary> Gets the collection of related entities of type 'GeneralLedgerReportDefinitionDetailEntity'</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerReportDefinitionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionDetailEntity> GeneralLedgerReportDefinitionDetails
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerReportDefinitionDetailEntity, GeneralLedgerReportDefinitionDetailEntityFactory>("GeneralLedgerReportDefinitionHeader", true, false, ref _generalLedgerReportDefinitionDetails);	}
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerReportDefinitionMasterEntity' which is related to this entity.</summary>
		[Browsable(false)]
		public virtual GeneralLedgerReportDefinitionMasterEntity GeneralLedgerReportDefinitionMaster
		{
			get { return _generalLedgerReportDefinitionMaster; }
			set
			{
				// While deserializing, the link is wired directly without the navigator logic,
				// which would signal the other side and touch fields that are still being
				// restored.
				if(IsDeserializing)
				{
					SetupSyncGeneralLedgerReportDefinitionMaster(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the master's
					// GeneralLedgerReportDefinitionHeaders collection and RdmId.
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerReportDefinitionHeaders", "GeneralLedgerReportDefinitionMaster", _generalLedgerReportDefinitionMaster, true);
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type this entity is in.</summary>
		/// <remarks>Used by inheritance hierarchy helper routines in the ORM Framework</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value of this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity;}
		}


		/// <summary>Called when Initialize() is invoked, after all entity initialization has been done.</summary>
		/// <remarks>If you need to initialize additional data that was not mapped, do so in this method.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
			
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error message, with null or empty meaning it passed. A passing
			// rule does not clear an error set earlier for the same field.
			foreach (var rule in _validationRules)
			{
				var message = rule.Value();
				if (!string.IsNullOrEmpty(message))
				{
					// The error is recorded without replacing the field's value, and a property
					// change is raised so bound views pick it up.
					SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every recorded field error, including those added through
			// SetRelatedEntityFieldError, not only on the rules run here. Example: one rule error
			// plus one related-entity error gives a count of 2 and returns false.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		private void SetAuditFields()
        {
            // Requires the service locator to be configured with an IContextUserService before any
            // save that does auditing.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are filled only for new entities. This entity has no field ending
                // in CreatedBy or CreatedOn, so only the update pair is affected.
                if (this.IsNew)
                {
                    // set create fields
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing value is kept rather than
                        // set to null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time via DateTime.Now, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // set update fields
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }               
            }
        }
		/// <summary>
		/// When true, the audit fields keep whatever values the caller set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } 
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation so rules see the final values. The key is
			// generated only after validation passes, so a rejected entity never gets a key.
			base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			if (!ValidateThis())
			{
				// Each field error is collected on its own line, appended to the fixed exception
				// message.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}
				// Throwing here aborts the save of this entity; the exception carries the entity
				// for the caller to inspect.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
            if (this.IsNew)
            {
                // Keys are generated only for a single-column string primary key that is still
                // null. Here that is RdhId; an empty string is not null and is kept.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Requires an IPrimaryKeyGenerator registered with the service
                            // locator.
                            var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();                            
							// Only entities using the standard identifier scheme get a generated key;
							// user-defined primary keys are left as they are.
							if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newId = idGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                            
                        }
                    }
                }
            }
		}
		
		/// <summary>
		/// Lets code outside the entity record an error on a field. It counts toward IsValidEntity
		/// on the next ValidateThis call and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
				


		/// <summary> Container for the names of the NavigatorProperty</summary>
		public static class MemberNames
		{
			/// <summary> Member name GeneralLedgerReportDefinitionMaster</summary>
			public static readonly string GeneralLedgerReportDefinitionMaster = "GeneralLedgerReportDefinitionMaster";
			/// <summary> Member name FnReportDefMaps</summary>
			public static readonly string FnReportDefMaps = "FnReportDefMaps";
			/// <summary> Member name FnReportDefMapFleets</summary>
			public static readonly string FnReportDefMapFleets = "FnReportDefMapFleets";
			/// <summary> Member name GeneralLedgerReportDefinitionDetails</summary>
			public static readonly string GeneralLedgerReportDefinitionDetails = "GeneralLedgerReportDefinitionDetails";
		}
	}
}
