using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class BudgetHeaderEntity : CommonEntityBase
	{
		private EntityCollection<BudgetDetailEntity>	_budgetDetails;
		private EntityCollection<BudgetBudgetOptionEntity>	_budgetBudgetOptions;
		private AcccompanyEntity _acccompany;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static BudgetHeaderEntity()
		{
			// Runs once per type. Every field gets its own empty dictionary, and a repeated field
			// name would make Dictionary.Add throw while the type initializes.
			SetupCustomPropertyHashtables();
            
		}

		#endregion
        private bool _isValid;

        /// <summary>
        /// The rule table is keyed by field name and starts empty. ValidateThis then fails only on
        /// field errors that were set by other means.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>   {
        };

		/// <summary> CTor</summary>
		public BudgetHeaderEntity():base("BudgetHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity.</param>
		public BudgetHeaderEntity(IEntityFields2 fields):base("BudgetHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetHeaderEntity</param>
		public BudgetHeaderEntity(IValidator validator):base("BudgetHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

						
		/// <summary> CTor</summary>
		/// <param name="bghId">PK value for BudgetHeader which data should be fetched into this BudgetHeader object</param>
		public BudgetHeaderEntity(System.String bghId):base("BudgetHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; nothing is loaded here.
			this.BghId = bghId;
		}

		/// <summary> CTor</summary>
		/// <param name="bghId">PK value for BudgetHeader which data should be fetched into this BudgetHeader object</param>
		/// <param name="validator">The custom validator object for this BudgetHeaderEntity</param>
		public BudgetHeaderEntity(System.String bghId, IValidator validator):base("BudgetHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.BghId = bghId;
		}
		
		/// <summary> CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The deserialization path also starts with an empty rule table, the same as the other
            // constructors.
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization, none of the related members are read here, so they come
			// back unset after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetDetails = (EntityCollection<BudgetDetailEntity>)info.GetValue("_budgetDetails", typeof(EntityCollection<BudgetDetailEntity>));
				_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// Each restored related entity gets its AfterSave handler attached again, so that
				// saving it still notifies this entity.
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs last, after every related member has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field of the Entity is changed. Is used to desync entity objects which have been fetched using a FK which was changed directly by the developer.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key field detaches the related object it no longer matches. The
			// field is not reset, because the new value was set directly and must be kept.
			switch((BudgetHeaderFieldIndex)fieldIndex)
			{
				case BudgetHeaderFieldIndex.BghStatus:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case BudgetHeaderFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case BudgetHeaderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the passed entity. Looks up the corresponding property name for the entity passed in, and sets that property to the entity passed in. A utility method for similar operations in deserialization logic</summary>
		/// <param name="propertyName">A valid navigator (related entity member) property name</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "BudgetDetails":
					this.BudgetDetails.Add((BudgetDetailEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object for a field. Looks up the corresponding relation for the field passed in. A utility method for similar operations in several infrastructure methods. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A valid Relation object.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations object for a field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(BudgetHeaderEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "FNAttributeLookup":
					toReturn.Add(BudgetHeaderEntity.Relations.FNAttributeLookupEntityUsingBghStatus);
					break;
				case "Vessel":
					toReturn.Add(BudgetHeaderEntity.Relations.VesselEntityUsingVesId);
					break;
				case "BudgetDetails":
					toReturn.Add(BudgetHeaderEntity.Relations.BudgetDetailEntityUsingBghId);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(BudgetHeaderEntity.Relations.BudgetBudgetOptionEntityUsingBghId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		 /// <summary>Determines whether the entity has any "single-sided" relationships: related entity properties which aren't available
		 /// from the opposite related entity without requiring a database lookup.</summary>
		 /// <param name="propertyName">The relation property to check for</param>
		/// <returns>true if the entity has one or more 'single-sided' relationships</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// The count is always zero here, so the answer always comes from the base class.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "BudgetDetails":
					this.BudgetDetails.Add((BudgetDetailEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Unsetting from the related side clears this entity's foreign key field. The
					// other side is not signalled again, because it started the change.
					DesetupSyncAcccompany(false, true);
					break;
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "BudgetDetails":
					this.PerformRelatedEntityRemoval(this.BudgetDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBudgetOptions":
					this.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns a new list with all entities of the type 'entityType' which are referenced in this entity, through one or more relationships.</summary>
		/// <returns>A list with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a new list with all IEntity objects which reference this Entity, and have to be deleted before this entity can be deleted.</summary>
		/// <returns>A list with dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company, status lookup and vessel are returned only when they are loaded.
			if(_acccompany != null)
			{
				toReturn.Add(_acccompany);
			}
			if(_fNAttributeLookup != null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Returns a new list with all IEntityCollection objects which are contained by this Entity.</summary>
		/// <returns>A list with referenced entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetDetails);
			toReturn.Add(this.BudgetBudgetOptions);
			return toReturn;
		}

		
		/// <summary>GetObjectData implementation, for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when they are non-empty and the entity is not
				// marked for deletion. An empty collection comes back as null and is recreated on
				// first access.
				info.AddValue("_budgetDetails", ((_budgetDetails!=null) && (_budgetDetails.Count>0) && !this.MarkedForDeletion)?_budgetDetails:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				// Related entities are dropped from the stream when this entity is marked for
				// deletion.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
				
		/// <summary>Gets all relations of this entity, whether or not they're recursive. It does not include self-referencing
		/// relationships.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetHeaderRelations().GetAllRelations();
		}
	
		/// <summary>Gets the related entities of type 'BudgetDetailEntity' which are related to this entity (NavigatorProperty: 'BudgetDetails'), using a relation of type '1:n'. If the set where the query to retrieve the entities objects depends on is not specified, will load the appropriate entities from the persistent storage using ad-hoc fetches.</summary>
		/// <returns>Collection with the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetDetailFields.BghId, null, ComparisonOperator.Equal, this.BghId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'BudgetBudgetOptionEntity' which are related to this entity (NavigatorProperty: 'BudgetBudgetOptions'), using a relation of type '1:n'. If the set where the query to retrieve the entities objects depends on is not specified, will load the appropriate entities from the persistent storage using ad-hoc fetches.</summary>
		/// <returns>Collection with the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BghId, null, ComparisonOperator.Equal, this.BghId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'AcccompanyEntity' which is related to this entity (NavigatorProperty: 'Acccompany'), using a relation of type 'n:1'. If the related entity isn't set, will load it from the persistent storage with a filter set on the relation properties of the related entity, which are set equal to the field values of this entity.</summary>
		/// <returns>The related entity of type 'AcccompanyEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'FNAttributeLookupEntity' which is related to this entity (NavigatorProperty: 'FNAttributeLookup'), using a relation of type 'n:1'. If the related entity isn't set, will load it from the persistent storage with a filter set on the relation properties of the related entity, which are set equal to the field values of this entity.</summary>
		/// <returns>The related entity of type 'FNAttributeLookupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The status code is matched against the lookup's FnlId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.BghStatus));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'VesselEntity' which is related to this entity (NavigatorProperty: 'Vessel'), using a relation of type 'n:1'. If the related entity isn't set, will load it from the persistent storage with a filter set on the relation properties of the related entity, which are set equal to the field values of this entity.</summary>
		/// <returns>The related entity of type 'VesselEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which represents the factory for entities of type .</summary>
		/// <returns>A newly created IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetHeaderEntityFactory));
		}
		
		
		/// <summary>Adds the member collections to queue. This method is used by the Refresh method to prefetch multiple levels</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order, details and then options, must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_budgetDetails);
			collectionsQueue.Enqueue(_budgetBudgetOptions);

		}

		/// <summary>Gets the member entity collections from queue. This method is used by the DAO.Refresh() implementations to 
		/// get the prefetched sets respectively build the prefetch tree again. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order here must follow the enqueue order above, because the casts depend
			// on it.
			_budgetDetails = (EntityCollection<BudgetDetailEntity>)collectionsQueue.Dequeue();
			_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();

		}

		/// <summary>Determines whether the entity has populated any non-lazy loaded member entity objects.</summary>
		/// <returns>true if the entity has populated any non-lazy loaded member entity objects; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool toReturn = false;
			// The backing fields are checked instead of the properties, because reading a property
			// would create an empty collection.
			toReturn = toReturn || (_budgetDetails != null);
			toReturn = toReturn || (_budgetBudgetOptions != null);

			return(toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the entity collections queue. Only called if the entity is new.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection, in the same details-then-options order. A
			// false flag queues null in place of a collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null);
		}

		/// <summary>Gets the related data of the currently contained collections.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("BudgetDetails", _budgetDetails);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

				/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghActualUpdated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghBuiltDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghCompleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghCrwComplCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDddate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDdproAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDdproAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDdproEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDdproRep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDdproStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghDdproType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghInsDetUpdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsproAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsproAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsproEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsproRep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsproStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghIsproType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghLockedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghNewBus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPeriodLen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPeriods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPeriodUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPrvDdcost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPrvDddate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPrvIscost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPrvIsdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPrvSscost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghPrvSsdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghRepDest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghRunDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsproAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsproAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsproEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsproRep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsproStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghSsproType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat1Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat1Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat2Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat2Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat3Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat3Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat4Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat4Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat5Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat5Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat6Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat6Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat7Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat7Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat8Date", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStat8Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghStatus8", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetHeaderRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "BudgetHeader", resetFKFields, new int[] { (int)BudgetHeaderFieldIndex.CoyId } );
			_acccompany = null;
		}
	
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, the desync below
			// would clear the foreign key the instance already matches.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The old related entity is detached, with its FK reset and the other side signalled,
			// before the new one is stored and synced.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetHeaderRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events on member _acccompany</summary>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetHeaderRelations.FNAttributeLookupEntityUsingBghStatusStatic, true, signalRelatedEntity, "BudgetHeaders", resetFKFields, new int[] { (int)BudgetHeaderFieldIndex.BghStatus } );
			_fNAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			if(_fNAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncFNAttributeLookup(true, true);
			_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetHeaderRelations.FNAttributeLookupEntityUsingBghStatusStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events on member _fNAttributeLookup</summary>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetHeaderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "BudgetHeaders", resetFKFields, new int[] { (int)BudgetHeaderFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetHeaderRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events on member _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and Validator must be set before InitClassMembers, which then runs dependency
			// injection.
			OnInitializing();
			
			// When no fields are supplied, a new field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name BudgetDetails</summary>
			public static readonly string BudgetDetails = "BudgetDetails";
			/// <summary>Member name BudgetBudgetOptions</summary>
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
		}
		#endregion

		/// <summary>Returns an instance of the relations collection which represents the relations this entity has to other entities.</summary>
		public static BudgetHeaderRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new BudgetHeaderRelations(); }
		}

		/// <summary> Hashtable containing the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetDetails' for this entity.</summary>
		/// <returns>Prefetch path element (ready to use) which contains all the information to prefetch the related entities of type 'BudgetDetails' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetDetails
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDetailEntity, 0, null, null, null, null, "BudgetDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOptions' for this entity.</summary>
		/// <returns>Prefetch path element (ready to use) which contains all the information to prefetch the related entities of type 'BudgetBudgetOptions' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		/// <returns>Prefetch path element (ready to use) which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup' for this entity.</summary>
		/// <returns>Prefetch path element (ready to use) which contains all the information to prefetch the related entities of type 'FNAttributeLookup' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Prefetch path element (ready to use) which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); }
		}
		
		/// <summary>Returns the custom properties of this entity type.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return BudgetHeaderEntity.CustomProperties; } }

		/// <summary>Returns the custom properties hashtable per fieldname of this entity type.</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable per fieldname of this entity type.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType { get { return BudgetHeaderEntity.FieldsCustomProperties; } }

	
		/// <summary>The BghActualUpdated property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ACTUAL_UPDATED"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghActualUpdated
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghActualUpdated, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghActualUpdated, value); }
		}

		/// <summary>The BghBuiltDate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_BUILT_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghBuiltDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghBuiltDate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghBuiltDate, value); }
		}

		/// <summary>The BghCompleted property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_COMPLETED"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghCompleted
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghCompleted, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghCompleted, value); }
		}

		/// <summary>The BghCrwComplCount property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_CRW_COMPL_COUNT"<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> BghCrwComplCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetHeaderFieldIndex.BghCrwComplCount, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghCrwComplCount, value); }
		}

		/// <summary>The BghDddate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghDddate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghDddate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDddate, value); }
		}

		/// <summary>The BghDdproAction property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDPRO_ACTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3</remarks>
		public virtual System.String BghDdproAction
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghDdproAction, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDdproAction, value); }
		}

		/// <summary>The BghDdproAmt property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDPRO_AMT"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0</remarks>
		public virtual Nullable<decimal> BghDdproAmt
		{
			get { return (Nullable<decimal>)GetValue((int)BudgetHeaderFieldIndex.BghDdproAmt, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDdproAmt, value); }
		}

		/// <summary>The BghDdproEnd property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDPRO_END"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghDdproEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghDdproEnd, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDdproEnd, value); }
		}

		/// <summary>The BghDdproRep property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDPRO_REP"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Nullable<System.Byte> BghDdproRep
		{
			get { return (Nullable<System.Byte>)GetValue((int)BudgetHeaderFieldIndex.BghDdproRep, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDdproRep, value); }
		}

		/// <summary>The BghDdproStart property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDPRO_START"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghDdproStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghDdproStart, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDdproStart, value); }
		}

		/// <summary>The BghDdproType property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_DDPRO_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6</remarks>
		public virtual System.String BghDdproType
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghDdproType, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghDdproType, value); }
		}

		/// <summary>The BghEnd property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_END"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghEnd, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghEnd, value); }
		}

		/// <summary>The BghId property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String BghId
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghId, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghId, value); }
		}

		/// <summary>The BghInsDetUpdate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_INS_DET_UPDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghInsDetUpdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghInsDetUpdate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghInsDetUpdate, value); }
		}

		/// <summary>The BghIsdate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghIsdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghIsdate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsdate, value); }
		}

		/// <summary>The BghIsproAction property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISPRO_ACTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3</remarks>
		public virtual System.String BghIsproAction
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghIsproAction, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsproAction, value); }
		}

		/// <summary>The BghIsproAmt property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISPRO_AMT"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0</remarks>
		public virtual Nullable<decimal> BghIsproAmt
		{
			get { return (Nullable<decimal>)GetValue((int)BudgetHeaderFieldIndex.BghIsproAmt, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsproAmt, value); }
		}

		/// <summary>The BghIsproEnd property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISPRO_END"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghIsproEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghIsproEnd, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsproEnd, value); }
		}

		/// <summary>The BghIsproRep property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISPRO_REP"<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> BghIsproRep
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetHeaderFieldIndex.BghIsproRep, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsproRep, value); }
		}

		/// <summary>The BghIsproStart property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISPRO_START"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghIsproStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghIsproStart, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsproStart, value); }
		}

		/// <summary>The BghIsproType property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_ISPRO_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6</remarks>
		public virtual System.String BghIsproType
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghIsproType, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghIsproType, value); }
		}

		/// <summary>The BghLocked property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_LOCKED"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghLocked
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghLocked, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghLocked, value); }
		}

		/// <summary>The BghLockedBy property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_LOCKED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public virtual System.String BghLockedBy
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghLockedBy, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghLockedBy, value); }
		}

		/// <summary>The BghNewBus property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_NEW_BUS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1</remarks>
		public virtual System.String BghNewBus
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghNewBus, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghNewBus, value); }
		}

		/// <summary>The BghPeriodLen property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PERIOD_LEN"<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> BghPeriodLen
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetHeaderFieldIndex.BghPeriodLen, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPeriodLen, value); }
		}

		/// <summary>The BghPeriods property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PERIODS"<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> BghPeriods
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetHeaderFieldIndex.BghPeriods, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPeriods, value); }
		}

		/// <summary>The BghPeriodUnit property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PERIOD_UNIT"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0</remarks>
		public virtual System.String BghPeriodUnit
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghPeriodUnit, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPeriodUnit, value); }
		}

		/// <summary>The BghPrvDdcost property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PRV_DDCOST"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0</remarks>
		public virtual Nullable<decimal> BghPrvDdcost
		{
			get { return (Nullable<decimal>)GetValue((int)BudgetHeaderFieldIndex.BghPrvDdcost, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPrvDdcost, value); }
		}

		/// <summary>The BghPrvDddate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PRV_DDDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghPrvDddate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghPrvDddate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPrvDddate, value); }
		}

		/// <summary>The BghPrvIscost property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PRV_ISCOST"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0</remarks>
		public virtual Nullable<decimal> BghPrvIscost
		{
			get { return (Nullable<decimal>)GetValue((int)BudgetHeaderFieldIndex.BghPrvIscost, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPrvIscost, value); }
		}

		/// <summary>The BghPrvIsdate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PRV_ISDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghPrvIsdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghPrvIsdate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPrvIsdate, value); }
		}

		/// <summary>The BghPrvSscost property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PRV_SSCOST"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0</remarks>
		public virtual Nullable<decimal> BghPrvSscost
		{
			get { return (Nullable<decimal>)GetValue((int)BudgetHeaderFieldIndex.BghPrvSscost, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPrvSscost, value); }
		}

		/// <summary>The BghPrvSsdate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_PRV_SSDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghPrvSsdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghPrvSsdate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghPrvSsdate, value); }
		}

		/// <summary>The BghRepDest property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_REP_DEST"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3</remarks>
		public virtual System.String BghRepDest
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghRepDest, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghRepDest, value); }
		}

		/// <summary>The BghRunDays property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_RUN_DAYS"<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> BghRunDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetHeaderFieldIndex.BghRunDays, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghRunDays, value); }
		}

		/// <summary>The BghSsdate property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSDATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghSsdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghSsdate, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsdate, value); }
		}

		/// <summary>The BghSsproAction property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSPRO_ACTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3</remarks>
		public virtual System.String BghSsproAction
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghSsproAction, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsproAction, value); }
		}

		/// <summary>The BghSsproAmt property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSPRO_AMT"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0</remarks>
		public virtual Nullable<decimal> BghSsproAmt
		{
			get { return (Nullable<decimal>)GetValue((int)BudgetHeaderFieldIndex.BghSsproAmt, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsproAmt, value); }
		}

		/// <summary>The BghSsproEnd property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSPRO_END"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghSsproEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghSsproEnd, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsproEnd, value); }
		}

		/// <summary>The BghSsproRep property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSPRO_REP"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Nullable<System.Byte> BghSsproRep
		{
			get { return (Nullable<System.Byte>)GetValue((int)BudgetHeaderFieldIndex.BghSsproRep, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsproRep, value); }
		}

		/// <summary>The BghSsproStart property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSPRO_START"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghSsproStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghSsproStart, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsproStart, value); }
		}

		/// <summary>The BghSsproType property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_SSPRO_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6</remarks>
		public virtual System.String BghSsproType
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghSsproType, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghSsproType, value); }
		}

		/// <summary>The BghStart property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_START"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStart, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStart, value); }
		}

		/// <summary>The BghStat1Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT1_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat1Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat1Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat1Date, value); }
		}

		/// <summary>The BghStat1Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT1_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat1Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat1Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat1Note, value); }
		}

		/// <summary>The BghStat2Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT2_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat2Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat2Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat2Date, value); }
		}

		/// <summary>The BghStat2Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT2_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat2Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat2Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat2Note, value); }
		}

		/// <summary>The BghStat3Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT3_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat3Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat3Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat3Date, value); }
		}

		/// <summary>The BghStat3Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT3_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat3Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat3Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat3Note, value); }
		}

		/// <summary>The BghStat4Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT4_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat4Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat4Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat4Date, value); }
		}

		/// <summary>The BghStat4Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT4_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat4Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat4Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat4Note, value); }
		}

		/// <summary>The BghStat5Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT5_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat5Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat5Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat5Date, value); }
		}

		/// <summary>The BghStat5Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT5_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat5Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat5Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat5Note, value); }
		}

		/// <summary>The BghStat6Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT6_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat6Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat6Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat6Date, value); }
		}

		/// <summary>The BghStat6Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT6_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat6Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat6Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat6Note, value); }
		}

		/// <summary>The BghStat7Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT7_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat7Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat7Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat7Date, value); }
		}

		/// <summary>The BghStat7Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT7_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat7Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat7Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat7Note, value); }
		}

		/// <summary>The BghStat8Date property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT8_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual Nullable<System.DateTime> BghStat8Date
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetHeaderFieldIndex.BghStat8Date, false); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat8Date, value); }
		}

		/// <summary>The BghStat8Note property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STAT8_NOTE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String BghStat8Note
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStat8Note, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStat8Note, value); }
		}

		/// <summary>The BghStatus property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3</remarks>
		public virtual System.String BghStatus
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghStatus, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus, value); }
		}

		/// <summary>The BghStatus1 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_1"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus1
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus1, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus1, value); }
		}

		/// <summary>The BghStatus2 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_2"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus2
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus2, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus2, value); }
		}

		/// <summary>The BghStatus3 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_3"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus3
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus3, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus3, value); }
		}

		/// <summary>The BghStatus4 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_4"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus4
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus4, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus4, value); }
		}

		/// <summary>The BghStatus5 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_5"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus5
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus5, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus5, value); }
		}

		/// <summary>The BghStatus6 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_6"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus6
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus6, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus6, value); }
		}

		/// <summary>The BghStatus7 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_7"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus7
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus7, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus7, value); }
		}

		/// <summary>The BghStatus8 property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_STATUS_8"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0</remarks>
		public virtual Byte BghStatus8
		{
			get { return (Byte)GetValue((int)BudgetHeaderFieldIndex.BghStatus8, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghStatus8, value); }
		}

		/// <summary>The BghUpdatedBy property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public virtual System.String BghUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BghUpdatedBy, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghUpdatedBy, value); }
		}

		/// <summary>The BghUpdatedOn property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0</remarks>
		public virtual System.DateTime BghUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)BudgetHeaderFieldIndex.BghUpdatedOn, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghUpdatedOn, value); }
		}

		/// <summary>The BghYear property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BGH_YEAR"<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0</remarks>
		public virtual System.Int32 BghYear
		{
			get { return (System.Int32)GetValue((int)BudgetHeaderFieldIndex.BghYear, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BghYear, value); }
		}

		/// <summary>The BtyId property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."BTY_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9</remarks>
		public virtual System.String BtyId
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.BtyId, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.BtyId, value); }
		}

		/// <summary>The ChhId property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."CHH_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.ChhId, value); }
		}

		/// <summary>The CoyId property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."COY_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.CoyId, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.CoyId, value); }
		}

		/// <summary>The CurId property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."CUR_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.CurId, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.CurId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity BudgetHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetHeader"."VES_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)BudgetHeaderFieldIndex.VesId, true); }
			set	{ SetValue((int)BudgetHeaderFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetDetailEntity))]
		public virtual EntityCollection<BudgetDetailEntity> BudgetDetails
		{
			// The collection is created on first access, so this property never returns null.
			get	{ return GetOrCreateEntityCollection<BudgetDetailEntity, BudgetDetailEntityFactory>("BudgetHeader", true, false, ref _budgetDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetBudgetOptionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			get	{ return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("BudgetHeader", true, false, ref _budgetBudgetOptions); }
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has a one-one relation to this entity.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// While deserializing, sync is set up directly, skipping the navigator bookkeeping
				// that would signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization, the library's navigator logic takes care of both
					// sides and the foreign key.
					SetSingleRelatedEntityNavigator(value, "BudgetHeader", "Acccompany", _acccompany, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has a one-one relation to this entity.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetHeaders", "FNAttributeLookup", _fNAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a one-one relation to this entity.</summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetHeaders", "Vessel", _vessel, true); 
				}
			}
		}
		
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the actual entity type value which is attached to the entity of this type. </summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity; }
		}

		/// <summary>Event which is raised when OnInitialized() is called. This is called from within the constructors and deserialization code after all initialization is done. This is a better extensibility point then having to override the constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();



			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Raised when the IsValidEntity property of this BudgetHeaderEntity instance changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> BOOLEAN to identify if an entity model is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the validity actually changes.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						// Raise the event
						ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}


		/// <summary> Will execute each single validation rule in the _validationRules list. </summary>
		/// <returns>TRUE if all rules returned successfully, otherwise FALSE.</returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// Invoke the validation function
				var validationResult = validationRule.Value.Invoke();

				// === Validation Result flipflop logic ===
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Set the error and trigger a property change event
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid only when no field errors are recorded. ValidateThis adds
			// errors but never removes them, so any error set earlier still fails the check.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Validation pass, return true
			return IsValidEntity;
		}

		/// <summary> Auto auditing logic.</summary>
		private void SetAuditFields()
		{
			// This needs an IContextUserService registered with the service locator. The lookup
			// happens even when the entity has no audit fields.
			IContextUserService userIdentity = ServiceLocator.Current.GetInstance<IContextUserService>();

			List<string> lfields = Fields.GetFieldNames();
			foreach (string field in lfields)
			{

				// CreatedBy and CreatedOn fields are filled only on the first save. Fields ending
				// in UpdatedBy or UpdatedOn are refreshed on every save.
				if (IsNew)
				{
					// Fields are matched by name suffix, so on this entity BghUpdatedBy and
					// BghUpdatedOn are the ones stamped.
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left as it
						// is, not cleared.
						if (userIdentity.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userIdentity.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// This uses local server time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userIdentity.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userIdentity.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

	    public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
	    {
	        base.OnBeforeEntitySave();

	        // ByPassAutoAuditing skips only the audit stamping. Validation and key generation
	        // still run on every save.
	        if (!ByPassAutoAuditing)
	        {
	            // Set the Auto Audit fields ServerSide
	            SetAuditFields();
	        }

            // Validation runs after the audit fields are stamped, so any rule sees the UpdatedBy
            // and UpdatedOn values that will be saved. A failure throws before key generation, so
            // a rejected new entity keeps a null key.
            if (!ValidateThis())
            {
                // Build up a list of fields that caused this failure which can be passed through to the exception.
                var _fields = new StringBuilder();
                // The message lists one error per line and includes every field error held on the
                // entity. That covers errors set through SetRelatedEntityFieldError, not only
                // those from the rule table.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        _fields.Append(Environment.NewLine);
                        _fields.Append(fieldError.Value);
                    }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    _fields, this);
            }

	        if (IsNew)
	        {
	            // Key generation runs only for a new entity whose primary key is a single string
	            // field. A key that was already set is kept, and so is an empty string, because
	            // only null counts as missing.
	            if (PrimaryKeyFields.Count == 1)
	            {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
	                {
	                    if (PrimaryKeyFields[0].CurrentValue == null)
	                    {
	                        #region Primary Key Generation Logic

	                        // This needs an IPrimaryKeyGenerator registered with the service
	                        // locator, and it is resolved only when a key is missing.
	                        IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
	                        // The generator decides whether this entity uses the standard
	                        // identifier. When it does not, the key stays null and the save
	                        // carries on with it.
	                        if ((primaryKeyGenerator.IsEvraToStandardIdentifier(this)))
	                        {
	                            string uuid = primaryKeyGenerator.GeneratePrimaryKey(this);

	                            //  Set the generated key as the primary key value
	                            PrimaryKeyFields[0].CurrentValue = uuid;
	                        }

	                        #endregion
	                    }
	                }
                }
            }
	    }

	    #region ValidationRule Wiring
	    // ==============================
	    // Validation rule wiring below
	    // ==============================

	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // Errors set here are counted by ValidateThis, so they make the next save fail.
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }

	    #endregion
	}
}
