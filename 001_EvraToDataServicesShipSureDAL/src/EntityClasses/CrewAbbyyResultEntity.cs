using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAbbyyResult'.<br/><br/></summary>
	[Serializable]
	public class CrewAbbyyResultEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity> _crewAbbyyProcesseds;
		private CrewAbbyySentEntity _crewAbbyySent;
		private CrewDocumentEntity _crewDocument;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private ScannedDocumentEntity _scannedDocument;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static CrewAbbyyResultEntity()
		{
			// The custom property tables are static and are built once per type, before any
			// instance exists. All instances share them.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public CrewAbbyyResultEntity():base("CrewAbbyyResultEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public CrewAbbyyResultEntity(IEntityFields2 fields):base("CrewAbbyyResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAbbyyResultEntity</param>
		public CrewAbbyyResultEntity(IValidator validator):base("CrewAbbyyResultEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="carId">PK value for CrewAbbyyResult which data should be fetched into this CrewAbbyyResult object</param>
		public CrewAbbyyResultEntity(System.String carId):base("CrewAbbyyResultEntity")
		{
			InitClassEmpty(null, null);
			// Setting CarId only assigns the key value; nothing is fetched from the database here.
			// The entity still needs a separate fetch to load its row.
			this.CarId = carId;
		}
		/// <summary> CTor</summary>
		/// <param name="carId">PK value for CrewAbbyyResult which data should be fetched into this CrewAbbyyResult object</param>
		/// <param name="validator">The custom validator object for this CrewAbbyyResultEntity</param>
		public CrewAbbyyResultEntity(System.String carId, IValidator validator):base("CrewAbbyyResultEntity")
		{
			InitClassEmpty(validator, null);
			this.CarId = carId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAbbyyResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// _validationRules is readonly and its initializer does not run on this path, so it is
			// created here. Without this, ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities and the collection are not read back.
			// The base class restores them, and FixupDeserialization is not called here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAbbyyProcesseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity>)info.GetValue("_crewAbbyyProcesseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity>));
				_crewAbbyySent = (CrewAbbyySentEntity)info.GetValue("_crewAbbyySent", typeof(CrewAbbyySentEntity));
				if(_crewAbbyySent!=null)
				{
					// AfterSave handlers are not serialized, so each restored related entity is
					// subscribed again. This keeps OnEntityAfterSave firing after a round trip.
					_crewAbbyySent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(_crewDocument!=null)
				{
					_crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_scannedDocument = (ScannedDocumentEntity)info.GetValue("_scannedDocument", typeof(ScannedDocumentEntity));
				if(_scannedDocument!=null)
				{
					_scannedDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all related members are restored, so the field info can be fixed
				// up against the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A foreign key value changed directly: the cached related entity is detached with
			// resetFKFields false, so the new key value just assigned is kept. The old related
			// entity is signalled so it can drop this entity. Fields with no related entity go to
			// the base class.
			switch((CrewAbbyyResultFieldIndex)fieldIndex)
			{
				case CrewAbbyyResultFieldIndex.CasId:
					DesetupSyncCrewAbbyySent(true, false);
					break;
				case CrewAbbyyResultFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case CrewAbbyyResultFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAbbyyResultFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewAbbyyResultFieldIndex.DspId:
					DesetupSyncScannedDocument(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Called by prefetch logic. A to-one name goes through the property setter, so the
			// usual sync applies. The collection name adds the entity without checking for
			// duplicates. Any other name is passed on to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewAbbyySent":
					this.CrewAbbyySent = (CrewAbbyySentEntity)entity;
					break;
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "ScannedDocument":
					this.ScannedDocument = (ScannedDocumentEntity)entity;
					break;
				case "CrewAbbyyProcesseds":
					this.CrewAbbyyProcesseds.Add((CrewAbbyyProcessedEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection denoting the relations this entity has with other entities using its foreign keys.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAbbyyResultEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations the entity has for a particular field.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an exception. The
			// prefetch properties index [0] into this result, so they rely on each name they pass
			// returning exactly one relation.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAbbyySent":
					relations.Add(CrewAbbyyResultEntity.Relations.CrewAbbyySentEntityUsingCasId);
					break;
				case "CrewDocument":
					relations.Add(CrewAbbyyResultEntity.Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewDocumentType":
					relations.Add(CrewAbbyyResultEntity.Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					relations.Add(CrewAbbyyResultEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "ScannedDocument":
					relations.Add(CrewAbbyyResultEntity.Relations.ScannedDocumentEntityUsingDspId);
					break;
				case "CrewAbbyyProcesseds":
					relations.Add(CrewAbbyyResultEntity.Relations.CrewAbbyyProcessedEntityUsingCarId);
					break;
				default: break;
			}
			return relations;
		}
		
		/// <summary>Checks the relations of this entity, whether it has any form of relation active. Recursive entities are checked deeply for active relations</summary>
		/// <returns>true if there is still some form of relation for this entity, false if no relation is active.</returns> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never increased, so the answer always comes from the base class. For
			// a null property name it is the base result for null.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. For example, if the fieldName is "Customer", entity will be set to the Customer property of this entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key relation which relation to the entity specified this entity has.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The collection case adds without checking whether the entity is already present.
			switch(fieldName)
			{
				case "CrewAbbyySent":
					SetupSyncCrewAbbyySent(relatedEntity);
					break;
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "ScannedDocument":
					SetupSyncScannedDocument(relatedEntity);
					break;
				case "CrewAbbyyProcesseds":
					this.CrewAbbyyProcesseds.Add((CrewAbbyyProcessedEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property, ofType is used to specify to which collection the entity has to be removed from. For example, if fieldName is "Customer" and ofType is "Orders", this entity will be removed from the Orders collection in the Customer entity instance referenced by this entity's Customer property.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key relation for which the relation to the entity specified is set to null.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified so the entity is removed from the collection im memory.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a relation passes resetFKFields true, so the matching foreign key field
			// (CasId, CrdId, DocId, CrwId or DspId) is cleared along with the reference.
			switch(fieldName)
			{
				case "CrewAbbyySent":
					DesetupSyncCrewAbbyySent(false, true);
					break;
				case "CrewDocument":
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "ScannedDocument":
					DesetupSyncScannedDocument(false, true);
					break;
				case "CrewAbbyyProcesseds":
					this.PerformRelatedEntityRemoval(this.CrewAbbyyProcesseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a List of all entities this entity has a relation to, which have been changed. </summary>
		/// <returns>List with entity objects that have changed and have a relation to this entity. Can be empty, but does not contain
		/// only dirty entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This always returns an empty list: no related entity is reported as having to be
			// saved before this one through this path.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a List of all entities this entity has a relation to. </summary>
		/// <returns>List with all entities this entity has a relation to. Can be empty.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the to-one related entities that are loaded are returned; the
			// CrewAbbyyProcesseds collection is reported through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAbbyySent!=null)
			{
				toReturn.Add(_crewAbbyySent);
			}
			if(_crewDocument!=null)
			{
				toReturn.Add(_crewDocument);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_scannedDocument!=null)
			{
				toReturn.Add(_scannedDocument);
			}
			return toReturn;
		}
		/// <summary> Gets a List of all member entity collections of this entity. </summary>
		/// <returns>List with all member entity collections. Can be empty.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewAbbyyProcesseds);
			return toReturn;
		}

		/// <summary>Performs the serialization process for this object by storing the field values, state, library version and so on into the info object provided. </summary>
		/// <param name="info">The SerializationInfo object into which all object data has to be stored.</param>
		/// <param name="context">The StreamingContext context describing the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it has items and this entity is not marked
				// for deletion; otherwise null is stored. An empty collection therefore comes back
				// as null and is recreated lazily by CrewAbbyyProcesseds.
				info.AddValue("_crewAbbyyProcesseds", ((_crewAbbyyProcesseds!=null) && (_crewAbbyyProcesseds.Count>0) && !this.MarkedForDeletion)?_crewAbbyyProcesseds:null);
				// Related entities are dropped from the stream for an entity marked for deletion,
				// so deserializing it does not bring back links to them. The field names written
				// here must match those read in the deserialization constructor.
				info.AddValue("_crewAbbyySent", (!this.MarkedForDeletion?_crewAbbyySent:null));
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_scannedDocument", (!this.MarkedForDeletion?_scannedDocument:null));
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all the relations of this Entity type.</summary>
		/// <returns>A List containing the EntityRelation objects that represent relations of this Entity with others, directed and undirected.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAbbyyResultRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAbbyyProcessed'.</summary>
		/// <returns>IRelationPredicateBucket which contains the relation information of the requested relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyProcesseds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current CarId. On a new entity whose key is not set yet, the
			// value compared against is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyProcessedFields.CarId, null, ComparisonOperator.Equal, this.CarId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAbbyySent'.</summary>
		/// <returns>IRelationPredicateBucket which contains the relation information of the requested relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyySent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate is built from the current foreign key value, not from the loaded
			// related entity, so it follows any change made to CasId before the call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyySentFields.CasId, null, ComparisonOperator.Equal, this.CasId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocument'.</summary>
		/// <returns>IRelationPredicateBucket which contains the relation information of the requested relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocumentType'.</summary>
		/// <returns>IRelationPredicateBucket which contains the relation information of the requested relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail'.</summary>
		/// <returns>IRelationPredicateBucket which contains the relation information of the requested relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ScannedDocument'.</summary>
		/// <returns>IRelationPredicateBucket which contains the relation information of the requested relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScannedDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScannedDocumentFields.DspId, null, ComparisonOperator.Equal, this.DspId));
			return bucket;
		}
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyResultEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first, then this class adds its own.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue take them
			// off in the same order, so the three methods must stay aligned, or collections would
			// be handed to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewAbbyyProcesseds);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAbbyyProcesseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has member entity collections which contain data.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it has no items.
			toReturn |= (_crewAbbyyProcesseds != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for pre-fetch.</summary>
		/// <param name="collectionsQueue">The queue to add the populated collections to.</param>
		/// <param name="requiredQueue">The queue which indicates whether the collection has to be populated</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection this class owns. When the flag is false,
			// null is enqueued to keep the slot, so the positions in the queue still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyProcessedEntityFactory))) : null);
		}

		/// <summary>Gets a Dictionary with the related entities of this object. The dictionary is empty if this entity has no related entities in memory.</summary>
		/// <returns>Dictionary with the related entities of this object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All six keys are always present, and a related entity that is not loaded appears
			// with a null value rather than being left out.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAbbyySent", _crewAbbyySent);
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("ScannedDocument", _scannedDocument);
			toReturn.Add("CrewAbbyyProcesseds", _crewAbbyyProcesseds);
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
		{
			// The table for the entity type has no entries, and each field gets its own empty
			// table. The keys must match the field names, because lookups by field name expect an
			// entry for every field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarDocdata", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarErrmsg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		private void DesetupSyncCrewAbbyySent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewAbbyySent, new PropertyChangedEventHandler(OnCrewAbbyySentPropertyChanged), "CrewAbbyySent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewAbbyySentEntityUsingCasIdStatic, true, signalRelatedEntity, "CrewAbbyyResults", resetFKFields, new int[] { (int)CrewAbbyyResultFieldIndex.CasId } );
			// The field is cleared only after the base call, because
			// PerformDesetupSyncRelatedEntity needs the old instance to unhook the handler and
			// signal it.
			_crewAbbyySent = null;
		}
		
		/// <summary> setups the sync logic for member _crewAbbyySent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAbbyySent(IEntityCore relatedEntity)
		{
			// The check compares references. Assigning the same instance again is a no-op, while
			// an equal but different instance is treated as a change. The old entity is detached
			// and signalled, and its foreign key is reset, before the new one is attached, so the
			// previous related entity never keeps this entity in its CrewAbbyyResults.
			if(_crewAbbyySent!=relatedEntity)
			{
				DesetupSyncCrewAbbyySent(true, true);
				_crewAbbyySent = (CrewAbbyySentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAbbyySent, new PropertyChangedEventHandler( OnCrewAbbyySentPropertyChanged ), "CrewAbbyySent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewAbbyySentEntityUsingCasIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a particular property of the internal member object '_crewAbbyySent' changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAbbyySentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocument, new PropertyChangedEventHandler(OnCrewDocumentPropertyChanged), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CrewAbbyyResults", resetFKFields, new int[] { (int)CrewAbbyyResultFieldIndex.CrdId } );
			_crewDocument = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			if(_crewDocument!=relatedEntity)
			{
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a particular property of the internal member object '_crewDocument' changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewAbbyyResults", resetFKFields, new int[] { (int)CrewAbbyyResultFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a particular property of the internal member object '_crewDocumentType' changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewAbbyyResults", resetFKFields, new int[] { (int)CrewAbbyyResultFieldIndex.CrwId } );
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
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a particular property of the internal member object '_crewPersonalDetail' changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}
		private void DesetupSyncScannedDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_scannedDocument, new PropertyChangedEventHandler(OnScannedDocumentPropertyChanged), "ScannedDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.ScannedDocumentEntityUsingDspIdStatic, true, signalRelatedEntity, "CrewAbbyyResults", resetFKFields, new int[] { (int)CrewAbbyyResultFieldIndex.DspId } );
			_scannedDocument = null;
		}
		
		/// <summary> setups the sync logic for member _scannedDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScannedDocument(IEntityCore relatedEntity)
		{
			if(_scannedDocument!=relatedEntity)
			{
				DesetupSyncScannedDocument(true, true);
				_scannedDocument = (ScannedDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scannedDocument, new PropertyChangedEventHandler( OnScannedDocumentPropertyChanged ), "ScannedDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyResultRelations.ScannedDocumentEntityUsingDspIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a particular property of the internal member object '_scannedDocument' changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnScannedDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields) 
		{
			// The order matters: Fields must exist before the validator is assigned and before
			// InitClassMembers runs dependency injection and the completion hook. Both of those
			// may read fields.
			OnInitializing();
			// When fields are given they are used as passed; otherwise a fresh, empty field set
			// for this entity is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAbbyyResultRelations Relations
		{
			// A new relations object is built on every read, so reading this property repeatedly
			// allocates each time.
			get	{ return new CrewAbbyyResultRelations(); }
		}

		/// <summary> Gets the custom properties hashtable which is stored per Type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			// The same static dictionary is returned to every caller, so a change made through one
			// reference is seen by all instances of this type.
			get { return _customProperties;}
		}

		/// <summary> Retrieves a prefetch path element which can be used to create a graph for fetch prefetch logic</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyProcesseds
		{
			get
			{
				// One-to-many path: CrewAbbyyProcessed rows are matched on CarId and loaded into
				// CrewAbbyyProcesseds.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyProcesseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity, 0, null, null, null, null, "CrewAbbyyProcesseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Retrieves a prefetch path element which can be used to create a graph for fetch prefetch logic</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyySent
		{
			get
			{
				// Many-to-one path: the single CrewAbbyySent row is matched on CasId and set
				// through SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyySentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyySent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, 0, null, null, null, null, "CrewAbbyySent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves a prefetch path element which can be used to create a graph for fetch prefetch logic</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves a prefetch path element which can be used to create a graph for fetch prefetch logic</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves a prefetch path element which can be used to create a graph for fetch prefetch logic</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves a prefetch path element which can be used to create a graph for fetch prefetch logic</summary>
		public static IPrefetchPathElement2 PrefetchPathScannedDocument
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScannedDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("ScannedDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScannedDocumentEntity, 0, null, null, null, null, "ScannedDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets the customproperties of this instance</summary>
		/// <remarks>WARNING: should only be used for low-level field querying for example and should not be used to get the value for a property mapped onto a field</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewAbbyyResultEntity.CustomProperties;}
		}

		/// <summary> Gets the FieldsCustomProperties of this entity</summary>
		/// <remarks>WARNING: should only be used for low-level field querying for example and should not be used to get the value for a property mapped onto a field</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the fieldscustomproperties of this instance</summary>
		/// <remarks>WARNING: should only be used for low-level field querying for example and should not be used to get the value for a property mapped onto a field</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewAbbyyResultEntity.FieldsCustomProperties;}
		}

		/// <summary> The CarCancelled property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.Byte CarCancelled
		{
			// The getter reads the field's current value and casts it to Byte. The value comes
			// from GetValue with the second argument true.
			get { return (System.Byte)GetValue((int)CrewAbbyyResultFieldIndex.CarCancelled, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarCancelled, value); }
		}

		/// <summary> The CarComments property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarComments
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarComments, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarComments, value); }
		}

		/// <summary> The CarCreatedBy property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarCreatedBy, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarCreatedBy, value); }
		}

		/// <summary> The CarCreatedOn property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CarCreatedOn
		{
			// The second argument is false for the nullable dates, so CarCreatedOn and
			// CarUpdatedOn can return null when the column has no value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewAbbyyResultFieldIndex.CarCreatedOn, false); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarCreatedOn, value); }
		}

		/// <summary> The CarDocdata property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarDocdata
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarDocdata, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarDocdata, value); }
		}

		/// <summary> The CarErrmsg property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarErrmsg
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarErrmsg, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarErrmsg, value); }
		}

		/// <summary> The CarId property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarId
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarId, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarId, value); }
		}

		/// <summary> The CarStatus property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarStatus
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarStatus, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarStatus, value); }
		}

		/// <summary> The CarUpdatedBy property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CarUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CarUpdatedBy, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarUpdatedBy, value); }
		}

		/// <summary> The CarUpdatedOn property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CarUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewAbbyyResultFieldIndex.CarUpdatedOn, false); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CarUpdatedOn, value); }
		}

		/// <summary> The CasId property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CasId
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CasId, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CasId, value); }
		}

		/// <summary> The CrdId property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CrdId, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CrdId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.CrwId, value); }
		}

		/// <summary> The DocId property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.DocId, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.DocId, value); }
		}

		/// <summary> The DspId property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.String DspId
		{
			get { return (System.String)GetValue((int)CrewAbbyyResultFieldIndex.DspId, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.DspId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAbbyyResult<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is read from the current field value through GetValue with the second
			// argument true.
			get { return (System.Guid)GetValue((int)CrewAbbyyResultFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAbbyyResultFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyyProcessedEntity' which has a one-to-many/m:n relation with this entity, using persistence information. </summary>
		[TypeContainedAttribute(typeof(CrewAbbyyProcessedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyProcessedEntity> CrewAbbyyProcesseds
		{
			// The collection is created on first read, so reading this property never returns
			// null. It also makes HasPopulatedMemberEntityCollections true from then on.
			get { return GetOrCreateEntityCollection<CrewAbbyyProcessedEntity, CrewAbbyyProcessedEntityFactory>("CrewAbbyyResult", true, false, ref _crewAbbyyProcesseds); }
		}
		/// <summary> Gets / sets related entity of type 'CrewAbbyySentEntity' which has a to-1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CrewAbbyySentEntity CrewAbbyySent
		{
			get	{ return _crewAbbyySent; }
			// During deserialization the sync is set up directly, without
			// SetSingleRelatedEntityNavigator. This is the path the deserialization constructor
			// uses for the reference it reads back, and it keeps the reverse collection on the
			// related side unchanged while the graph is still being rebuilt.
			set { if(IsDeserializing)
				{
					SetupSyncCrewAbbyySent(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step: this entity
					// is added to or removed from the related entity's "CrewAbbyyResults"
					// collection, and the foreign key follows the assigned value. Assigning null
					// unlinks the entity.
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyResults", "CrewAbbyySent", _crewAbbyySent, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentEntity' which has a to-1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get	{ return _crewDocument; }
			set { if(IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyResults", "CrewDocument", _crewDocument, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity' which has a to-1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get	{ return _crewDocumentType; }
			set { if(IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyResults", "CrewDocumentType", _crewDocumentType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a to-1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set { if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyResults", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ScannedDocumentEntity' which has a to-1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual ScannedDocumentEntity ScannedDocument
		{
			get	{ return _scannedDocument; }
			set { if(IsDeserializing)
				{
					SetupSyncScannedDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyResults", "ScannedDocument", _scannedDocument, true);
				}
			}
		}

		/// <summary> Returns the hierarchy type this entity is in, which can be either not in a hierarchy at all (None), the root of a hierarchy of a type (TargetPerEntity), or in a hierarchy of a type but is not the 
		/// root of that hierarchy (TargetPerEntityHierarchy)</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy, so it is never treated as a subtype, and
			// its type value is its own.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		

		/// <summary> Returns true if this entity instance is part of a type hierarchy and is in fact a subtype (so not the root entity of a hierarchy) </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity; }
		}

		/// <summary>Called after initialization has completed in the constructor of this instance via any constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Fires when IsValidEntity is changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets the IsValidEntity property.</summary>
		public bool IsValidEntity
		{
			// ValidationChanged fires only when the value actually changes. Setting the same value
			// twice raises it once, and setting it to its current value raises nothing.
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if(ValidationChanged != null) {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		///  Can be used to try validating the whole data of the current entity, Will not actually save and not start the save logic.
		///  But perform the same thing, ignoring save flag.
		/// </summary>
		/// <returns>true if the entity has no field errors; otherwise, false.</returns>
		public bool ValidateThis()
		{
			// Every rule in _validationRules runs. A rule that returns null or an empty string
			// records nothing. Errors that are already recorded stay in
			// DataErrorInfoErrorsPerField and still count in the result below. With no rules
			// registered, the result depends only on errors set earlier, for example through
			// SetRelatedEntityFieldError.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();

				if (!String.IsNullOrEmpty(result))
				{
					// The field error is recorded under the rule's key, and PropertyChanged is
					// raised for that same key so that bound consumers show the message.
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// A null error map and an empty one both count as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		/// <summary>
		/// Fills the audit columns by matching field names on their suffix, not by their exact
		/// names. Any field whose name ends in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn"
		/// is affected, so a new field with one of those endings is stamped too. Created fields are
		/// set only while the entity is new. Updated fields are set on every save, including the
		/// first.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every call, so a locator with no IContextUserService
			// registered makes the save fail here.
			var svc = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				//only applies to new ones
				if (IsNew == true)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept. A new
						// row therefore keeps whatever CarCreatedBy the caller set, or null.
						if (svc.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = svc.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CarCreatedOn and
						// CarUpdatedOn therefore depend on the clock and time zone of the machine
						// doing the save.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = svc.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}

			}
		}


		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields for every later save of this instance
		/// until the flag is cleared again. Validation and key generation still run.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>Called before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Callers that need to write their own audit values set ByPassAutoAuditing first.
            // Otherwise the values are overwritten here on every save.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
			

			//always check
			if (ValidateThis() == false)
				{
					var errors = new StringBuilder();

					if (DataErrorInfoErrorsPerField != null)
					{
						foreach (var error in DataErrorInfoErrorsPerField)
						{
							errors.Append(Environment.NewLine);
							errors.Append(error.Value);
						}
					}

	
					throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
				}



			//auto primary key gen
			if (IsNew == true)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (gen.IsEvraToStandardIdentifier(this) == true)
							{
								// This runs after validation, so a generated key is never checked
								// by the rules in _validationRules.
								var nextKey = gen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextKey;
							}
						}
					}
				}
			}

		}


		/// <summary>
		/// Records an error for a field from outside the entity. Because ValidateThis counts every
		/// recorded error, an error set here also blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			// Sets the error info for the field
			SetEntityFieldError(fieldname, result, false);
			// Raises PropertyChanged for the field so bound consumers pick up the error
            this.OnPropertyChanged(fieldname);
        }
		/// <summary>
		/// Type-safe member names for the entity. 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the cases in SetRelatedEntityProperty, GetRelationsForField
			/// and GetRelatedData. Renaming one side alone breaks the lookups by name.
			/// </summary>
			public static readonly string CrewAbbyySent = "CrewAbbyySent";
			public static readonly string CrewDocument = "CrewDocument";
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string ScannedDocument = "ScannedDocument";
			public static readonly string CrewAbbyyProcesseds = "CrewAbbyyProcesseds";
		}
	}
}
