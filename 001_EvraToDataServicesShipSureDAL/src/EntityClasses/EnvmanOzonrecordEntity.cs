using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanOzonrecord'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EnvmanOzonrecordEntity : CommonEntityBase
	{
		private EntityCollection<PPMLandingFormItemEntity> _pPMLandingFormItems;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup_;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup__;
		private ENVMANLogbookSignOffDetailEntity _eNVMANLogbookSignOffDetail;
		private WorkOrderHistoryEntity _workOrderHistory;
		private PortEntity _port;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Member Declarations
		/// <summary>
		/// Backing value for IsValidEntity. It starts false and is updated only by ValidateThis or
		/// the setter.
		/// </summary>
		private bool _isValid;
		#endregion

		/// <summary>Method that sets the OzonReopen status and updates the comment "Reason for Re-Open", when an Ozon Re-Open Event gets created.</summary>
		public void SetReopenStatusWithComment(string reopenComment)
		{
			this.EnzReopenRemarks = reopenComment;
			// EalIdStatus holds the lookup key as a string, taken from
			// EnvmanAttributeLookupFields.EalId as the relation bucket for EnvmanAttributeLookup
			// shows.
			this.EalIdStatus = EnumsHelper.GetKeyValue<EnvironmentalStatus>(EnvironmentalStatus.Reopen);
		}

		/// <summary>
		/// Fills the shared custom-property tables once per type, before any instance exists. Every
		/// instance returns these same dictionaries, so editing one edits it for all.
		/// </summary>
		static EnvmanOzonrecordEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Stays empty unless rules are added elsewhere. Each entry maps a field name to a check
		/// that returns an error message, or null or empty when the field is valid.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 

		/// <summary> CTor</summary>
		public EnvmanOzonrecordEntity():base("EnvmanOzonrecordEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanOzonrecordEntity(IEntityFields2 fields):base("EnvmanOzonrecordEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will be used to validate this entity.</param>
		public EnvmanOzonrecordEntity(IValidator validator):base("EnvmanOzonrecordEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="enzId">PK value for EnvmanOzonrecord which data should be fetched into this EnvmanOzonrecord object</param>
		public EnvmanOzonrecordEntity(System.String enzId):base("EnvmanOzonrecordEntity")
		{
			// Only sets the key. Nothing is fetched, so the entity stays new until an adapter
			// fills it.
			InitClassEmpty(null, null);
			this.EnzId = enzId;
		}

		/// <summary> CTor</summary>
		/// <param name="enzId">PK value for EnvmanOzonrecord which data should be fetched into this EnvmanOzonrecord object</param>
		/// <param name="validator">The custom validator object for this EnvmanOzonrecordEntity</param>
		public EnvmanOzonrecordEntity(System.String enzId, IValidator validator):base("EnvmanOzonrecordEntity")
		{
			InitClassEmpty(validator, null);
			this.EnzId = enzId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanOzonrecordEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Starts with an empty rule set. The validation rules are delegates and are not
			// carried through serialization.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMLandingFormItems = (EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_pPMLandingFormItems", typeof(EntityCollection<PPMLandingFormItemEntity>));
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				// AfterSave handlers are not serialized, so each restored related entity has its
				// handler attached again here. The null checks cover relations that were not
				// loaded, and also any entity that was marked for deletion when serialized.
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup_ = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup_", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup_!=null)
				{
					_envmanAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup__ = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup__", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup__!=null)
				{
					_envmanAttributeLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)info.GetValue("_eNVMANLogbookSignOffDetail", typeof(ENVMANLogbookSignOffDetailEntity));
				if(_eNVMANLogbookSignOffDetail!=null)
				{
					_eNVMANLogbookSignOffDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				// Runs only after all members are restored, so the fix-up sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a field of an entity is changed which has a one-to-one related entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((EnvmanOzonrecordFieldIndex)fieldIndex)
			{
				case EnvmanOzonrecordFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.EalIdActivity:
					DesetupSyncEnvmanAttributeLookup_(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.EalIdCategory:
					DesetupSyncEnvmanAttributeLookup__(true, false);
					break;
				// The plain EnvmanAttributeLookup navigator is bound to EalIdStatus. The "_"
				// navigator is bound to EalIdActivity, and the "__" navigator to EalIdCategory.
				// All three use the same lookup table, so only the FK column tells them apart.
				case EnvmanOzonrecordFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.EnzPort:
					DesetupSyncPort(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.LsdId:
					DesetupSyncENVMANLogbookSignOffDetail(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case EnvmanOzonrecordFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets a related entity property to a new value</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookup_":
					this.EnvmanAttributeLookup_ = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookup__":
					this.EnvmanAttributeLookup__ = (EnvmanAttributeLookupEntity)entity;
					break;
				case "ENVMANLogbookSignOffDetail":
					this.ENVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type. This method is static and will return a RelationCollection, configured to exactly route the
		/// relations for the field fieldName, which is a field of the entity this method resides in.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return EnvmanOzonrecordEntity.GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations for field of type. This method is static and will return a RelationCollection, configured to exactly route the
		/// relations for the field fieldName, which is a field of the entity this method resides in.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			// Returns an empty collection for an unknown name. The prefetch paths below index [0],
			// so they rely on each known name yielding exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "EnvmanAttributeLookup_":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdActivity);
					break;
				case "EnvmanAttributeLookup__":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdCategory);
					break;
				case "ENVMANLogbookSignOffDetail":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.ENVMANLogbookSignOffDetailEntityUsingLsdId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "Port":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.PortEntityUsingEnzPort);
					break;
				case "Vesparticular":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "PPMLandingFormItems":
					toReturn.Add(EnvmanOzonrecordEntity.Relations.PPMLandingFormItemEntityUsingEnzId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any 1:1 relations defined which are not mapped onto a real. If any are found, it will return true</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any non-related
		/// 1:1 relations.</param>
		/// <returns>True if the relation is a one way relation, or if propertyname is null, if the entity has a 1:1 non-member field defined.
		/// Otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations of its own, so the count stays zero and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanAttributeLookup_":
					SetupSyncEnvmanAttributeLookup_(relatedEntity);
					break;
				case "EnvmanAttributeLookup__":
					SetupSyncEnvmanAttributeLookup__(relatedEntity);
					break;
				case "ENVMANLogbookSignOffDetail":
					SetupSyncENVMANLogbookSignOffDetail(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto related entity</param>
		/// <param name="signalRelatedEntityManyToOne">True to signal the entity on the m:1 side of the relation or false not to signal it.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanAttributeLookup_":
					DesetupSyncEnvmanAttributeLookup_(false, true);
					break;
				case "EnvmanAttributeLookup__":
					DesetupSyncEnvmanAttributeLookup__(false, true);
					break;
				case "ENVMANLogbookSignOffDetail":
					DesetupSyncENVMANLogbookSignOffDetail(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "PPMLandingFormItems":
					// For the collection, the item is removed from PPMLandingFormItems instead of
					// the field being reset.
					base.PerformRelatedEntityRemoval(this.PPMLandingFormItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (m:1 or 1:1 where entity is on the one side of the relation). This means that all entities returned
		/// in this list have to be saved before this entity is saved. </summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity has a dependency on; dependent entities are entities of type m:1 or 1:1 (where this entity is on the m or 1:1 side
		/// of the relation). This means that all entities returned in this list will need to have been saved BEFORE this entity is saved</summary>
		/// <returns>List of entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_envmanAttributeLookup_!=null)
			{
				toReturn.Add(_envmanAttributeLookup_);
			}
			if(_envmanAttributeLookup__!=null)
			{
				toReturn.Add(_envmanAttributeLookup__);
			}
			if(_eNVMANLogbookSignOffDetail!=null)
			{
				toReturn.Add(_eNVMANLogbookSignOffDetail);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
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

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This is a shallow
		/// list. This means only this entity's own collections are returned, not the collection inside the related
		/// entities. </summary>
		/// <returns>List with all EntityCollections this entity has references to.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PPMLandingFormItems);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the base class serializes the graph, and these named values are not
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing collection is written as null. After deserializing,
				// PPMLandingFormItems then creates a new empty collection on first access.
				info.AddValue("_pPMLandingFormItems", ((_pPMLandingFormItems!=null) && (_pPMLandingFormItems.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormItems:null);
				// A record marked for deletion is serialized without its related entities, so
				// deleting it does not carry the graph along.
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanAttributeLookup_", (!this.MarkedForDeletion?_envmanAttributeLookup_:null));
				info.AddValue("_envmanAttributeLookup__", (!this.MarkedForDeletion?_envmanAttributeLookup__:null));
				info.AddValue("_eNVMANLogbookSignOffDetail", (!this.MarkedForDeletion?_eNVMANLogbookSignOffDetail:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanOzonrecordRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMLandingFormItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches items on this record's EnzId. For a new record with a null key, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemFields.EnzId, null, ComparisonOperator.Equal, this.EnzId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdActivity));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdCategory));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ENVMANLogbookSignOffDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkOrderHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnzPort));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetailsTemp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so every instance uses the same factory
			// object.
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOzonrecordEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._pPMLandingFormItems);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position where AddToMemberEntityCollectionsQueue enqueued.
			// Changing one order without the other assigns the wrong collection.
			this._pPMLandingFormItems = (EntityCollection<PPMLandingFormItemEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it holds no items.
			toReturn |=(this._pPMLandingFormItems != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag per collection. A false flag leaves a null placeholder, which
			// keeps the later dequeues in step.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanAttributeLookup_", _envmanAttributeLookup_);
			toReturn.Add("EnvmanAttributeLookup__", _envmanAttributeLookup__);
			toReturn.Add("ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("Port", _port);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("PPMLandingFormItems", _pPMLandingFormItems);
			return toReturn;
		}


		/// <summary>Creates a new instance of the relations class for the entity with type EnvmanOzonrecordEntity</summary>
		public static EnvmanOzonrecordRelations Relations
		{
			// Builds a new relations object on every access, so callers can modify what they get
			// without affecting other callers.
			get	{ return new EnvmanOzonrecordRelations(); }
		}
		
		/// <summary>Gets all the custom properties on entity level</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItems { get { return new PrefetchPathElement2(new EntityCollection<PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup_ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup__ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		
		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathPort { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Creates a IPrefecthPathElement instance for the navigator property specified with the name 'propertyName'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EnvmanOzonrecordEntity.CustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the field custom properties for this entity type per field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EnvmanOzonrecordEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the CrwIdTp field. Mapped on target field: EnvmanOzonrecord.CrwIdTp</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.CrwIdTp, value); }
		}

		/// <summary>Gets or sets the EalIdActivity field. Mapped on target field: EnvmanOzonrecord.EalIdActivity</summary>
		public virtual System.String EalIdActivity
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EalIdActivity, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EalIdActivity, value); }
		}

		/// <summary>Gets or sets the EalIdCategory field. Mapped on target field: EnvmanOzonrecord.EalIdCategory</summary>
		public virtual System.String EalIdCategory
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EalIdCategory, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EalIdCategory, value); }
		}

		/// <summary>Gets or sets the EalIdStatus field. Mapped on target field: EnvmanOzonrecord.EalIdStatus</summary>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EalIdStatus, value); }
		}

		/// <summary>Gets or sets the EntCode field. Mapped on target field: EnvmanOzonrecord.EntCode</summary>
		public virtual Nullable<System.Byte> EntCode
		{
			get { return (Nullable<System.Byte>)GetValue((int)EnvmanOzonrecordFieldIndex.EntCode, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EntCode, value); }
		}

		/// <summary>Gets or sets the EntId field. Mapped on target field: EnvmanOzonrecord.EntId</summary>
		public virtual System.String EntId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EntId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EntId, value); }
		}

		/// <summary>Gets or sets the EnzAddress field. Mapped on target field: EnvmanOzonrecord.EnzAddress</summary>
		public virtual System.String EnzAddress
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzAddress, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzAddress, value); }
		}

		/// <summary>Gets or sets the EnzAtmosmass field. Mapped on target field: EnvmanOzonrecord.EnzAtmosmass</summary>
		public virtual Nullable<System.Decimal> EnzAtmosmass
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzAtmosmass, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzAtmosmass, value); }
		}

		/// <summary>Gets or sets the EnzBerthName field. Mapped on target field: EnvmanOzonrecord.EnzBerthName</summary>
		public virtual System.String EnzBerthName
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzBerthName, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzBerthName, value); }
		}

		/// <summary>Gets or sets the EnzCapacity field. Mapped on target field: EnvmanOzonrecord.EnzCapacity</summary>
		public virtual Nullable<System.Decimal> EnzCapacity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzCapacity, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzCapacity, value); }
		}

		/// <summary>Gets or sets the EnzCertby field. Mapped on target field: EnvmanOzonrecord.EnzCertby</summary>
		public virtual System.String EnzCertby
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzCertby, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzCertby, value); }
		}

		/// <summary>Gets or sets the EnzCreatedOn field. Mapped on target field: EnvmanOzonrecord.EnzCreatedOn</summary>
		public virtual Nullable<System.DateTime> EnzCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzCreatedOn, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzCreatedOn, value); }
		}

		/// <summary>Gets or sets the EnzCreateEventUsingLandingForm field. Mapped on target field: EnvmanOzonrecord.EnzCreateEventUsingLandingForm</summary>
		public virtual Nullable<System.Boolean> EnzCreateEventUsingLandingForm
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzCreateEventUsingLandingForm, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzCreateEventUsingLandingForm, value); }
		}

		/// <summary>Gets or sets the EnzDate field. Mapped on target field: EnvmanOzonrecord.EnzDate</summary>
		public virtual Nullable<System.DateTime> EnzDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDate, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDate, value); }
		}

		/// <summary>Gets or sets the EnzDeleted field. Mapped on target field: EnvmanOzonrecord.EnzDeleted</summary>
		public virtual Nullable<System.Boolean> EnzDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDeleted, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDeleted, value); }
		}

		/// <summary>Gets or sets the EnzDeliberate field. Mapped on target field: EnvmanOzonrecord.EnzDeliberate</summary>
		public virtual Nullable<System.Boolean> EnzDeliberate
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDeliberate, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDeliberate, value); }
		}

		/// <summary>Gets or sets the EnzDischargeatmos field. Mapped on target field: EnvmanOzonrecord.EnzDischargeatmos</summary>
		public virtual Nullable<System.Boolean> EnzDischargeatmos
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDischargeatmos, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDischargeatmos, value); }
		}

		/// <summary>Gets or sets the EnzDischargeonbrd field. Mapped on target field: EnvmanOzonrecord.EnzDischargeonbrd</summary>
		public virtual Nullable<System.Boolean> EnzDischargeonbrd
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDischargeonbrd, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDischargeonbrd, value); }
		}

		/// <summary>Gets or sets the EnzDischargeshore field. Mapped on target field: EnvmanOzonrecord.EnzDischargeshore</summary>
		public virtual Nullable<System.Boolean> EnzDischargeshore
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDischargeshore, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDischargeshore, value); }
		}

		/// <summary>Gets or sets the EnzDutyoff field. Mapped on target field: EnvmanOzonrecord.EnzDutyoff</summary>
		public virtual System.String EnzDutyoff
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzDutyoff, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzDutyoff, value); }
		}

		/// <summary>Gets or sets the EnzEndDate field. Mapped on target field: EnvmanOzonrecord.EnzEndDate</summary>
		public virtual Nullable<System.DateTime> EnzEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndDate, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndDate, value); }
		}

		/// <summary>Gets or sets the EnzEndLatDegree field. Mapped on target field: EnvmanOzonrecord.EnzEndLatDegree</summary>
		public virtual Nullable<System.Decimal> EnzEndLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLatDegree, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLatDegree, value); }
		}

		/// <summary>Gets or sets the EnzEndLatIndicator field. Mapped on target field: EnvmanOzonrecord.EnzEndLatIndicator</summary>
		public virtual System.String EnzEndLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLatIndicator, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLatIndicator, value); }
		}

		/// <summary>Gets or sets the EnzEndLatMin field. Mapped on target field: EnvmanOzonrecord.EnzEndLatMin</summary>
		public virtual Nullable<System.Decimal> EnzEndLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLatMin, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLatMin, value); }
		}

		/// <summary>Gets or sets the EnzEndLongDegree field. Mapped on target field: EnvmanOzonrecord.EnzEndLongDegree</summary>
		public virtual Nullable<System.Decimal> EnzEndLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLongDegree, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLongDegree, value); }
		}

		/// <summary>Gets or sets the EnzEndLongIndicator field. Mapped on target field: EnvmanOzonrecord.EnzEndLongIndicator</summary>
		public virtual System.String EnzEndLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLongIndicator, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLongIndicator, value); }
		}

		/// <summary>Gets or sets the EnzEndLongMin field. Mapped on target field: EnvmanOzonrecord.EnzEndLongMin</summary>
		public virtual Nullable<System.Decimal> EnzEndLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLongMin, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEndLongMin, value); }
		}

		/// <summary>Gets or sets the EnzEquipname field. Mapped on target field: EnvmanOzonrecord.EnzEquipname</summary>
		public virtual System.String EnzEquipname
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzEquipname, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzEquipname, value); }
		}

		/// <summary>Gets or sets the EnzFacilityName field. Mapped on target field: EnvmanOzonrecord.EnzFacilityName</summary>
		public virtual System.String EnzFacilityName
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzFacilityName, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzFacilityName, value); }
		}

		/// <summary>Gets or sets the EnzId field. Mapped on target field: EnvmanOzonrecord.EnzId</summary>
		public virtual System.String EnzId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzId, value); }
		}

		/// <summary>Gets or sets the EnzMass field. Mapped on target field: EnvmanOzonrecord.EnzMass</summary>
		public virtual Nullable<System.Decimal> EnzMass
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzMass, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzMass, value); }
		}

		/// <summary>Gets or sets the EnzOdsname field. Mapped on target field: EnvmanOzonrecord.EnzOdsname</summary>
		public virtual System.String EnzOdsname
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzOdsname, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzOdsname, value); }
		}

		/// <summary>Gets or sets the EnzOnboarddate field. Mapped on target field: EnvmanOzonrecord.EnzOnboarddate</summary>
		public virtual Nullable<System.DateTime> EnzOnboarddate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzOnboarddate, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzOnboarddate, value); }
		}

		/// <summary>Gets or sets the EnzOnboardmass field. Mapped on target field: EnvmanOzonrecord.EnzOnboardmass</summary>
		public virtual Nullable<System.Decimal> EnzOnboardmass
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzOnboardmass, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzOnboardmass, value); }
		}

		/// <summary>Gets or sets the EnzPort field. Mapped on target field: EnvmanOzonrecord.EnzPort</summary>
		public virtual System.String EnzPort
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzPort, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzPort, value); }
		}

		/// <summary>Gets or sets the EnzRechargefull field. Mapped on target field: EnvmanOzonrecord.EnzRechargefull</summary>
		public virtual Nullable<System.Boolean> EnzRechargefull
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzRechargefull, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzRechargefull, value); }
		}


		
		/// <summary>Gets or sets the EnzReopenRemarks field. Mapped on target field: EnvmanOzonrecord.EnzReopenRemarks</summary>
		public virtual System.String EnzReopenRemarks
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzReopenRemarks, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzReopenRemarks, value); }
		}

		/// <summary>Gets or sets the EnzRepairdesc field. Mapped on target field: EnvmanOzonrecord.EnzRepairdesc</summary>
		public virtual System.String EnzRepairdesc
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzRepairdesc, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzRepairdesc, value); }
		}

		/// <summary>Gets or sets the EnzShoremass field. Mapped on target field: EnvmanOzonrecord.EnzShoremass</summary>
		public virtual Nullable<System.Decimal> EnzShoremass
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzShoremass, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzShoremass, value); }
		}

		/// <summary>Gets or sets the EnzStartLatDegree field. Mapped on target field: EnvmanOzonrecord.EnzStartLatDegree</summary>
		public virtual Nullable<System.Decimal> EnzStartLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLatDegree, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLatDegree, value); }
		}

		/// <summary>Gets or sets the EnzStartLatIndicator field. Mapped on target field: EnvmanOzonrecord.EnzStartLatIndicator</summary>
		public virtual System.String EnzStartLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLatIndicator, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLatIndicator, value); }
		}

		/// <summary>Gets or sets the EnzStartLatMin field. Mapped on target field: EnvmanOzonrecord.EnzStartLatMin</summary>
		public virtual Nullable<System.Decimal> EnzStartLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLatMin, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLatMin, value); }
		}

		/// <summary>Gets or sets the EnzStartLongDegree field. Mapped on target field: EnvmanOzonrecord.EnzStartLongDegree</summary>
		public virtual Nullable<System.Decimal> EnzStartLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLongDegree, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLongDegree, value); }
		}

		/// <summary>Gets or sets the EnzStartLongIndicator field. Mapped on target field: EnvmanOzonrecord.EnzStartLongIndicator</summary>
		public virtual System.String EnzStartLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLongIndicator, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLongIndicator, value); }
		}

		/// <summary>Gets or sets the EnzStartLongMin field. Mapped on target field: EnvmanOzonrecord.EnzStartLongMin</summary>
		public virtual Nullable<System.Decimal> EnzStartLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLongMin, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzStartLongMin, value); }
		}

		/// <summary>Gets or sets the EnzUpdatedBy field. Mapped on target field: EnvmanOzonrecord.EnzUpdatedBy</summary>
		public virtual System.String EnzUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.EnzUpdatedBy, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzUpdatedBy, value); }
		}

		/// <summary>Gets or sets the EnzUpdatedOn field. Mapped on target field: EnvmanOzonrecord.EnzUpdatedOn</summary>
		public virtual Nullable<System.DateTime> EnzUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOzonrecordFieldIndex.EnzUpdatedOn, false); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.EnzUpdatedOn, value); }
		}

		/// <summary>Gets or sets the LsdId field. Mapped on target field: EnvmanOzonrecord.LsdId</summary>
		public virtual System.String LsdId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.LsdId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.LsdId, value); }
		}

		/// <summary>Gets or sets the PtrId field. Mapped on target field: EnvmanOzonrecord.PtrId</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.PtrId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.PtrId, value); }
		}

		/// <summary>Gets or sets the PwhId field. Mapped on target field: EnvmanOzonrecord.PwhId</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.PwhId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.PwhId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. Mapped on target field: EnvmanOzonrecord.Rowguid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanOzonrecordFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VesId field. Mapped on target field: EnvmanOzonrecord.VesId</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.VesId, value); }
		}

		/// <summary>Gets or sets the VoyId field. Mapped on target field: EnvmanOzonrecord.VoyId</summary>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)EnvmanOzonrecordFieldIndex.VoyId, true); }
			set	{ SetValue((int)EnvmanOzonrecordFieldIndex.VoyId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PPMLandingFormItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormItemEntity))]
		public virtual EntityCollection<PPMLandingFormItemEntity> PPMLandingFormItems
		{
			// Creates the collection on first read, so this getter never returns null even when
			// nothing was fetched.
			get { return GetOrCreateEntityCollection<PPMLandingFormItemEntity, PPMLandingFormItemEntityFactory>("EnvmanOzonrecord", true, false, ref _pPMLandingFormItems); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				// During deserialization only the sync links are rebuilt. The normal navigator
				// path, which would also notify the other side and change FK fields, is skipped.
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					// The navigator name "EnvmanOzonrecords" must match the collection name on the
					// lookup entity. The "_" and "__" navigators use "EnvmanOzonrecords_" and
					// "EnvmanOzonrecords__", so all three stay distinct on the other side.
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup_
		{
			get { return _envmanAttributeLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords_", "EnvmanAttributeLookup_", _envmanAttributeLookup_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup__
		{
			get { return _envmanAttributeLookup__; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup__(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords__", "EnvmanAttributeLookup__", _envmanAttributeLookup__, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENVMANLogbookSignOffDetailEntity' which has to be set using a fetch action earlier.</summary>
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
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "Port", _port, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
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
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier.</summary>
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
					SetSingleRelatedEntityNavigator(value, "EnvmanOzonrecords", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so no subtype filtering applies
			// when it is fetched.
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of this entity, as a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity; }
		}

		/// <summary> Called when initialization is complete. Allows for additional initialization after all the constructor work has been
		/// completed. Is empty by default. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table per field. The names must match the field names exactly, because the
			// base class looks them up by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdActivity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzAtmosmass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzBerthName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzCapacity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzCertby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzCreateEventUsingLandingForm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDeliberate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDischargeatmos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDischargeonbrd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDischargeshore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzDutyoff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEndLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzEquipname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzFacilityName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzMass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzOdsname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzOnboarddate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzOnboardmass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzRechargefull", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzReopenRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzRepairdesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzShoremass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzStartLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzStartLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzStartLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzStartLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzStartLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzStartLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnzUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
		}
		#endregion
		

		#region Included Code

		#endregion
	
		/// <summary>Removes the sync logic for member _envmanAttributeLookup</summary>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and, when resetFKFields is true, clears EalIdStatus. The
			// member is nulled afterwards, so the base call still sees the old entity.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.EalIdStatus } );
			_envmanAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing, so handlers are not detached and
			// attached again. A different instance first detaches the old one and clears
			// EalIdStatus. Sync is then set up with the new one, which supplies the new key.
			if(_envmanAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type EnvmanAttributeLookupEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related lookup is copied into this record, so every notification
			// is ignored. Only the FK sync done by the base class applies.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _envmanAttributeLookup_</summary>
		private void DesetupSyncEnvmanAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup_, new PropertyChangedEventHandler( OnEnvmanAttributeLookup_PropertyChanged ), "EnvmanAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.EnvmanAttributeLookupEntityUsingEalIdActivityStatic, true, signalRelatedEntity, "EnvmanOzonrecords_", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.EalIdActivity } );
			_envmanAttributeLookup_ = null;
		}
	
		/// <summary>setups the sync logic for member _envmanAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup_!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup_(true, true);
				_envmanAttributeLookup_ = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup_, new PropertyChangedEventHandler( OnEnvmanAttributeLookup_PropertyChanged ), "EnvmanAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.EnvmanAttributeLookupEntityUsingEalIdActivityStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type EnvmanAttributeLookupEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnEnvmanAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _envmanAttributeLookup__</summary>
		private void DesetupSyncEnvmanAttributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup__, new PropertyChangedEventHandler( OnEnvmanAttributeLookup__PropertyChanged ), "EnvmanAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.EnvmanAttributeLookupEntityUsingEalIdCategoryStatic, true, signalRelatedEntity, "EnvmanOzonrecords__", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.EalIdCategory } );
			_envmanAttributeLookup__ = null;
		}
	
		/// <summary>setups the sync logic for member _envmanAttributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup__(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup__!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup__(true, true);
				_envmanAttributeLookup__ = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup__, new PropertyChangedEventHandler( OnEnvmanAttributeLookup__PropertyChanged ), "EnvmanAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.EnvmanAttributeLookupEntityUsingEalIdCategoryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type EnvmanAttributeLookupEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnEnvmanAttributeLookup__PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		private void DesetupSyncENVMANLogbookSignOffDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.LsdId } );
			_eNVMANLogbookSignOffDetail = null;
		}
	
		/// <summary>setups the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENVMANLogbookSignOffDetail(IEntityCore relatedEntity)
		{
			if(_eNVMANLogbookSignOffDetail!=relatedEntity)
			{		
				DesetupSyncENVMANLogbookSignOffDetail(true, true);
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type ENVMANLogbookSignOffDetailEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnENVMANLogbookSignOffDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _workOrderHistory</summary>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
	
		/// <summary>setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory!=relatedEntity)
			{		
				DesetupSyncWorkOrderHistory(true, true);
				_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type WorkOrderHistoryEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _port</summary>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.PortEntityUsingEnzPortStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.EnzPort } );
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
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.PortEntityUsingEnzPortStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type PortEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesparticular</summary>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.PtrId } );
			_vesparticular = null;
		}
	
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type VesparticularEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type VesselEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "EnvmanOzonrecords", resetFKFields, new int[] { (int)EnvmanOzonrecordFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOzonrecordRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CrewPersonalDetailsTempEntity. These events are used for keeping related entities in sync</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this EnvmanOzonrecordEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator is set and before dependency injection runs,
			// because both can read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			// OnInitialized runs last, after injection, so overrides see a fully built entity.
			OnInitialized();

		}

		#region Class Members
		/// <summary> Dependency Injection Method </summary>
		private void InitClassMembers()
		{
			// Runs on every construction path except deserialization, which calls no
			// InitClassEmpty.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion
		

		#region Custom Methods

		#endregion

		
		#region Custom Event Handlers
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips. Setting the same value
		/// twice raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Validation

		/// <summary>
		/// Runs each rule in _validationRules. A rule returns a non-empty message when its field is
		/// invalid. Errors are only added here, never cleared, so a field flagged once stays
		/// flagged until the base error store is reset. With no rules registered, the result
		/// depends only on errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var ruleKeyValue in _validationRules)
			{
				var result = ruleKeyValue.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so a key must match a field or
					// property name for the error to show on that field.
					SetEntityFieldError(ruleKeyValue.Key, result, false);
					// Raises the change notification so data-bound views pick up the new error
					// text.
					OnPropertyChanged(ruleKeyValue.Key);
				}
			}
			// A null error dictionary and an empty one both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit Fields Setting

		/// <summary>
		/// Fields are matched by name suffix, not by index. For this entity that covers
		/// EnzCreatedOn, EnzUpdatedBy and EnzUpdatedOn. No field in this entity's list ends in
		/// "CreatedBy", so that branch sets nothing here. Renaming a column so it loses its suffix
		/// silently stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
		    // The user service is resolved on every save. If no IContextUserService is registered,
		    // the save fails here.
		    var user = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity. Later saves
				// leave them alone.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of clearing
						// it.
						if (user.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC. Created and updated times
					// written in the same save can differ by a few ticks, because Now is read
					// separately for each.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, new or existing.
				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, a save does not overwrite the audit fields, for example when copying records
		/// whose stamps must be kept.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Runs before every save. The order is audit stamping, then validation, then key
		/// generation. Because of that order, a save that fails validation throws after the audit
		/// fields have already been overwritten. It throws before a key is generated, so a rejected
		/// new record keeps a null EnzId.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, whatever the caller put in EnzUpdatedBy,
			// EnzUpdatedOn and EnzCreatedOn is saved as is.
			if (false == ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation fails if any field error is recorded, not only one raised by the rules
			// run here. An error set earlier through SetRelatedEntityFieldError also blocks the
			// save.
			bool validationResult = ValidateThis();
			if (!validationResult)
			{
				// Each recorded error goes on its own line after the fixed header. With errors "A"
				// and "B" the message ends with a newline, a newline plus "A", then a newline plus
				// "B".
				var messageBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(entry.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
													   messageBuilder, this);
			}

			// A key is generated only when all of these hold: the entity is new, its primary key
			// is a single string field, and that field is still null. A key set by the caller is
			// never replaced.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//A primary field which is new, is Null and datatype is a string
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator does not accept this entity, the key stays null and
							// the save continues without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string keyValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lets other code attach an error to a field of this entity. That error makes the next
        /// ValidateThis, and therefore the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name EnvmanAttributeLookup_</summary>
			public static readonly string EnvmanAttributeLookup_ = "EnvmanAttributeLookup_";
			/// <summary>Member name EnvmanAttributeLookup__</summary>
			public static readonly string EnvmanAttributeLookup__ = "EnvmanAttributeLookup__";
			/// <summary>Member name ENVMANLogbookSignOffDetail</summary>
			public static readonly string ENVMANLogbookSignOffDetail = "ENVMANLogbookSignOffDetail";
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			/// <summary>Member name PPMLandingFormItems</summary>
			public static readonly string PPMLandingFormItems = "PPMLandingFormItems";
		}
		#endregion
    }
}
