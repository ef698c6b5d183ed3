using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <inheritdocs />
	[Serializable()]
	public class EnvmanGarbrecordEntity : CommonEntityBase
	{
		
		/// <summary>
		/// Writes the remark first and then sets the status key to Reopen. Changing EalIdStatus
		/// detaches a loaded EnvmanAttributeLookup through PerformDesyncSetupFKFieldChange. A null
		/// comment clears any earlier reopen remark.
		/// </summary>
		public void SetReopenStatusWithComment(string reopenComment)
		{
			this.EngReopenRemarks = reopenComment;
			// The stored status is the lookup key mapped from the Reopen enum value, so it must
			// match an EnvmanAttributeLookup id.
			this.EalIdStatus = Shared.Enumerations.EnumsHelper.GetKeyValue(Shared.Enumerations.Vessel.EnvironmentalStatus.Reopen);
		}

		private EnvironmentCategoryEntity _environmentCategory;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanGarbageDescriptionEntity _envmanGarbageDescription;
		private ENVMANLogbookSignOffDetailEntity _eNVMANLogbookSignOffDetail;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EnvironmentCategory</summary>
			public static readonly string EnvironmentCategory = "EnvironmentCategory";
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name EnvmanGarbageDescription</summary>
			public static readonly string EnvmanGarbageDescription = "EnvmanGarbageDescription";
			/// <summary>Member name ENVMANLogbookSignOffDetail</summary>
			public static readonly string ENVMANLogbookSignOffDetail = "ENVMANLogbookSignOffDetail";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}

		static EnvmanGarbrecordEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// A readonly field initializer, so every constructor, including the deserializing one,
        /// starts with an empty rule map.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <inheritdocs/>
		public EnvmanGarbrecordEntity():base("EnvmanGarbrecordEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <inheritdocs/>
		public EnvmanGarbrecordEntity(IEntityFields2 fields):base("EnvmanGarbrecordEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <inheritdocs/>
		public EnvmanGarbrecordEntity(IValidator validator):base("EnvmanGarbrecordEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <inheritdocs/>
		public EnvmanGarbrecordEntity(System.String engId):base("EnvmanGarbrecordEntity")
		{
			InitClassEmpty(null, null);
			this.EngId = engId;
		}

		/// <inheritdocs/>
		public EnvmanGarbrecordEntity(System.String engId, IValidator validator):base("EnvmanGarbrecordEntity")
		{
			InitClassEmpty(validator, null);
			this.EngId = engId;
		}

		/// <inheritdocs/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanGarbrecordEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set again because the deserializing constructor builds the entity without the normal
			// init path.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not in the stream, because
			// GetObjectData wrote them only in the same mode. Reading them here under Fast would
			// fail.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_environmentCategory = (EnvironmentCategoryEntity)info.GetValue("_environmentCategory", typeof(EnvironmentCategoryEntity));
				if(_environmentCategory!=null)
				{
					// The AfterSave handler is hooked again because event subscriptions are not
					// serialized.
					_environmentCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanGarbageDescription = (EnvmanGarbageDescriptionEntity)info.GetValue("_envmanGarbageDescription", typeof(EnvmanGarbageDescriptionEntity));
				if(_envmanGarbageDescription!=null)
				{
					_envmanGarbageDescription.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)info.GetValue("_eNVMANLogbookSignOffDetail", typeof(ENVMANLogbookSignOffDetailEntity));
				if(_eNVMANLogbookSignOffDetail!=null)
				{
					_eNVMANLogbookSignOffDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
						
				// Run only after all six references are restored, so the fix-up sees the whole
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdocs/>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field is written directly, the related entity object held for it
			// is dropped so the two cannot disagree. The key is kept (resetFKFields false), and
			// the related side is told to unlink (signal true).
			switch((EnvmanGarbrecordFieldIndex)fieldIndex)
			{
				case EnvmanGarbrecordFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case EnvmanGarbrecordFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanGarbrecordFieldIndex.EgdId:
					DesetupSyncEnvmanGarbageDescription(true, false);
					break;
				case EnvmanGarbrecordFieldIndex.EngCategory:
					DesetupSyncEnvironmentCategory(true, false);
					break;
				case EnvmanGarbrecordFieldIndex.LsdId:
					DesetupSyncENVMANLogbookSignOffDetail(true, false);
					break;
				case EnvmanGarbrecordFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <inheritdocs/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvironmentCategory":
					this.EnvironmentCategory = (EnvironmentCategoryEntity)entity;
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanGarbageDescription":
					this.EnvmanGarbageDescription = (EnvmanGarbageDescriptionEntity)entity;
					break;
				case "ENVMANLogbookSignOffDetail":
					this.ENVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdocs/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Returns an empty collection for an unknown name. The PrefetchPath properties index [0]
		/// and would throw if a name here stopped matching.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may change it without affecting
			// others.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvironmentCategory":
					toReturn.Add(EnvmanGarbrecordEntity.Relations.EnvironmentCategoryEntityUsingEngCategory);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(EnvmanGarbrecordEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "EnvmanGarbageDescription":
					toReturn.Add(EnvmanGarbrecordEntity.Relations.EnvmanGarbageDescriptionEntityUsingEgdId);
					break;
				case "ENVMANLogbookSignOffDetail":
					toReturn.Add(EnvmanGarbrecordEntity.Relations.ENVMANLogbookSignOffDetailEntityUsingLsdId);
					break;
				case "Vessel":
					toReturn.Add(EnvmanGarbrecordEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(EnvmanGarbrecordEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <inheritdocs/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <inheritdocs/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					SetupSyncEnvironmentCategory(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanGarbageDescription":
					SetupSyncEnvmanGarbageDescription(relatedEntity);
					break;
				case "ENVMANLogbookSignOffDetail":
					SetupSyncENVMANLogbookSignOffDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdocs/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					DesetupSyncEnvironmentCategory(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanGarbageDescription":
					DesetupSyncEnvmanGarbageDescription(false, true);
					break;
				case "ENVMANLogbookSignOffDetail":
					DesetupSyncENVMANLogbookSignOffDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <inheritdocs/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this record, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdocs/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All six related entities are ones this record points to, so they are reported as
			// dependent and are saved before this record in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_environmentCategory!=null)
			{
				toReturn.Add(_environmentCategory);
			}
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_envmanGarbageDescription!=null)
			{
				toReturn.Add(_envmanGarbageDescription);
			}
			if(_eNVMANLogbookSignOffDetail!=null)
			{
				toReturn.Add(_eNVMANLogbookSignOffDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}
		
		/// <inheritdocs/>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdocs/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so they
				// are not carried along with a deleted row.
				info.AddValue("_environmentCategory", (!this.MarkedForDeletion?_environmentCategory:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanGarbageDescription", (!this.MarkedForDeletion?_envmanGarbageDescription:null));
				info.AddValue("_eNVMANLogbookSignOffDetail", (!this.MarkedForDeletion?_eNVMANLogbookSignOffDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}

			// Base data is added after the related entities, in the same non-Fast condition that
			// the deserializing constructor checks when reading them back.
			base.GetObjectData(info, context);
		}
		
		/// <inheritdocs/>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanGarbrecordRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvironmentCategory' to this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which holds predicate expression objects which can be used to setup a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares against the current EngCategory; a null key yields an equal-to-null
			// predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EngCategory));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which holds predicate expression objects which can be used to setup a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanGarbageDescription' to this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which holds predicate expression objects which can be used to setup a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbageDescription()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanGarbageDescriptionFields.EgdId, null, ComparisonOperator.Equal, this.EgdId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ENVMANLogbookSignOffDetail' to this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which holds predicate expression objects which can be used to setup a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which holds predicate expression objects which can be used to setup a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetailsTemp' to this entity.</summary>
		/// <returns>An IRelationPredicateBucket instance which holds predicate expression objects which can be used to setup a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <inheritdocs/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory));
		}
		
		/// <inheritdocs/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdocs/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdocs/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne = false;
			return base.HasPopulatedMemberEntityCollections() || foundOne;
		}

		/// <inheritdocs/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <inheritdocs/>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvironmentCategory", _environmentCategory);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanGarbageDescription", _envmanGarbageDescription);
			toReturn.Add("ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}

		/// <inheritdocs/>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the dictionaries for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty map. Keys must match the field names exactly, and a
			// duplicate Add throws when the type is first used.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngBerthName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngCertBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngDischrMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngEndLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngIncrd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngMarpolDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngPortDischrg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngPortEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngReceiver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngReopenRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngSeaDischrg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngStartLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EngUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _environmentCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvironmentCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index array names EngCategory, which is the field cleared when resetFKFields
			// is true.
			this.PerformDesetupSyncRelatedEntity( _environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.EnvironmentCategoryEntityUsingEngCategoryStatic, true, signalRelatedEntity, "EnvmanGarbrecords", resetFKFields, new int[] { (int)EnvmanGarbrecordFieldIndex.EngCategory } );
			_environmentCategory = null;
		}

		/// <summary> setups the sync logic for member _environmentCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvironmentCategory(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked does nothing. Otherwise the old link is
			// removed first, which resets EngCategory, before the new one is wired.
			if(_environmentCategory!=relatedEntity)
			{		
				DesetupSyncEnvironmentCategory(true, true);
				_environmentCategory = (EnvironmentCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.EnvironmentCategoryEntityUsingEngCategoryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that a property has changed in a related entity, of which this entity holds a reference</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		private void OnEnvironmentCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}


		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanGarbrecords", resetFKFields, new int[] { (int)EnvmanGarbrecordFieldIndex.EalIdStatus } );
			_envmanAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that a property has changed in a related entity, of which this entity holds a reference</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}


		/// <summary> Removes the sync logic for member _envmanGarbageDescription</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanGarbageDescription(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanGarbageDescription, new PropertyChangedEventHandler( OnEnvmanGarbageDescriptionPropertyChanged ), "EnvmanGarbageDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.EnvmanGarbageDescriptionEntityUsingEgdIdStatic, true, signalRelatedEntity, "EnvmanGarbrecords", resetFKFields, new int[] { (int)EnvmanGarbrecordFieldIndex.EgdId } );
			_envmanGarbageDescription = null;
		}

		/// <summary> setups the sync logic for member _envmanGarbageDescription</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanGarbageDescription(IEntityCore relatedEntity)
		{
			if(_envmanGarbageDescription!=relatedEntity)
			{		
				DesetupSyncEnvmanGarbageDescription(true, true);
				_envmanGarbageDescription = (EnvmanGarbageDescriptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanGarbageDescription, new PropertyChangedEventHandler( OnEnvmanGarbageDescriptionPropertyChanged ), "EnvmanGarbageDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.EnvmanGarbageDescriptionEntityUsingEgdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that a property has changed in a related entity, of which this entity holds a reference</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		private void OnEnvmanGarbageDescriptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}


		/// <summary> Removes the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENVMANLogbookSignOffDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, signalRelatedEntity, "EnvmanGarbrecords", resetFKFields, new int[] { (int)EnvmanGarbrecordFieldIndex.LsdId } );
			_eNVMANLogbookSignOffDetail = null;
		}

		/// <summary> setups the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENVMANLogbookSignOffDetail(IEntityCore relatedEntity)
		{
			if(_eNVMANLogbookSignOffDetail!=relatedEntity)
			{		
				DesetupSyncENVMANLogbookSignOffDetail(true, true);
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that a property has changed in a related entity, of which this entity holds a reference</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		private void OnENVMANLogbookSignOffDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}


		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanGarbrecords", resetFKFields, new int[] { (int)EnvmanGarbrecordFieldIndex.VesId } );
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
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that a property has changed in a related entity, of which this entity holds a reference</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}


		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "EnvmanGarbrecords", resetFKFields, new int[] { (int)EnvmanGarbrecordFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbrecordRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling to this entity that a property has changed in a related entity, of which this entity holds a reference</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// no action
					break;
			}
		}




		/// <summary> Initializes the class empty</summary>
		/// <param name="validator">The validator object for this EnvmanGarbrecordEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected members can use them.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new instance of the RelationClasses.EnvmanGarbrecordRelations relations factory.</summary>
		public static EnvmanGarbrecordRelations Relations
		{
			// Returns a new relations factory on every read.
			get	{ return new EnvmanGarbrecordRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvironmentCategoryEntity' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategory
		{
			// ManyToOne, because EngCategory points to a single EnvironmentCategory row.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("EnvironmentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanAttributeLookupEntity' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanGarbageDescriptionEntity' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbageDescription
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbageDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanGarbageDescription")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity, 0, null, null, null, null, "EnvmanGarbageDescription", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENVMANLogbookSignOffDetailEntity' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTempEntity' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <inheritdocs/>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EnvmanGarbrecordEntity.CustomProperties;}
		}

		/// <inheritdocs/>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <inheritdocs/>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EnvmanGarbrecordEntity.FieldsCustomProperties;}
		}

		/// <summary> The CrwIdTp property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String CrwIdTp
		{
			// Getters with true supply the type's default when the stored value is null, so a
			// non-nullable type such as EngStartDt or Rowguid never fails the cast.
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The EalIdStatus property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EalIdStatus, value); }
		}

		/// <summary> The EgdId property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EgdId
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EgdId, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EgdId, value); }
		}

		/// <summary> The EngBerthName property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngBerthName
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngBerthName, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngBerthName, value); }
		}

		/// <summary> The EngCategory property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngCategory
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngCategory, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngCategory, value); }
		}

		/// <summary> The EngCertBy property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngCertBy
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngCertBy, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngCertBy, value); }
		}

		/// <summary> The EngCreatedOn property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EngCreatedOn
		{
			// With false, the getter returns null for a missing value, which matches the nullable
			// type.
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanGarbrecordFieldIndex.EngCreatedOn, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngCreatedOn, value); }
		}

		/// <summary> The EngDate property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EngDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanGarbrecordFieldIndex.EngDate, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngDate, value); }
		}

		/// <summary> The EngDeleted property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> EngDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanGarbrecordFieldIndex.EngDeleted, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngDeleted, value); }
		}

		/// <summary> The EngDischrMethod property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Byte EngDischrMethod
		{
			get { return (System.Byte)GetValue((int)EnvmanGarbrecordFieldIndex.EngDischrMethod, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngDischrMethod, value); }
		}

		/// <summary> The EngEndDt property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EngEndDt
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndDt, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndDt, value); }
		}

		/// <summary> The EngEndLatDegree property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngEndLatDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndLatDegree, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndLatDegree, value); }
		}

		/// <summary> The EngEndLatIndicator property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngEndLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndLatIndicator, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndLatIndicator, value); }
		}

		/// <summary> The EngEndLatMin property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngEndLatMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndLatMin, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndLatMin, value); }
		}

		/// <summary> The EngEndLongDegree property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngEndLongDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndLongDegree, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndLongDegree, value); }
		}

		/// <summary> The EngEndLongIndicator property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngEndLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndLongIndicator, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndLongIndicator, value); }
		}

		/// <summary> The EngEndLongMin property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngEndLongMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngEndLongMin, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngEndLongMin, value); }
		}

		/// <summary> The EngId property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngId
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngId, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngId, value); }
		}

		/// <summary> The EngIncrd property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngIncrd
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngIncrd, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngIncrd, value); }
		}

		/// <summary> The EngMarpolDistance property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngMarpolDistance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngMarpolDistance, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngMarpolDistance, value); }
		}

		/// <summary> The EngPort property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngPort
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngPort, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngPort, value); }
		}

		/// <summary> The EngPortDischrg property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngPortDischrg
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngPortDischrg, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngPortDischrg, value); }
		}

		/// <summary> The EngPortEndDate property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EngPortEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanGarbrecordFieldIndex.EngPortEndDate, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngPortEndDate, value); }
		}

		/// <summary> The EngReceiver property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngReceiver
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngReceiver, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngReceiver, value); }
		}

		/// <summary> The EngRemarks property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngRemarks
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngRemarks, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngRemarks, value); }
		}

		/// <summary> The EngReopenRemarks property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngReopenRemarks
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngReopenRemarks, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngReopenRemarks, value); }
		}

		/// <summary> The EngSeaDischrg property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngSeaDischrg
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngSeaDischrg, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngSeaDischrg, value); }
		}

		/// <summary> The EngStartDt property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.DateTime EngStartDt
		{
			get { return (System.DateTime)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartDt, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartDt, value); }
		}

		/// <summary> The EngStartLatDegree property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngStartLatDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartLatDegree, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartLatDegree, value); }
		}

		/// <summary> The EngStartLatIndicator property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngStartLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartLatIndicator, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartLatIndicator, value); }
		}

		/// <summary> The EngStartLatMin property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngStartLatMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartLatMin, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartLatMin, value); }
		}

		/// <summary> The EngStartLongDegree property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngStartLongDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartLongDegree, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartLongDegree, value); }
		}

		/// <summary> The EngStartLongIndicator property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngStartLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartLongIndicator, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartLongIndicator, value); }
		}

		/// <summary> The EngStartLongMin property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> EngStartLongMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanGarbrecordFieldIndex.EngStartLongMin, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngStartLongMin, value); }
		}

		/// <summary> The EngUpdatedBy property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EngUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EngUpdatedBy, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngUpdatedBy, value); }
		}

		/// <summary> The EngUpdatedOn property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EngUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanGarbrecordFieldIndex.EngUpdatedOn, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EngUpdatedOn, value); }
		}

		/// <summary> The EntCode property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Nullable<System.Byte> EntCode
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)EnvmanGarbrecordFieldIndex.EntCode, false); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EntCode, value); }
		}

		/// <summary> The EntId property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String EntId
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.EntId, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.EntId, value); }
		}

		/// <summary> The LsdId property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String LsdId
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.LsdId, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.LsdId, value); }
		}

		/// <summary> The Rowguid property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanGarbrecordFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.VesId, value); }
		}

		/// <summary> The VoyId property of the Entity EnvmanGarbrecord<br/><br/></summary>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)EnvmanGarbrecordFieldIndex.VoyId, true); }
			set	{ SetValue((int)EnvmanGarbrecordFieldIndex.VoyId, value); }
		}

		/// <summary> Gets / sets related entity of type 'EnvironmentCategoryEntity', @see SetSingleRelatedEntityNavigator. Returns null if no related entity is set.
		/// </summary>
		[Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategory
		{
			get { return _environmentCategory; }
			set
			{
				// During deserialization the sync is set up directly so that the related side is
				// not touched while its graph is half built. At other times the navigator also
				// updates the reverse EnvmanGarbrecords collection.
				if(this.IsDeserializing)
				{
					SetupSyncEnvironmentCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbrecords", "EnvironmentCategory", _environmentCategory, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity', @see SetSingleRelatedEntityNavigator. Returns null if no related entity is set.
		/// </summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbrecords", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EnvmanGarbageDescriptionEntity', @see SetSingleRelatedEntityNavigator. Returns null if no related entity is set.
		/// </summary>
		[Browsable(false)]
		public virtual EnvmanGarbageDescriptionEntity EnvmanGarbageDescription
		{
			get { return _envmanGarbageDescription; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanGarbageDescription(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbrecords", "EnvmanGarbageDescription", _envmanGarbageDescription, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ENVMANLogbookSignOffDetailEntity', @see SetSingleRelatedEntityNavigator. Returns null if no related entity is set.
		/// </summary>
		[Browsable(false)]
		public virtual ENVMANLogbookSignOffDetailEntity ENVMANLogbookSignOffDetail
		{
			get { return _eNVMANLogbookSignOffDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENVMANLogbookSignOffDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbrecords", "ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity', @see SetSingleRelatedEntityNavigator. Returns null if no related entity is set.
		/// </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbrecords", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity', @see SetSingleRelatedEntityNavigator. Returns null if no related entity is set.
		/// </summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbrecords", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}

		/// <inheritdoc />
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;

		/// <inheritdoc/>
		protected override bool LLBLGenProIsSubType => false;

		/// <inheritdoc />
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity;

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();			
		}

		#region Validation

		/// <inheritdoc />
		public event EventHandler ValidationChanged;

        /// <inheritdoc />
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // ValidationChanged is raised only when the flag actually flips, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

		/// <inheritdoc />
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field is valid. A failing
            // rule adds an error, but a passing rule never clears an earlier one, so errors from a
            // previous run or from SetRelatedEntityFieldError stay in place.
            foreach (var keyValue in _validationRules)
            {
                // Rules are read from _validationRules. Nothing in this class adds rules, so with
                // an empty map only errors already present decide the outcome.
                var result = keyValue.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    var propertyName = keyValue.Key;

                    // OnPropertyChanged follows so that a UI bound to the field picks up the new
                    // error text.
                    SetEntityFieldError(propertyName, result, false);
                    OnPropertyChanged(propertyName);
                }
            }

            // Validity is judged on all field errors held by the entity, not just those set in
            // this run, so any earlier error keeps the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion Validation


        #region #### entity management

        private void SetAuditFields()
        {
            // Resolved through the service locator at save time, so a locator without an
            // IContextUserService registration makes every audited save fail here.
            var contextUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            var fields = Fields.GetFieldNames();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Renaming a field to such a suffix brings it into
            // auditing.
            foreach (var f in fields)
            {
                //insert
                if (IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the by field untouched rather than clearing it.
                        // The user is fetched again for each read, so a service that returns a new
                        // user each time is called several times.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (f.EndsWith("CreatedOn"))
                    {
                        // Local time via DateTime.Now, not UTC. On an insert the created and
                        // updated stamps come from separate calls, so they can differ by a few
                        // ticks.
                        Fields[f].CurrentValue = DateTime.Now;
                    }
                }

                //insert+update

                if (f.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (f.EndsWith("UpdatedOn"))
                {
                    Fields[f].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        ///  if set to true no automatic setting of audit fields (created and updated by and on) will be done during save. 
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Sets the audit fields, validates the entity and generates a missing primary key before it is saved.
        /// Throws an ORMEntityValidationException if the entity is not valid.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it changes is stamped and validated by the
            // steps below.
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the audit fields keep whatever the caller put in them,
            // including null on a new record.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules see the stamped created and updated
            // values. A failure throws here, which aborts the save before any key is generated.
            if (!ValidateThis())
            {
                // Every field error is joined, one per line, into the exception message. If the
                // error map is null, the message carries only the fixed text.
                var list = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var v in DataErrorInfoErrorsPerField)
                    {
                        list.Append(Environment.NewLine);
                        list.Append(v.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + list, this);
            }

            // if it's a new entity and the single string primary key is still empty, it is generated here
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
            {
                var primaryKeyGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                // A key is generated only when the generator accepts this entity. When it does
                // not, the key stays null and the save continues without one.
                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                {
                    var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                    PrimaryKeyFields[0].CurrentValue = id;
                }
            }
        }

        /// <inheritdoc />
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets related-entity checks add an error to this record. ValidateThis counts the
            // error but never removes it.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion
	}
}
