using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EUMRVVoyageDetail'.<br/><br/></summary>
	[Serializable]
	public partial class EUMRVVoyageDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Related entities are cached here so the navigators can hand them back without a fetch;
		/// each one is kept in step with its foreign key field(s) through the SetupSync and
		/// DesetupSync pairs below.
		/// </summary>
		private CharterEntity _charter;
		private EUMRVVoyageHeaderEntity _eUMRVVoyageHeader;
		private PortEntity _port;
		/// <summary>
		/// Second port reference, bound to EvdDestPort, while _port is bound to EvdArrivalPort.
		/// Both have the type PortEntity, so the field name alone decides which foreign key is kept
		/// in step.
		/// </summary>
		private PortEntity _port1;
		private VesselEntity _vessel;
		/// <summary>
		/// A 1:1 reference bound to the composite key PosId plus VesId, not to a single column.
		/// </summary>
		private PoslistEntity _poslists;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity. It changes only through that setter, so
		/// ValidationChanged is raised on each real change.
		/// </summary>
		private bool _isValid;
		#region Statics

		static EUMRVVoyageDetailEntity()
		{
			// The custom property tables are static and shared by every instance. They are built
			// once, before any instance can ask for them.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>
		/// Map from field name to rule. A rule returns a non-empty message when the field is
		/// invalid and null or empty when it passes. ValidateThis runs the rules in dictionary
		/// order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 
		

		/// <summary>CTor</summary>
		public EUMRVVoyageDetailEntity() : base("EUMRVVoyageDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object.</param>
		/// <remarks>Only used internally for entity factories.</remarks>
		public EUMRVVoyageDetailEntity(IEntityFields2 fields) : base("EUMRVVoyageDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EUMRVVoyageDetailEntity</param>
		public EUMRVVoyageDetailEntity(IValidator validator) : base("EUMRVVoyageDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="evdId">PK value for EUMRVVoyageDetail which data should be fetched into this EUMRVVoyageDetail object</param>
		public EUMRVVoyageDetailEntity(System.String evdId) : base("EUMRVVoyageDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the primary key after InitClassEmpty means the fields object already exists.
			// The entity still counts as new until it is fetched.
			this.EvdId = evdId;
		}

		/// <summary>CTor</summary>
		/// <param name="evdId">PK value for EUMRVVoyageDetail which data should be fetched into this EUMRVVoyageDetail object</param>
		/// <param name="validator">The custom validator object for this EUMRVVoyageDetailEntity</param>
		public EUMRVVoyageDetailEntity(System.String evdId, IValidator validator) : base("EUMRVVoyageDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EvdId = evdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVVoyageDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is built again here so a deserialized instance has a dictionary to
			// enumerate.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not written into SerializationInfo
			// by GetObjectData. Reading them here would look for keys that are not there, so this
			// block must check the same condition as GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_charter = (CharterEntity)info.GetValue("_charter", typeof(CharterEntity));
				if(_charter!=null)
				{
					// Each restored related entity is subscribed to AfterSave again, because event
					// subscriptions do not survive binary serialization.
					_charter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eUMRVVoyageHeader = (EUMRVVoyageHeaderEntity)info.GetValue("_eUMRVVoyageHeader", typeof(EUMRVVoyageHeaderEntity));
				if(_eUMRVVoyageHeader!=null)
				{
					_eUMRVVoyageHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
				if(_port1!=null)
				{
					_port1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_poslists = (PoslistEntity)info.GetValue("_poslists", typeof(PoslistEntity));
				if(_poslists!=null)
				{
					_poslists.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all six references are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key field was set directly. The cached related entity no longer matches,
			// so it is detached. resetFKFields is false because the caller's new key value must
			// stay as it is.
			switch((EUMRVVoyageDetailFieldIndex)fieldIndex)
			{
				case EUMRVVoyageDetailFieldIndex.EvdArrivalPort:
					DesetupSyncPort(true, false);
					break;
				case EUMRVVoyageDetailFieldIndex.EvdCharterId:
					DesetupSyncCharter(true, false);
					break;
				case EUMRVVoyageDetailFieldIndex.EvdDestPort:
					DesetupSyncPort1(true, false);
					break;
				case EUMRVVoyageDetailFieldIndex.EvhId:
					DesetupSyncEUMRVVoyageHeader(true, false);
					break;
				case EUMRVVoyageDetailFieldIndex.PosId:
					DesetupSyncPoslists(true, false);
					break;
				case EUMRVVoyageDetailFieldIndex.VesId:
					// VesId is part of both the Vessel key and the composite Poslists key.
					// Changing it detaches both references. If one were left attached, it would
					// point at a row the key no longer names.
					DesetupSyncPoslists(true, false);
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys go to the base class, which handles the
				// non-relational case.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Charter":
					this.Charter = (CharterEntity)entity;
					break;
				case "EUMRVVoyageHeader":
					this.EUMRVVoyageHeader = (EUMRVVoyageHeaderEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port1":
					this.Port1 = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Poslists":
					this.Poslists = (PoslistEntity)entity;
					break;
				default:
					// Unknown names go to the partial hook, so hand-written relations can be wired
					// in without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Unknown field names give an empty collection, not an exception.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the specified field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// The case labels must match the navigator property names exactly. The PrefetchPath
			// properties index the result at [0] and would fail on an empty collection.
			switch(fieldName)
			{
				case "Charter":
					toReturn.Add(Relations.CharterEntityUsingEvdCharterId);
					break;
				case "EUMRVVoyageHeader":
					toReturn.Add(Relations.EUMRVVoyageHeaderEntityUsingEvhId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingEvdArrivalPort);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingEvdDestPort);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "Poslists":
					// This is the only relation with two key columns, PosId and VesId.
					toReturn.Add(Relations.PoslistEntityUsingPosIdVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will check if the entity has a single sided / one way relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to test, or null to check if the entity has any relation.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// No one-way relations are declared on this type, so every name, including null
			// (mapped to empty), falls through to the base class check.
			switch(propertyName != null ? propertyName : string.Empty)
			{
				default:
					numberOfOneWayRelations = base.CheckOneWayRelations(propertyName) ? 1 : 0;
					break;
			}
			return (numberOfOneWayRelations > 0);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Called from the other side of a relation when it adopts this entity. The same field
			// names as SetRelatedEntityProperty are expected.
			switch(fieldName)
			{
				case "Charter":
					SetupSyncCharter(relatedEntity);
					break;
				case "EUMRVVoyageHeader":
					SetupSyncEUMRVVoyageHeader(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Poslists":
					SetupSyncPoslists(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity (n:1) side</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The other side started the unlink. signalRelatedEntity is false so it is not called
			// back, which would recurse. The foreign key fields are reset because the link is
			// gone.
			switch(fieldName)
			{
				case "Charter":
					DesetupSyncCharter(false, true);
					break;
				case "EUMRVVoyageHeader":
					DesetupSyncEUMRVVoyageHeader(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Poslists":
					DesetupSyncPoslists(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity references through 1:n relations, so entity which will have to be saved after this entity because this entity depends on them.
		/// If there are cyclic depdenencies in the list, entities are included which are currently not supported</summary>
		/// <returns>List with references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities need to be saved after this one, because this entity sits only
			// on the many or dependent side of its relations.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity references through n:1 relations. (e.g. this.FKRID -> Entity.PKID), so entities this entity depends on.
		/// If there are cyclic depdenencies in the list, entities are included which are currently not supported</summary>
		/// <returns>List with references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All six references are parents whose keys this row stores, so they must be saved
			// first. Null references are skipped.
			var toReturn = new List<IEntity2>();
			if(_charter!=null)
			{
				toReturn.Add(_charter);
			}
			if(_eUMRVVoyageHeader!=null)
			{
				toReturn.Add(_eUMRVVoyageHeader);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_port1!=null)
			{
				toReturn.Add(_port1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_poslists!=null)
			{
				toReturn.Add(_poslists);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections this Entity references through 1:n relations.
		/// If there are cyclic depdenencies in the list, entities are included which are currently not supported</summary>
		/// <returns>List with references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no member collections.
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity using the .NET binary serialization to the serialization info object passed in</summary>
		/// <param name="info">Serialization info object to add serialized data to</param>
		/// <param name="context">the serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null references. The related graph is then
				// not carried along with a row that is about to go.
				info.AddValue("_charter", (!this.MarkedForDeletion?_charter:null));
				info.AddValue("_eUMRVVoyageHeader", (!this.MarkedForDeletion?_eUMRVVoyageHeader:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_poslists", (!this.MarkedForDeletion?_poslists:null));
			}
			// The base call comes last and always runs, whatever the optimization setting. It
			// writes the field values themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a new IPredicateExpression instance which will hold the necessary predicates to filter this entity instance
		/// as a unique instance in a set of EUMRVVoyageDetail objects ('unique constructor filter')</summary>
		/// <returns>IPredicateExpression instance</returns>
		/// <remarks>
		/// Used for generic entity collection instance re-fetch functionality</remarks>
		public IPredicateExpression ConstructFilterForUCPosIdVesId()
		{
			var filter = new PredicateExpression();
			filter.Add(EUMRVVoyageDetailFields.PosId == this.Fields.GetCurrentValue((int)EUMRVVoyageDetailFieldIndex.PosId));
			filter.Add(EUMRVVoyageDetailFields.VesId == this.Fields.GetCurrentValue((int)EUMRVVoyageDetailFieldIndex.VesId));
			return filter;
		}

		/// <summary>Gets the relations of this entity with other entities.</summary>
		/// <returns>A list with IEntityRelation objects, which represent the relations of this entity with other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVVoyageDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a relation bucket with the predicate to fetch the related entity of type 'CharterEntity' stored in property 'Charter'.
		/// The relation used is: EUMRVVoyageDetail.EvdCharterId - (m:1) - Charter.ChtId</summary>
		/// <returns>A filled in RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCharter()
		{
			var bucket = new RelationPredicateBucket();
			// Each bucket compares against the current foreign key value. When the key is null,
			// the predicate compares with null, and the fetch finds the parent only if the ORM
			// maps that to an IS NULL test.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.ChtId, null, ComparisonOperator.Equal, this.EvdCharterId));
			return bucket;
		}
		
		/// <summary>Creates a relation bucket with the predicate to fetch the related entity of type 'EUMRVVoyageHeaderEntity' stored in property 'EUMRVVoyageHeader'.
		/// The relation used is: EUMRVVoyageDetail.EvhId - (m:1) - EUMRVVoyageHeader.EvhId</summary>
		/// <returns>A filled in RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVoyageHeader()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVVoyageHeaderFields.EvhId, null, ComparisonOperator.Equal, this.EvhId));
			return bucket;
		}
		
		/// <summary>Creates a relation bucket with the predicate to fetch the related entity of type 'PortEntity' stored in property 'Port'.
		/// The relation used is: EUMRVVoyageDetail.EvdArrivalPort - (m:1) - Port.PrtId</summary>
		/// <returns>A filled in RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EvdArrivalPort));
			return bucket;
		}
		
		/// <summary>Creates a relation bucket with the predicate to fetch the related entity of type 'PortEntity' stored in property 'Port1'.
		/// The relation used is: EUMRVVoyageDetail.EvdDestPort - (m:1) - Port.PrtId</summary>
		/// <returns>A filled in RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EvdDestPort));
			return bucket;
		}
		
		/// <summary>Creates a relation bucket with the predicate to fetch the related entity of type 'VesselEntity' stored in property 'Vessel'.
		/// The relation used is: EUMRVVoyageDetail.VesId - (m:1) - Vessel.VesId</summary>
		/// <returns>A filled in RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a relation bucket with the predicates to fetch the related entity of type 'PoslistEntity' stored in property 'Poslists'.
		/// The relation used is: EUMRVVoyageDetail.PosId,EUMRVVoyageDetail.VesId - (1:1) - Poslist.PosId,Poslist.VesId</summary>
		/// <returns>A filled in RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslists()
		{
			var bucket = new RelationPredicateBucket();
			// Both columns are needed. PosId alone does not identify a Poslist row under this
			// relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the entity factory for this entity.</summary>
		/// <returns>The entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls reuse one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageDetailEntityFactory));
		}

		/// <summary>Adds the member collections which are not marked as NonSerialized to collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from queue the member collections which are not marked as NonSerialized.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated non-serialized member collections.</summary>
		/// <returns>true if there are member collections which aren't serialized.</returns>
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

		/// <summary>Gets all related data objects, stored in member variables by name. Also performs a recursive walk down the object graph if the related entity supports that. Doesn't
		/// recurse down relations in which entities of this type are on the 'one' side.</summary>
		/// <returns>Dictionary with per member variable name a reference</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null references are still added under their names, so callers always see all six
			// keys.
			toReturn.Add("Charter", _charter);
			toReturn.Add("EUMRVVoyageHeader", _eUMRVVoyageHeader);
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Poslists", _poslists);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes all hashtables for the entity type specific custom properties, per field and entity property.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. Lookups by field name then find an
			// entry instead of missing the key. The names must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdActivityType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorCo2EmisPerTranspWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorCo2EmisPerTranspWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorCo2EmisPerTranspWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorCo2EmissionPerDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorFuelConsPerDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorFuelConsPerTranspWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorFuelConsPerTranspWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorFuelConsPerTranspWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorHshfoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorHshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorLngconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorLngemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorLshfoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorLshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorMdoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorMdoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorMgoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorMgoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorTransportWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorTransportWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAnchorTransportWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdArrivalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdArrivalPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdAtBerth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdBallast", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdBreakOrAnchorHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCargoCarriedInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCargoCarriedInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCargoCarriedInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCargoDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCharterId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCo2EmisPerTranspWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCo2EmisPerTranspWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCo2EmisPerTranspWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCo2EmissionPerDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdDepartureDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdDestPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdDistTravelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdFuelConsPerDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdFuelConsPerTranspWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdFuelConsPerTranspWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdFuelConsPerTranspWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdHshfoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdHshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdLngconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdLngemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdLshfoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdLshfoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdMdoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdMdoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdMgoconsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdMgoemission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdTimeAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdTransportWorkInM3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdTransportWorkInMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdTransportWorkInPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _charter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCharter(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach the old charter: unsubscribe its change handler and, if asked, signal it and
			// reset EvdCharterId. The reference is cleared afterwards, so the base helper still
			// sees the old instance.
			this.PerformDesetupSyncRelatedEntity( _charter, new PropertyChangedEventHandler( OnCharterPropertyChanged ), "Charter", RelationClasses.StaticEUMRVVoyageDetailRelations.CharterEntityUsingEvdCharterIdStatic, true, signalRelatedEntity, "EUMRVVoyageDetail", resetFKFields, new int[] { (int)EUMRVVoyageDetailFieldIndex.EvdCharterId } );		
			_charter = null;
		}

		/// <summary>setups the sync logic for member _charter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCharter(IEntityCore relatedEntity)
		{
			// The reference is compared, not the key. Assigning the same instance again does
			// nothing, and there is no redundant detach and reattach.
			if(_charter!=relatedEntity)
			{		
				// Detach the old charter with signal and foreign key reset before storing the new
				// one. Otherwise the previous parent would keep this entity in its collection.
				DesetupSyncCharter(true, true);
				_charter = (CharterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _charter, new PropertyChangedEventHandler( OnCharterPropertyChanged ), "Charter", RelationClasses.StaticEUMRVVoyageDetailRelations.CharterEntityUsingEvdCharterIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCharterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No charter property is mirrored into this entity, so every notification is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _eUMRVVoyageHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEUMRVVoyageHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Reverse navigator name on the header side. It must match the property name on
			// EUMRVVoyageHeaderEntity for the signal to reach it.
			this.PerformDesetupSyncRelatedEntity( _eUMRVVoyageHeader, new PropertyChangedEventHandler( OnEUMRVVoyageHeaderPropertyChanged ), "EUMRVVoyageHeader", RelationClasses.StaticEUMRVVoyageDetailRelations.EUMRVVoyageHeaderEntityUsingEvhIdStatic, true, signalRelatedEntity, "EUMRVVoyageDetails", resetFKFields, new int[] { (int)EUMRVVoyageDetailFieldIndex.EvhId } );		
			_eUMRVVoyageHeader = null;
		}

		/// <summary>setups the sync logic for member _eUMRVVoyageHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVVoyageHeader(IEntityCore relatedEntity)
		{
			if(_eUMRVVoyageHeader!=relatedEntity)
			{		
				DesetupSyncEUMRVVoyageHeader(true, true);
				_eUMRVVoyageHeader = (EUMRVVoyageHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eUMRVVoyageHeader, new PropertyChangedEventHandler( OnEUMRVVoyageHeaderPropertyChanged ), "EUMRVVoyageHeader", RelationClasses.StaticEUMRVVoyageDetailRelations.EUMRVVoyageHeaderEntityUsingEvhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEUMRVVoyageHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", RelationClasses.StaticEUMRVVoyageDetailRelations.PortEntityUsingEvdArrivalPortStatic, true, signalRelatedEntity, "EUMRVVoyageDetails", resetFKFields, new int[] { (int)EUMRVVoyageDetailFieldIndex.EvdArrivalPort } );		
			_port = null;
		}

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", RelationClasses.StaticEUMRVVoyageDetailRelations.PortEntityUsingEvdArrivalPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _port1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name on PortEntity for the destination relation is given
			// exactly as written, and it differs from the arrival relation's name. Both strings
			// must match PortEntity's property names.
			this.PerformDesetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", RelationClasses.StaticEUMRVVoyageDetailRelations.PortEntityUsingEvdDestPortStatic, true, signalRelatedEntity, "EumrvvoyageDetails1", resetFKFields, new int[] { (int)EUMRVVoyageDetailFieldIndex.EvdDestPort } );		
			_port1 = null;
		}

		/// <summary>setups the sync logic for member _port1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			if(_port1!=relatedEntity)
			{		
				DesetupSyncPort1(true, true);
				_port1 = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", RelationClasses.StaticEUMRVVoyageDetailRelations.PortEntityUsingEvdDestPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPort1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", RelationClasses.StaticEUMRVVoyageDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVVoyageDetails", resetFKFields, new int[] { (int)EUMRVVoyageDetailFieldIndex.VesId } );		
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
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", RelationClasses.StaticEUMRVVoyageDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _poslists</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPoslists(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the Poslist resets both key columns, PosId and VesId. Because VesId is
			// shared with the Vessel relation, resetting it here also affects the vessel key.
			this.PerformDesetupSyncRelatedEntity( _poslists, new PropertyChangedEventHandler( OnPoslistsPropertyChanged ), "Poslists", RelationClasses.StaticEUMRVVoyageDetailRelations.PoslistEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "EUMRVVoyageDetail", resetFKFields, new int[] { (int)EUMRVVoyageDetailFieldIndex.PosId, (int)EUMRVVoyageDetailFieldIndex.VesId } );		
			_poslists = null;
		}

		/// <summary>setups the sync logic for member _poslists</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPoslists(IEntityCore relatedEntity)
		{
			if(_poslists!=relatedEntity)
			{		
				DesetupSyncPoslists(true, true);
				_poslists = (PoslistEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _poslists, new PropertyChangedEventHandler( OnPoslistsPropertyChanged ), "Poslists", RelationClasses.StaticEUMRVVoyageDetailRelations.PoslistEntityUsingPosIdVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPoslistsPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVVoyageDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// A supplied fields object, from the factory path, is used as it is. Otherwise a fresh
			// empty set is created.
			this.Fields = fields ?? this.CreateFields();
			Validator = validator;

			// Members are set up after Fields and Validator are assigned, because injection and
			// the hook may read them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EUMRVVoyageDetailRelations Relations
		{
			// A new relations object is created on every access. Holding on to one is not
			// required.
			get	{ return new EUMRVVoyageDetailRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Charter' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used for prefetching the related entity(ies).</returns> 
		public static IPrefetchPathElement2 PrefetchPathCharter
		{
			get
			{
				// Element [0] assumes GetRelationsForField("Charter") returns exactly one
				// relation. Renaming the case label would throw here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))), (IEntityRelation)GetRelationsForField("Charter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EUMRVVoyageHeader' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used for prefetching the related entity(ies).</returns> 
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageHeader
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, 0, null, null, null, null, "EUMRVVoyageHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used for prefetching the related entity(ies).</returns> 
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Port1' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used for prefetching the related entity(ies).</returns> 
		public static IPrefetchPathElement2 PrefetchPathPort1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used for prefetching the related entity(ies).</returns> 
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Poslists' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used for prefetching the related entity(ies).</returns> 
		public static IPrefetchPathElement2 PrefetchPathPoslists
		{
			get
			{
				// Poslists is declared OneToOne, unlike the other many-to-one paths. The related
				// collection holds at most one entity per detail.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary>Partial Method stub, partial definition is in generated code and not generated if the doc shouldn't un-/overwritten</summary>
		partial void OnInitClassMembersComplete();	
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EUMRVVoyageDetailEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The outer dictionary has as key the fieldname, the inner custom properties per field (name/value)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EUMRVVoyageDetailEntity.FieldsCustomProperties; }
		}

		/// <summary>The EvdActivityType property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdActivityType
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdActivityType, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdActivityType, value, true); }
		}

		/// <summary>The EvdAnchorCo2EmisPerTranspWorkInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorCo2EmisPerTranspWorkInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInM3, value, true); }
		}

		/// <summary>The EvdAnchorCo2EmisPerTranspWorkInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorCo2EmisPerTranspWorkInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInMt, value, true); }
		}

		/// <summary>The EvdAnchorCo2EmisPerTranspWorkInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorCo2EmisPerTranspWorkInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInPax, value, true); }
		}

		/// <summary>The EvdAnchorCo2EmissionPerDistance property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorCo2EmissionPerDistance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmissionPerDistance, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmissionPerDistance, value, true); }
		}

		/// <summary>The EvdAnchorDistance property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorDistance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorDistance, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorDistance, value, true); }
		}

		/// <summary>The EvdAnchorFuelConsPerDistance property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorFuelConsPerDistance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerDistance, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerDistance, value, true); }
		}

		/// <summary>The EvdAnchorFuelConsPerTranspWorkInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorFuelConsPerTranspWorkInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInM3, value, true); }
		}

		/// <summary>The EvdAnchorFuelConsPerTranspWorkInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorFuelConsPerTranspWorkInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInMt, value, true); }
		}

		/// <summary>The EvdAnchorFuelConsPerTranspWorkInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorFuelConsPerTranspWorkInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInPax, value, true); }
		}

		/// <summary>The EvdAnchorHshfoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorHshfoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoconsumption, value, true); }
		}

		/// <summary>The EvdAnchorHshfoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorHshfoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoemission, value, true); }
		}

		/// <summary>The EvdAnchorLngconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorLngconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLngconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLngconsumption, value, true); }
		}

		/// <summary>The EvdAnchorLngemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorLngemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLngemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLngemission, value, true); }
		}

		/// <summary>The EvdAnchorLshfoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorLshfoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoconsumption, value, true); }
		}

		/// <summary>The EvdAnchorLshfoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorLshfoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoemission, value, true); }
		}

		/// <summary>The EvdAnchorMdoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorMdoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMdoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMdoconsumption, value, true); }
		}

		/// <summary>The EvdAnchorMdoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorMdoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMdoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMdoemission, value, true); }
		}

		/// <summary>The EvdAnchorMgoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorMgoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMgoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMgoconsumption, value, true); }
		}

		/// <summary>The EvdAnchorMgoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorMgoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMgoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorMgoemission, value, true); }
		}

		/// <summary>The EvdAnchorTransportWorkInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorTransportWorkInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInM3, value, true); }
		}

		/// <summary>The EvdAnchorTransportWorkInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorTransportWorkInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInMt, value, true); }
		}

		/// <summary>The EvdAnchorTransportWorkInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdAnchorTransportWorkInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInPax, value, true); }
		}

		/// <summary>The EvdArrivalDate property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EvdArrivalDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdArrivalDate, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdArrivalDate, value, true); }
		}

		/// <summary>The EvdArrivalPort property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdArrivalPort
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdArrivalPort, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdArrivalPort, value, true); }
		}

		/// <summary>The EvdAtBerth property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.Boolean EvdAtBerth
		{
			get { return (System.Boolean)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdAtBerth, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdAtBerth, value, true); }
		}

		/// <summary>The EvdBallast property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdBallast
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdBallast, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdBallast, value, true); }
		}

		/// <summary>The EvdBreakOrAnchorHrs property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdBreakOrAnchorHrs
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdBreakOrAnchorHrs, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdBreakOrAnchorHrs, value, true); }
		}

		/// <summary>The EvdCargoCarriedInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCargoCarriedInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInM3, value, true); }
		}

		/// <summary>The EvdCargoCarriedInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCargoCarriedInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInMt, value, true); }
		}

		/// <summary>The EvdCargoCarriedInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCargoCarriedInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInPax, value, true); }
		}

		/// <summary>The EvdCargoDescription property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdCargoDescription
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoDescription, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCargoDescription, value, true); }
		}

		/// <summary>The EvdCharterId property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdCharterId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCharterId, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCharterId, value, true); }
		}

		/// <summary>The EvdCo2EmisPerTranspWorkInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCo2EmisPerTranspWorkInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInM3, value, true); }
		}

		/// <summary>The EvdCo2EmisPerTranspWorkInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCo2EmisPerTranspWorkInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInMt, value, true); }
		}

		/// <summary>The EvdCo2EmisPerTranspWorkInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCo2EmisPerTranspWorkInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInPax, value, true); }
		}

		/// <summary>The EvdCo2EmissionPerDistance property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdCo2EmissionPerDistance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmissionPerDistance, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCo2EmissionPerDistance, value, true); }
		}

		/// <summary>The EvdCreatedBy property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCreatedBy, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCreatedBy, value, true); }
		}

		/// <summary>The EvdCreatedOn property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.DateTime EvdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdCreatedOn, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdCreatedOn, value, true); }
		}

		/// <summary>The EvdDeleted property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.Boolean EvdDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdDeleted, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdDeleted, value, true); }
		}

		/// <summary>The EvdDepartureDate property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EvdDepartureDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdDepartureDate, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdDepartureDate, value, true); }
		}

		/// <summary>The EvdDestPort property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdDestPort
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdDestPort, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdDestPort, value, true); }
		}

		/// <summary>The EvdDistTravelled property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdDistTravelled
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdDistTravelled, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdDistTravelled, value, true); }
		}

		/// <summary>The EvdFuelConsPerDistance property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdFuelConsPerDistance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerDistance, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerDistance, value, true); }
		}

		/// <summary>The EvdFuelConsPerTranspWorkInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdFuelConsPerTranspWorkInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInM3, value, true); }
		}

		/// <summary>The EvdFuelConsPerTranspWorkInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdFuelConsPerTranspWorkInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInMt, value, true); }
		}

		/// <summary>The EvdFuelConsPerTranspWorkInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdFuelConsPerTranspWorkInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInPax, value, true); }
		}

		/// <summary>The EvdHshfoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdHshfoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdHshfoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdHshfoconsumption, value, true); }
		}

		/// <summary>The EvdHshfoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdHshfoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdHshfoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdHshfoemission, value, true); }
		}

		/// <summary>The EvdId property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdId, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdId, value, true); }
		}

		/// <summary>The EvdLngconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdLngconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdLngconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdLngconsumption, value, true); }
		}

		/// <summary>The EvdLngemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdLngemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdLngemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdLngemission, value, true); }
		}

		/// <summary>The EvdLshfoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdLshfoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdLshfoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdLshfoconsumption, value, true); }
		}

		/// <summary>The EvdLshfoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdLshfoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdLshfoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdLshfoemission, value, true); }
		}

		/// <summary>The EvdMdoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdMdoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdMdoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdMdoconsumption, value, true); }
		}

		/// <summary>The EvdMdoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdMdoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdMdoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdMdoemission, value, true); }
		}

		/// <summary>The EvdMgoconsumption property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdMgoconsumption
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdMgoconsumption, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdMgoconsumption, value, true); }
		}

		/// <summary>The EvdMgoemission property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdMgoemission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdMgoemission, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdMgoemission, value, true); }
		}

		/// <summary>The EvdTimeAtSea property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdTimeAtSea
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdTimeAtSea, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdTimeAtSea, value, true); }
		}

		/// <summary>The EvdTransportWorkInM3 property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdTransportWorkInM3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInM3, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInM3, value, true); }
		}

		/// <summary>The EvdTransportWorkInMt property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdTransportWorkInMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInMt, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInMt, value, true); }
		}

		/// <summary>The EvdTransportWorkInPax property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EvdTransportWorkInPax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInPax, false); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInPax, value, true); }
		}

		/// <summary>The EvdUpdatedBy property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvdUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdUpdatedBy, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdUpdatedBy, value, true); }
		}

		/// <summary>The EvdUpdatedOn property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.DateTime EvdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVVoyageDetailFieldIndex.EvdUpdatedOn, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvdUpdatedOn, value, true); }
		}

		/// <summary>The EvhId property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String EvhId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.EvhId, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.EvhId, value, true); }
		}

		/// <summary>The PosId property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.PosId, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.PosId, value, true); }
		}

		/// <summary>The Rowguid property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVVoyageDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.Rowguid, value, true); }
		}

		/// <summary>The VesId property of the Entity EUMRVVoyageDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)EUMRVVoyageDetailFieldIndex.VesId, value, true); }
		}
		/// <summary>Gets / sets related entity of type 'CharterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CharterEntity Charter
		{
			get
			{
				return _charter;
			}
			set
			{
				// During deserialization the sync is wired directly. The navigator helper would
				// signal a graph that is only partly restored.
				if(this.IsDeserializing)
				{
					SetupSyncCharter(value);
				}
				else
				{
					// Outside deserialization the helper also updates the charter side under the
					// reverse name "EUMRVVoyageDetail" and the EvdCharterId foreign key.
					SetSingleRelatedEntityNavigator(value, "EUMRVVoyageDetail", "Charter", _charter, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EUMRVVoyageHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EUMRVVoyageHeaderEntity EUMRVVoyageHeader
		{
			get
			{
				return _eUMRVVoyageHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEUMRVVoyageHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVVoyageDetails", "EUMRVVoyageHeader", _eUMRVVoyageHeader, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get
			{
				return _port;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVVoyageDetails", "Port", _port, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PortEntity Port1
		{
			get
			{
				return _port1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort1(value);
				}
				else
				{
					// Uses the reverse name "EumrvvoyageDetails1" for the destination port,
					// matching DesetupSyncPort1.
					SetSingleRelatedEntityNavigator(value, "EumrvvoyageDetails1", "Port1", _port1, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVVoyageDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PoslistEntity Poslists
		{
			get
			{
				return _poslists;
			}
			set
			{
				// The 1:1 link is wired by hand, because the one-sided navigator helper does not
				// handle this relation.
				if(this.IsDeserializing)
				{
					SetupSyncPoslists(value);
					// take care of callbacks and two way relations
					CallSetRelatedEntityDuringDeserialization(value, "EUMRVVoyageDetail");
				}
				else
				{			
					if(value==null)
					{
						// Remembered before detaching, because DesetupSyncPoslists clears
						// _poslists. PropertyChanged is raised only when a reference was really
						// removed.
						bool alreadyPointed = _poslists != null;
						DesetupSyncPoslists(true, true);
						if(alreadyPointed)
						{
							OnPropertyChanged("Poslists");
						}
					}
					else
					{
						if(_poslists!=value)
						{
							// The Poslist side is told first so both ends point at each other.
							// SetupSyncPoslists then detaches any previous Poslist and stores this
							// one. Assigning the same instance again does nothing.
							value.SetRelatedEntity(this, "EUMRVVoyageDetail");
							SetupSyncPoslists(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is a part of, currently the value will always be HierarchyType.None as inheritance is not yet supported</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subtype or not, currently will always be false as there's no inheritance supported</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity instance as a ORMEntityType instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity; }}
		

		/// <summary>Performs any additional setup of the entity type after initialization is done.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		
		/// <summary>Raised when the validity of this entity changes</summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Reflects the most recent ValidateThis result. Setting it directly also raises
		/// ValidationChanged when the value changes.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty message. Errors
		/// are only added here, never cleared, so errors set earlier, including by
		/// SetRelatedEntityFieldError, still count against validity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var keyValueType in _validationRules)
			{
				string result = keyValueType.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key, and the change is announced for
					// that key. Bound views then refresh that field.
					this.SetEntityFieldError(keyValueType.Key, result,false);
					this.OnPropertyChanged(keyValueType.Key);
				}
			}

			// A null error map and an empty one both mean valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null  || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

        /// <summary>This method will set all the relevant Audit fields depending on the state of the object</summary>
		private void SetAuditFields()
		{
			// Resolved from the global service locator on every save, so a container must be
			// configured before saving.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and here those are
			// EvdCreatedBy, EvdCreatedOn, EvdUpdatedBy and EvdUpdatedOn.
			foreach (var fieldname in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				//Whilst inserting the user and date fields are udpated
				if (IsNew)
				{
					//We know that the CreatedBy field is a serverside untouchable field 
					if (fieldname.EndsWith("CreatedBy"))
					{
						//We take the value only if it has a value
						//We do not want to erase an incoming value that might be inserting data
						if (userService.GetCurrentUser().UserId != null)
						{
							// GetCurrentUser is called twice, once for the null check and once for
							// the value. The service must return the same user on both calls.
							this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					//We know that the Created date field is a serverside untouchable field 
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				//We know that the UpdatedBy field is a serverside untouchable field 
				if (fieldname.EndsWith("UpdatedBy"))
				{
                    //We take the value only if it has a value
                    //We do not want to erase an incoming value that might be inserting data
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        // The Updated fields are stamped on every save, inserts included. A new
                        // row therefore gets matching created and updated values.
                        this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
				}
				//We know that the Updated date field is a serverside untouchable field 
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

			}
		}


		/// <summary>
		/// Do not disable the server auditing this is a backup safegaurd
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }



		#region OnBeforeEntitySave

		/// <summary>
		/// The order matters. Audit fields are filled first so rules see the stamped values.
		/// Validation comes next so a rejected save throws before a primary key is generated. The
		/// key is generated last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever the caller assigned, and
			// a new row may reach validation with no creator or date set.
			if(! ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// An invalid entity throws, which aborts this entity's save inside the ORM's save
			// pipeline.
			if(!ValidateThis())
			{
				var dataErrors = new System.Text.StringBuilder();
				// Every recorded field error is listed, one per line, after the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var info in DataErrorInfoErrorsPerField)
					{
						dataErrors.Append(Environment.NewLine);
						dataErrors.Append(info.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataErrors,this);
			}
			// Keys are generated only for new rows. An existing row keeps its key.
			if (this.IsNew)
			{
				//Create PK if it is a EvraTo coded PK
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A caller-supplied key is kept. A key is generated only when the single
                        // primary key is a string and still null.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity type uses its standard
                            // identifiers. If it does not, the key stays null and the save goes
                            // ahead without one.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string pk = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
			}
			
		}



		#endregion

		/// <summary>
		/// Used for adhoc type of validation
		/// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error from outside the rule table and announces the change. The error
			// stays until it is cleared, and it makes the next ValidateThis report the entity as
			// invalid.
			SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Entity code
		
		/// <summary>
		/// Navigator property names as constants. They match the case labels in
		/// SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly String Charter = "Charter";
			public static readonly String EUMRVVoyageHeader = "EUMRVVoyageHeader";
			public static readonly String Port = "Port";
			public static readonly String Port1 = "Port1";
			public static readonly String Vessel = "Vessel";
			public static readonly String Poslists = "Poslists";
		}
        #endregion
	}
	
}
