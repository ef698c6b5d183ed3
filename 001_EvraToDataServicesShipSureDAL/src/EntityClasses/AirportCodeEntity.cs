using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AirportCode'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class AirportCodeEntity : CommonEntityBase
	{
		private EntityCollection<CrewLineupEntity> _crewLineups;
		private EntityCollection<CRWAirportDetailEntity> _cRWAirportDetails;
		private EntityCollection<CrwportAirportMappingEntity> _crwportAirportMappings;
		private EntityCollection<CrwTravelCostEntity> _crwTravelCosts;
		private EntityCollection<CrwTravelCostEntity> _crwTravelCosts_;
		private CountryEntity _country;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		public string AiportCodeAndName
		{
			get
			{
				// Joins code and name with " - " when both are present, e.g. "ABC" and "Sample"
				// give "ABC - Sample"; whitespace-only parts count as missing, and with both
				// missing the result is an empty string.
				if (!string.IsNullOrWhiteSpace(AicId) && string.IsNullOrWhiteSpace(AicAirportName))
					return AicId;
				else if (string.IsNullOrWhiteSpace(AicId) && !string.IsNullOrWhiteSpace(AicAirportName))
					return AicAirportName;
				else if (!string.IsNullOrWhiteSpace(AicId) && !string.IsNullOrWhiteSpace(AicAirportName))
					return AicId + " - " + AicAirportName;
				else
					return "";
			}
		}

        public override T CopyToNewEntity<T>()
        {
            // Copies only field values by name; related entities and collections are not carried
            // over, and every field of this entity must exist by name on T.
            T newEntity = new T();
            foreach (var field in this.Fields)
            {
                newEntity.Fields[field.Name].CurrentValue = field.CurrentValue;
            }
            return newEntity;
        }


        #region Class Member Declarations
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static AirportCodeEntity()
		{
			// Runs once per type, before any instance, so the static custom property tables are
			// never null when read.
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START Variables
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #endregion


		/// <summary> CTor</summary>
		public AirportCodeEntity():base("AirportCodeEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AirportCodeEntity(IEntityFields2 fields):base("AirportCodeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this AirportCodeEntity</param>
		public AirportCodeEntity(IValidator validator):base("AirportCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="aicId">PK value for AirportCode which data should be fetched into this AirportCode object</param>
		public AirportCodeEntity(System.String aicId):base("AirportCodeEntity")
		{
			InitClassEmpty(null, null);
			this.AicId = aicId;
		}

		/// <summary> CTor</summary>
		/// <param name="aicId">PK value for AirportCode which data should be fetched into this AirportCode object</param>
		/// <param name="validator">The custom validator object for this AirportCodeEntity</param>
		public AirportCodeEntity(System.String aicId, IValidator validator):base("AirportCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.AicId = aicId;
		}
	


		/// <summary> Deserialization constructor for AirportCodeEntity</summary>
		/// <param name="info">The SerializationInfo</param>
		/// <param name="context">The StreamingContext</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AirportCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            _validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These names must match the keys written in GetObjectData; under fast
				// serialization neither side touches them.
				_crewLineups = (EntityCollection<CrewLineupEntity>)info.GetValue("_crewLineups", typeof(EntityCollection<CrewLineupEntity>));
				_cRWAirportDetails = (EntityCollection<CRWAirportDetailEntity>)info.GetValue("_cRWAirportDetails", typeof(EntityCollection<CRWAirportDetailEntity>));
				_crwportAirportMappings = (EntityCollection<CrwportAirportMappingEntity>)info.GetValue("_crwportAirportMappings", typeof(EntityCollection<CrwportAirportMappingEntity>));
				_crwTravelCosts = (EntityCollection<CrwTravelCostEntity>)info.GetValue("_crwTravelCosts", typeof(EntityCollection<CrwTravelCostEntity>));
				_crwTravelCosts_ = (EntityCollection<CrwTravelCostEntity>)info.GetValue("_crwTravelCosts_", typeof(EntityCollection<CrwTravelCostEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Reattaches the save handler that is not serialized, so the restored country
					// still notifies this entity after it saves.
					_country.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




			
		/// <summary>Performs the desync setup when a FK field of a related entity was changed, for the field which changed.</summary>
		/// <param name="fieldIndex">Index of the field which is to be synchronized.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((AirportCodeFieldIndex)fieldIndex)
			{
				case AirportCodeFieldIndex.CntId:
					// Changing CntId directly drops the in-memory Country object so it cannot
					// disagree with the new key.
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property it's value, without performing additional logic which is done when the property is also a field of the entity.</summary>
		/// <param name="propertyName">Name of the property which' value should be set.</param>
		/// <param name="entity">Entity which should be set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewLineups":
					this.CrewLineups.Add((CrewLineupEntity)entity);
					break;
				case "CRWAirportDetails":
					this.CRWAirportDetails.Add((CRWAirportDetailEntity)entity);
					break;
				case "CrwportAirportMappings":
					this.CrwportAirportMappings.Add((CrwportAirportMappingEntity)entity);
					break;
				case "CrwTravelCosts":
					this.CrwTravelCosts.Add((CrwTravelCostEntity)entity);
					break;
				case "CrwTravelCosts_":
					this.CrwTravelCosts_.Add((CrwTravelCostEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START OnSetRelatedEntityProperty
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}



		/// <summary>Gets the relations collection for the passed in fieldname of a referenced entity.</summary>
		/// <param name="fieldName">Name of the field for which the relations object has to be fetched.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the passed in fieldname of a referenced entity.</summary>
		/// <param name="fieldName">Name of the field for which the relations object has to be fetched.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
						switch(fieldName)
			{
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "CrewLineups":
					toReturn.Add(Relations.CrewLineupEntityUsingAicId);
					break;
				case "CRWAirportDetails":
					toReturn.Add(Relations.CRWAirportDetailEntityUsingAicId);
					break;
				case "CrwportAirportMappings":
					toReturn.Add(Relations.CrwportAirportMappingEntityUsingAicId);
					break;
				case "CrwTravelCosts":
					// CrwTravelCosts maps to AicIdTo and CrwTravelCosts_ to AicIdFrom; the
					// prefetch paths take element [0] of this result, so every listed name must
					// add exactly one relation.
					toReturn.Add(Relations.CrwTravelCostEntityUsingAicIdTo);
					break;
				case "CrwTravelCosts_":
					toReturn.Add(Relations.CrwTravelCostEntityUsingAicIdFrom);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary> Checks if a cachable related entity property is not set but has savable values. This method should only be called within a prefetch path walking function call </summary>
		/// <param name="propertyName">CachedPropertyname of the property to check</param>
        /// <returns>True if not dirty</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
						break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}





		/// <summary>Sets the related entity property to NULL, using the referenced entity includes mapped attributes.</summary>
		/// <param name="relatedEntity">Entity to remove from the property</param>
		/// <param name="fieldName">Name of the property in this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewLineups":
					this.CrewLineups.Add((CrewLineupEntity)relatedEntity);
					break;
				case "CRWAirportDetails":
					this.CRWAirportDetails.Add((CRWAirportDetailEntity)relatedEntity);
					break;
				case "CrwportAirportMappings":
					this.CrwportAirportMappings.Add((CrwportAirportMappingEntity)relatedEntity);
					break;
				case "CrwTravelCosts":
					this.CrwTravelCosts.Add((CrwTravelCostEntity)relatedEntity);
					break;
				case "CrwTravelCosts_":
					this.CrwTravelCosts_.Add((CrwTravelCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property that matches the passed in name.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">The field name.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true if the current entity ('containing entity') is not persisted here, so a cascading set has to be done in this datastructure as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewLineups":
					this.PerformRelatedEntityRemoval(CrewLineups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWAirportDetails":
					this.PerformRelatedEntityRemoval(CRWAirportDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwportAirportMappings":
					this.PerformRelatedEntityRemoval(CrwportAirportMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTravelCosts":
					this.PerformRelatedEntityRemoval(CrwTravelCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTravelCosts_":
					this.PerformRelatedEntityRemoval(CrwTravelCosts_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (it has relations to), but those relations are mapped on this entity, so deleting this entity will result in deleting those entities as well. (the list could contain doubles)</summary>
		/// <returns>Dependent (see remarks) list of entities to save because of referential contraints in the db.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity because of their relations to it. Deleting this entity will result in the entities returned by this method to be deleted as well. (the list could contain doubles)</summary>
		/// <returns>Dependent (see remarks) list of entities to delete because of referential constraints in the db.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			return toReturn;
		}
		
		/// <summary>Gets all the member entity collections of this entity, which are stored in member variables. </summary>
		/// <returns>All member entity collections as IEntityCollections in a list.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewLineups);
			toReturn.Add(CRWAirportDetails);
			toReturn.Add(CrwportAirportMappings);
			toReturn.Add(CrwTravelCosts);
			toReturn.Add(CrwTravelCosts_);
			return toReturn;
		}
		
		
				
		/// <summary>Serializes the related entities of this entity when fast serialization is not used.</summary>
		/// <param name="info">The SerializationInfo</param>
		/// <param name="context">The StreamingContext</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
			protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null to keep the payload small.
				info.AddValue("_crewLineups", ((_crewLineups!=null) && (_crewLineups.Count>0) && !this.MarkedForDeletion)?_crewLineups:null);
				info.AddValue("_cRWAirportDetails", ((_cRWAirportDetails!=null) && (_cRWAirportDetails.Count>0) && !this.MarkedForDeletion)?_cRWAirportDetails:null);
				info.AddValue("_crwportAirportMappings", ((_crwportAirportMappings!=null) && (_crwportAirportMappings.Count>0) && !this.MarkedForDeletion)?_crwportAirportMappings:null);
				info.AddValue("_crwTravelCosts", ((_crwTravelCosts!=null) && (_crwTravelCosts.Count>0) && !this.MarkedForDeletion)?_crwTravelCosts:null);
				info.AddValue("_crwTravelCosts_", ((_crwTravelCosts_!=null) && (_crwTravelCosts_.Count>0) && !this.MarkedForDeletion)?_crwTravelCosts_:null);
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}
			base.GetObjectData(info, context);
		}
				
		
		/// <summary>Returns the List of all relations of the DerivedTarget AirportCodeEntity</summary>
		/// <returns>A list of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations() { return new  AirportCodeRelations().GetAllRelations(); }

		/// <summary>Retrieves the related entities of type 'CrewLineupEntity' which have a 1:n relation to this entity as a IEntityCollection</summary>
		/// <returns>IEntityCollection with all related entities of type 'CrewLineupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewLineups() { IRelationPredicateBucket bucket = new RelationPredicateBucket();bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewLineupFields.AicId, null, ComparisonOperator.Equal, this.AicId));return bucket; }


		/// <summary>Retrieves the related entities of type 'CRWAirportDetailEntity' which have a 1:n relation to this entity as a IEntityCollection</summary>
		/// <returns>IEntityCollection with all related entities of type 'CRWAirportDetailEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWAirportDetails() { IRelationPredicateBucket bucket = new RelationPredicateBucket();bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWAirportDetailFields.AicId, null, ComparisonOperator.Equal, this.AicId));return bucket; }


		/// <summary>Retrieves the related entities of type 'CrwportAirportMappingEntity' which have a 1:n relation to this entity as a IEntityCollection</summary>
		/// <returns>IEntityCollection with all related entities of type 'CrwportAirportMappingEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwportAirportMappings() { IRelationPredicateBucket bucket = new RelationPredicateBucket();bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwportAirportMappingFields.AicId, null, ComparisonOperator.Equal, this.AicId));return bucket; }


		/// <summary>Retrieves the related entities of type 'CrwTravelCostEntity' which have a 1:n relation to this entity as a IEntityCollection</summary>
		/// <returns>IEntityCollection with all related entities of type 'CrwTravelCostEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwTravelCosts() { IRelationPredicateBucket bucket = new RelationPredicateBucket();bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwTravelCostFields.AicIdTo, null, ComparisonOperator.Equal, this.AicId));return bucket; }


		/// <summary>Retrieves the related entities of type 'CrwTravelCostEntity' which have a 1:n relation to this entity as a IEntityCollection</summary>
		/// <returns>IEntityCollection with all related entities of type 'CrwTravelCostEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwTravelCosts_() { IRelationPredicateBucket bucket = new RelationPredicateBucket();bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwTravelCostFields.AicIdFrom, null, ComparisonOperator.Equal, this.AicId));return bucket; }


		/// <summary>Retrieves the related entity of type 'CountryEntity' which has a 1:1 relation to this entity.</summary>
		/// <returns>IEntityRelation instance for filtering</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry() { IRelationPredicateBucket bucket = new RelationPredicateBucket();bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));return bucket; }

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AirportCodeEntityFactory));
		}

		/// <summary>Adds this entity's related collections (added to this collection with ValidatorInitME) to the collectionsQueue for transactional saving</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewLineups);
			collectionsQueue.Enqueue(_cRWAirportDetails);
			collectionsQueue.Enqueue(_crwportAirportMappings);
			collectionsQueue.Enqueue(_crwTravelCosts);
			collectionsQueue.Enqueue(_crwTravelCosts_);
		}

		/// <summary>Gets the queue with member collections (added to this collection with ValidatorInitME) to save transactionally</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, or each collection is cast from the wrong slot;
			// both CrwTravelCost collections share a type, so swapping them would not fail a cast
			// but would silently mix the To and From sets.
			_crewLineups = (EntityCollection<CrewLineupEntity>)collectionsQueue.Dequeue();
			_cRWAirportDetails = (EntityCollection<CRWAirportDetailEntity>)collectionsQueue.Dequeue();
			_crwportAirportMappings = (EntityCollection<CrwportAirportMappingEntity>)collectionsQueue.Dequeue();
			_crwTravelCosts = (EntityCollection<CrwTravelCostEntity>)collectionsQueue.Dequeue();
			_crwTravelCosts_ = (EntityCollection<CrwTravelCostEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entity collections with populated entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it holds no
			// entities, because the check is only against null.
			toReturn |= _crewLineups != null;
			toReturn |= _cRWAirportDetails != null;
			toReturn |= _crwportAirportMappings != null;
			toReturn |= _crwTravelCosts != null;
			toReturn |= _crwTravelCosts_ != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Initializes the queue for saving entity collections transactionally</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue to determine which entity collections are required and which not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue here consumes one required flag per collection in the same fixed order;
			// adding or removing a collection means changing this method, the two queue methods
			// above and HasPopulatedMemberEntityCollections together.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewLineupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWAirportDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWAirportDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwportAirportMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwportAirportMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory))) : null);
		}

		
		/// <summary> Creates a dictionary with all the related entities currently in memory. </summary>
		/// <returns>A Dictionary with a key of type string (for the name of the member variable), and a value of a generic List with IEntityCore implementations.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewLineups", _crewLineups);
			toReturn.Add("CRWAirportDetails", _cRWAirportDetails);
			toReturn.Add("CrwportAirportMappings", _crwportAirportMappings);
			toReturn.Add("CrwTravelCosts", _crwTravelCosts);
			toReturn.Add("CrwTravelCosts_", _crwTravelCosts_);
			return toReturn;
		}



		/// <summary>Initialized member collections and relations</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AirportCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh field set is created as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}

		
	
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicAirportName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicExtendedDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicOpen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion

		#region Entity relatableDesetupSyncCountry and relatableSetupSyncCountry
        /// <summary>Desetups (removes entity and cleans up event handlers) the Country, related to this entity, and reinitializes it with defaults</summary>
        /// <param name="signalRelatedEntity">if set to true, this Entity will be unset from the related Entity, so the related Entity will be saved as well when this Entity is going to save.</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears the CntId foreign key only when resetFKFields is true; the field change path
			// passes false so the value just set is kept.
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticAirportCodeRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "AirportCode", resetFKFields, new int[] { (int)AirportCodeFieldIndex.CntId } );
			_country = null;
		}

        /// <summary>Setups the sync logic for member _country</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not attached twice.
			if(_country!=relatedEntity)
			{
				// Unhooks the previous country and resets CntId before the new one is linked.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticAirportCodeRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}
		
        /// <summary>Handles property change notifications which have to be handled specifically.</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

#region Custom Methods
		/// <summary>Creates a new AirportCodeRelations object.</summary>
		/// <returns></returns>
		public static AirportCodeRelations Relations { get { return new AirportCodeRelations(); } }



		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Gets the custom properties hashtable per entity type for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
#endregion

		#region Class Property Declarations

		/// <summary> Return a IPrefetchPathElement2 to be used to 1:n prefetch related entities of type CrewLineupEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewLineups { get { return new PrefetchPathElement2(new EntityCollection<CrewLineupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewLineups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrewLineups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Return a IPrefetchPathElement2 to be used to 1:n prefetch related entities of type CRWAirportDetailEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWAirportDetails { get { return new PrefetchPathElement2(new EntityCollection<CRWAirportDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWAirportDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWAirportDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWAirportDetailEntity, 0, null, null, null, null, "CRWAirportDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Return a IPrefetchPathElement2 to be used to 1:n prefetch related entities of type CrwportAirportMappingEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwportAirportMappings { get { return new PrefetchPathElement2(new EntityCollection<CrwportAirportMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwportAirportMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrwportAirportMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwportAirportMappingEntity, 0, null, null, null, null, "CrwportAirportMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Return a IPrefetchPathElement2 to be used to 1:n prefetch related entities of type CrwTravelCostEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwTravelCosts { get { return new PrefetchPathElement2(new EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTravelCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, 0, null, null, null, null, "CrwTravelCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Return a IPrefetchPathElement2 to be used to 1:n prefetch related entities of type CrwTravelCostEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwTravelCosts_ { get { return new PrefetchPathElement2(new EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwTravelCostEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTravelCosts_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, 0, null, null, null, null, "CrwTravelCosts_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Return a IPrefetchPathElement2 to be used to 1:1 prefetch the related entity of type CountryEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties hashtable per type for this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return AirportCodeEntity.CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AirportCodeEntity.FieldsCustomProperties; } }

		/// <summary>The AicAirportName property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_AIRPORT_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 200.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AicAirportName
		{
			get { return (System.String)GetValue((int)AirportCodeFieldIndex.AicAirportName, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicAirportName, value); }
		}
		/// <summary>The AicExtendedDesc property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_EXTENDED_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AicExtendedDesc
		{
			get { return (System.String)GetValue((int)AirportCodeFieldIndex.AicExtendedDesc, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicExtendedDesc, value); }
		}
		/// <summary>The AicId property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AicId
		{
			get { return (System.String)GetValue((int)AirportCodeFieldIndex.AicId, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicId, value); }
		}
		/// <summary>The AicOpen property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_OPEN".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/>Additional information: Unique per CNT_ID.</remarks>
		public virtual System.Byte AicOpen
		{
			get { return (System.Byte)GetValue((int)AirportCodeFieldIndex.AicOpen, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicOpen, value); }
		}
		/// <summary>The AicState property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_STATE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 40.<br/>Table field behavior (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AicState
		{
			get { return (System.String)GetValue((int)AirportCodeFieldIndex.AicState, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicState, value); }
		}
		/// <summary>The AicUpdatedBy property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AicUpdatedBy
		{
			get { return (System.String)GetValue((int)AirportCodeFieldIndex.AicUpdatedBy, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicUpdatedBy, value); }
		}
		/// <summary>The AicUpdatedOn property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."AIC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AicUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AirportCodeFieldIndex.AicUpdatedOn, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.AicUpdatedOn, value); }
		}

		/// <summary>The CntId property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."CNT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)AirportCodeFieldIndex.CntId, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.CntId, value); }
		}

		/// <summary>The Rowguid property of the Entity AirportCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AirportCode"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity): false, false, false<br/>Additional information: Default value is (newid()).</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AirportCodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AirportCodeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewLineupEntity' which has to be added to the internal collection of related entities using an fieldname. The referenced entity is directly set, you don't have to call <i>Set</i> <br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CrewLineupEntity))]
		public virtual EntityCollection<CrewLineupEntity> CrewLineups { get { return GetOrCreateEntityCollection<CrewLineupEntity, CrewLineupEntityFactory>("AirportCode", true, false, ref _crewLineups);} }
		/// <summary>Gets / sets related entity of type 'CRWAirportDetailEntity' which has to be added to the internal collection of related entities using an fieldname. The referenced entity is directly set, you don't have to call <i>Set</i> <br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CRWAirportDetailEntity))]
		public virtual EntityCollection<CRWAirportDetailEntity> CRWAirportDetails { get { return GetOrCreateEntityCollection<CRWAirportDetailEntity, CRWAirportDetailEntityFactory>("AirportCode", true, false, ref _cRWAirportDetails);} }
		/// <summary>Gets / sets related entity of type 'CrwportAirportMappingEntity' which has to be added to the internal collection of related entities using an fieldname. The referenced entity is directly set, you don't have to call <i>Set</i> <br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CrwportAirportMappingEntity))]
		public virtual EntityCollection<CrwportAirportMappingEntity> CrwportAirportMappings { get { return GetOrCreateEntityCollection<CrwportAirportMappingEntity, CrwportAirportMappingEntityFactory>("AirportCode", true, false, ref _crwportAirportMappings);} }
		/// <summary>Gets / sets related entity of type 'CrwTravelCostEntity' which has to be added to the internal collection of related entities, using a related FK field<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CrwTravelCostEntity))]
		public virtual EntityCollection<CrwTravelCostEntity> CrwTravelCosts { get { return GetOrCreateEntityCollection<CrwTravelCostEntity, CrwTravelCostEntityFactory>("AirportCode", true, false, ref _crwTravelCosts);} }
		/// <summary>Gets / sets related entity of type 'CrwTravelCostEntity' which has to be added to the internal collection of related entities, using a related FK field<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(CrwTravelCostEntity))]
		public virtual EntityCollection<CrwTravelCostEntity> CrwTravelCosts_ { get { return GetOrCreateEntityCollection<CrwTravelCostEntity, CrwTravelCostEntityFactory>("AirportCode_", true, false, ref _crwTravelCosts_);} }

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has a 1:1 relation to the current entity. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				// During deserialization the sync is done directly, so relation info such as the
				// fetched id is still read.
				if(base.IsDeserializing)
				{
					// also perform the entity sync logic, otherwise the relation info (ID fetch) won't be read. 
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator((IEntityCore)value, "AirportCode", "Country", _country, true);
				}
			}
		}

		#endregion

		#region LLBLGenProEntityTypeValue Property/Method used for Entity Type

		#region Constants for 'loosely typed' entities

		/// <summary>Defines an inheritance type hierarchy constant for loosely typed entities which are part of an inheritance hierarchy</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary>When this entity is a subtype entity, this property is overriden and returns true</summary>
        protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>A loosely typed entity uses this property to resolve the EntityType based on the value stored in the supplied field.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity; } }
		#endregion

		#endregion


        /// <summary>
        /// Is called after this entity object is initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
		
		/// <summary>Event raised when Validation state changes</summary>
		[field: NonSerializedAttribute()]
		public event EventHandler ValidationChanged;
		/// <summary>Flag that indicates if the enitity is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on an actual change, so repeated validation with the
				// same outcome stays quiet.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>Validates all configured rules on the current entity</summary>
		/// <returns>True if valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules are run in dictionary order and every rule is evaluated; a failure does not
			// stop the rest.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				if(!String.IsNullOrEmpty(result))
				{
					// Errors are stored under the rule key, which becomes the field name reported
					// through data error info.
					this.SetEntityFieldError( pair.Key, result, false);
					this.OnPropertyChanged( pair.Key );
				}
			}
			// Validity depends on all field errors recorded on the entity, not only those set in
			// this pass, so errors left from earlier calls keep it invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends with CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is overwritten, e.g. AicUpdatedBy and AicUpdatedOn
		/// here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolves from the service locator on every save, so a registration for
			// IContextUserService must exist before any save.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are touched only on insert; UpdatedBy and UpdatedOn
				// below are written on every save.
				if (this.IsNew)//do only during 'Insert'
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user id is looked up again for the assignment; when it is null the
						// field keeps whatever value it already had.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				//do this on update + insert
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
        /// <summary>
        /// When true, audit stamping is skipped but validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
	     	base.OnBeforeEntitySave();
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
		    // Any rule returning a non-empty message, or any field error already present, makes
		    // the save throw instead of writing.
		    if (!ValidateThis())
		    {
		        var stringBuilder = new StringBuilder();
                // Each field error becomes one line of the exception message, prefixed by a line
                // break; with no recorded errors the message ends after the fixed text.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataError in this.DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(dataError.Value);
                    }
                }
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
		    }

			//if we're saving a new entity, initialise the ID
			if (this.IsNew)
			{
                //when we have a single pk field
                if (this.PrimaryKeyFields.Count == 1)
                {
                    //when pk type is string
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key already set by the caller is kept; only a null string key is
                        // replaced, and only when the generator accepts this entity.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // An IPrimaryKeyGenerator must be registered; it is resolved only for
                            // new entities with one null string key.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            //only when we need to generate a new pk manually.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string NewId = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = NewId;
                            }
                        }
                    }
                }
			}
		}
		#region Validation logic that might not be generated.
        /// <summary>
        /// Sets the given error on the field with the given fieldname
        /// </summary>
        /// <param name="fieldname">the name of the related entity field</param>
        /// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers attach an error from a related entity to a field here and refresh
			// bindings for it.
			this.SetEntityFieldError( fieldname, result, false);
			this.OnPropertyChanged( fieldname );
		}
		#endregion

        /// <summary>
        /// All names of properties which are settable members on this class. Property names are camelcase and names of members across all entities in a project are unique.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name Country</summary>
            public static readonly string Country = "Country";
            /// <summary>Member name CrewLineups</summary>
            public static readonly string CrewLineups = "CrewLineups";
            /// <summary>Member name CRWAirportDetails</summary>
            public static readonly string CRWAirportDetails = "CRWAirportDetails";
            /// <summary>Member name CrwportAirportMappings</summary>
            public static readonly string CrwportAirportMappings = "CrwportAirportMappings";
            /// <summary>Member name CrwTravelCosts</summary>
            public static readonly string CrwTravelCosts = "CrwTravelCosts";
            /// <summary>Member name CrwTravelCosts_</summary>
            public static readonly string CrwTravelCosts_ = "CrwTravelCosts_";
        }
    }
}
