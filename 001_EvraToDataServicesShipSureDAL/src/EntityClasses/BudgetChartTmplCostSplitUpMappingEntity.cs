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
	/// <summary>Entity class which represents the entity 'BudgetChartTmplCostSplitUpMapping'.<br/><br/></summary>
	[Serializable]
	public class BudgetChartTmplCostSplitUpMappingEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> _budgetChartTmplCostSplitUpRankCategoryNatMappings;
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetChartTemplateDetEntity _budgetChartTemplateDet;
		/// <summary>
		/// These static tables are filled once by the static constructor and shared by every
		/// instance. Every field's own dictionary is empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static BudgetChartTmplCostSplitUpMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="BudgetChartTmplCostSplitUpMappingEntity"/> class.</summary>
		public BudgetChartTmplCostSplitUpMappingEntity():base("BudgetChartTmplCostSplitUpMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetChartTmplCostSplitUpMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetChartTmplCostSplitUpMappingEntity(IEntityFields2 fields):base("BudgetChartTmplCostSplitUpMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetChartTmplCostSplitUpMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTmplCostSplitUpMappingEntity</param>
		public BudgetChartTmplCostSplitUpMappingEntity(IValidator validator):base("BudgetChartTmplCostSplitUpMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
        /// <summary> Initializes a new instance of the <see cref="BudgetChartTmplCostSplitUpMappingEntity"/> class.</summary>
		public BudgetChartTmplCostSplitUpMappingEntity(System.String ctcId):base("BudgetChartTmplCostSplitUpMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue on the fields that
			// have just been created.
			this.CtcId = ctcId;
		}
		/// <summary> Initializes a new instance of the <see cref="BudgetChartTmplCostSplitUpMappingEntity"/> class.</summary>
		public BudgetChartTmplCostSplitUpMappingEntity(System.String ctcId, IValidator validator):base("BudgetChartTmplCostSplitUpMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.CtcId = ctcId;
		}

		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetChartTmplCostSplitUpMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this deserialization constructor, so the rule
			// dictionary must be recreated here. Without it, ValidateThis would throw a
			// NullReferenceException after binary deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, related entities and the collection are carried by the base
			// serializer instead of by name, so this block is skipped. It must stay in step with
			// the same check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetChartTmplCostSplitUpRankCategoryNatMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpRankCategoryNatMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>));
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Resubscribes AfterSave on each restored related entity, because event
					// subscriptions are not carried through serialization.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)info.GetValue("_budgetChartTemplateDet", typeof(BudgetChartTemplateDetEntity));
				if(_budgetChartTemplateDet!=null)
				{
					_budgetChartTemplateDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to PK changed events in related entities which influence the value of the passed in FK field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing one of these FK fields by hand detaches the matching related entity without
			// resetting the FK, so the new key value stays and the stale object reference is
			// dropped.
			switch((BudgetChartTmplCostSplitUpMappingFieldIndex)fieldIndex)
			{
				case BudgetChartTmplCostSplitUpMappingFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetChartTmplCostSplitUpMappingFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetChartTmplCostSplitUpMappingFieldIndex.CtdId:
					DesetupSyncBudgetChartTemplateDet(true, false);
					break;
				case BudgetChartTmplCostSplitUpMappingFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetChartTemplateDet":
					this.BudgetChartTemplateDet = (BudgetChartTemplateDetEntity)entity;
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.BudgetChartTmplCostSplitUpRankCategoryNatMappings.Add((BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'm:1' (or 1:1), with the passed in fieldName as the field which is mapped onto a pk field in the related entity.</summary>
		/// <param name="fieldName">Name of the field mapped onto the primary key field in the related entity to get the relations for.</param>
		/// <returns>Relations of the type 'm:1' or '1:1'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					relations.Add(BudgetChartTmplCostSplitUpMappingEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					relations.Add(BudgetChartTmplCostSplitUpMappingEntity.Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					relations.Add(BudgetChartTmplCostSplitUpMappingEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetChartTemplateDet":
					relations.Add(BudgetChartTmplCostSplitUpMappingEntity.Relations.BudgetChartTemplateDetEntityUsingCtdId);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					relations.Add(BudgetChartTmplCostSplitUpMappingEntity.Relations.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingCtcId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the state of the related entities if they're in one way relations, meaning that the FK to check is on 'this', and not on the related entities, therefore the existence of 
		/// the relations can be investigated without inspecting the related entity themselves</summary>
		/// <param name="propertyName"></param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberToReturn = 0;
			switch(propertyName)
			{
				case null:
					// numberToReturn is always 0, so this always defers to the base result.
					return ((numberToReturn > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the related entity specified.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ChartHeader":
					SetupSyncChartHeader(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetChartTemplateDet":
					SetupSyncBudgetChartTemplateDet(relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.BudgetChartTmplCostSplitUpRankCategoryNatMappings.Add((BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed, and including the deletion logic from within the related entity.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation in the opposite direction.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// Unsetting comes from the related side, so the related entity is not
					// signalled back, which would recurse, but the FK field is reset.
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetChartTemplateDet":
					DesetupSyncBudgetChartTemplateDet(false, true);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					// Removing a child takes it out of the collection, and the base decides from
					// the flag whether to signal the child's many-to-one side.
					base.PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpRankCategoryNatMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where the FK of 'this' entity points to, in other words: which entities are dependent on 'this' entity instance in a m:1/1:1 relation.</summary>
		/// <returns>Entity list with contents not yet in the db</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have an FK into 'this' entity, in other words: which entities depend on 'this' entity instance in a 1:m/1:1 relation.</summary>
		/// <returns>Entity list with contents not yet in the db</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four many-to-one targets are returned here as the entities this row's FKs point
			// to, and null navigators are skipped. GetDependingRelatedEntities is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetChartTemplateDet!=null)
			{
				toReturn.Add(_budgetChartTemplateDet);
			}
	
			return toReturn;
		}

		/// <summary>Gets the entity collections stored as members of this entity.</summary>
		/// <returns>List of the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetChartTmplCostSplitUpRankCategoryNatMappings);
			return toReturn;
		}

		/// <summary> Implementation of the GetObjectData function. Used for binary serialization (ISerializable)</summary>
		/// <param name="info">serialization information</param>
		/// <param name="context">streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null. After deserialization the member is
				// null, and BudgetChartTmplCostSplitUpRankCategoryNatMappings creates it again
				// when it is next read.
				info.AddValue("_budgetChartTmplCostSplitUpRankCategoryNatMappings", ((_budgetChartTmplCostSplitUpRankCategoryNatMappings!=null) && (_budgetChartTmplCostSplitUpRankCategoryNatMappings.Count>0) && !this.MarkedForDeletion)?_budgetChartTmplCostSplitUpRankCategoryNatMappings:null);
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a delete.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetChartTemplateDet", (!this.MarkedForDeletion?_budgetChartTemplateDet:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entityType with other entity types. Useful for general purpose code, like a full delete of an entity and its dependents etc.</summary>
		/// <returns>A list of all relations this entity type has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetChartTmplCostSplitUpMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetChartTmplCostSplitUpRankCategoryNatMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpRankCategoryNatMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the current CtcId. While a new entity's key is still null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpRankCategoryNatMappingFields.CtcId, null, ComparisonOperator.Equal, this.CtcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ChartHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetChartTemplateCostSplitUp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetChartTemplateDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));
			return bucket;
		}

		/// <summary> Creates new instance of an entity factory for entities related to this type. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpRankCategoryNatMappings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue,
			// base first and then this collection.
			_budgetChartTmplCostSplitUpRankCategoryNatMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the member entity collection have been populated (which means it's safe to call Get(Multi/Single)X(..) methods on it)</summary>
		/// <returns>true if the entity has any member entity collection object which has been populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it is empty.
			toReturn |= this._budgetChartTmplCostSplitUpRankCategoryNatMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the collection related to the passed in fieldName and adds them to the collectionsQueue. 
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is taken from requiredQueue for each collection, in the same order
			// as AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue. Adding
			// a collection means changing all three in step.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects of this entity, keyed by property name.</summary>
		/// <returns>Dictionary with the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetChartTemplateDet", _budgetChartTemplateDet);
			toReturn.Add("BudgetChartTmplCostSplitUpRankCategoryNatMappings", _budgetChartTmplCostSplitUpRankCategoryNatMappings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcIsAllNats", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcIsAllRanks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpMappings", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpMappingFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not unhooked and hooked
			// again.
			if(_accountMaster!=relatedEntity)
			{		
				// The old entity is detached first, signalled and with its FK reset, before the
				// new one is set up, so the row never stays attached to two accounts.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change args</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpMappings", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpMappingFieldIndex.ChhId } );		
			_chartHeader = null;
		}
		
		/// <summary>setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader!=relatedEntity)
			{		
				DesetupSyncChartHeader(true, true);
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change args</param>
		private void OnChartHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpMappings", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtsId } );		
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change args</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateDet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpMappings", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtdId } );		
			_budgetChartTemplateDet = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetChartTemplateDet(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateDet!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateDet(true, true);
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpMappingRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change args</param>
		private void OnBudgetChartTemplateDetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetChartTmplCostSplitUpMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Fresh fields are built only when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmplCostSplitUpMappingRelations Relations
		{
			// Each read builds a new relations object, so callers should not count on getting the
			// same instance back.
			get	{ return new BudgetChartTmplCostSplitUpMappingRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned by this property is read-only. Any data added to the returned dictionary is not processed.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Prefetch path element for the related 'BudgetChartTmplCostSplitUpRankCategoryNatMapping' entities (one-to-many).
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpRankCategoryNatMappings { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpRankCategoryNatMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>
		/// Prefetch path element for the related 'AccountMaster' entity (many-to-one).
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>
		/// Prefetch path element for the related 'ChartHeader' entity (many-to-one).
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathChartHeader { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>
		/// Prefetch path element for the related 'BudgetChartTemplateCostSplitUp' entity (many-to-one).
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>
		/// Prefetch path element for the related 'BudgetChartTemplateDet' entity (many-to-one).
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDet { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>The data returned by this property is read-only. Any data added to the returned dictionary is not processed. For static custom property hashtable access, see the CustomProperties static property on this type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned by this property is read-only, and is equal to the data returned by the static CustomProperties. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned by this property is read-only, and is equal to the data returned by the static FieldsCustomProperties. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."AccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.AccId, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."ChhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.ChhId, value); }
		}

		/// <summary> The CtcCreatedBy property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CtcCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcCreatedBy, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcCreatedBy, value); }
		}

		/// <summary> The CtcCreatedOn property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CtcCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcCreatedOn, false); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcCreatedOn, value); }
		}

		/// <summary> The CtcId property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CtcId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcId, value); }
		}

		/// <summary> The CtcIsAllNats property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcIsAllNats".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> CtcIsAllNats
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcIsAllNats, false); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcIsAllNats, value); }
		}

		/// <summary> The CtcIsAllRanks property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcIsAllRanks".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> CtcIsAllRanks
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcIsAllRanks, false); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcIsAllRanks, value); }
		}

		/// <summary> The CtcUpdatedBy property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CtcUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcUpdatedBy, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcUpdatedBy, value); }
		}

		/// <summary> The CtcUpdatedOn property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CtcUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcUpdatedOn, false); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtcUpdatedOn, value); }
		}

		/// <summary> The CtdId property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtdId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtdId, value); }
		}

		/// <summary> The CtsId property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."CtsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.CtsId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetChartTmplCostSplitUpMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> BudgetChartTmplCostSplitUpRankCategoryNatMappings
		{
			// The collection is created on first read, so reading this property never returns
			// null.
			get { return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory>("BudgetChartTmplCostSplitUpMapping", true, false, ref _budgetChartTmplCostSplitUpRankCategoryNatMappings); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization the sync is wired directly, because the normal navigator
				// would also update the other side, whose state is not yet restored.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, including
					// this entity's place in the account's BudgetChartTmplCostSplitUpMappings
					// collection.
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpMappings", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpMappings", "ChartHeader", _chartHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpMappings", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateDetEntity BudgetChartTemplateDet
		{
			get { return _budgetChartTemplateDet; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateDet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpMappings", "BudgetChartTemplateDet", _budgetChartTemplateDet, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity code

		private bool _isValid;

		/// <summary>
		/// Raised when the validation state changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets  IsValidEntity flag
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so calling
				// ValidateThis repeatedly with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Will invoke all the validations to this entity class and set the field errors accordingly.
		/// </summary>
		/// <returns>
		/// Returns a boolean flag indicating if the entity has passed validation
		/// </returns>
		public bool ValidateThis()
		{
			// _validationRules is never filled in the code shown, so this loop does nothing, and
			// the outcome depends only on errors set elsewhere.
			foreach (var vr in _validationRules)
			{
				var result = vr.Value();
				// A rule reports failure with a non-empty message. Null or empty means the rule
				// passed, and a passing rule never clears an earlier error on the same field.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(vr.Key, result, false);
					this.OnPropertyChanged(vr.Key);
				}

			}

			// Validity is judged from every field error on the entity, including errors set
			// earlier through SetRelatedEntityFieldError, and not only from the rules run here. An
			// error left from an earlier call keeps the entity invalid until it is cleared.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Go through all the fields of this entity and intercept on New and default instance Audit fields values
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so a
			// container must be configured before any save, even when no audit field changes.
			var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here those are CtcCreatedBy,
			// CtcCreatedOn, CtcUpdatedBy and CtcUpdatedOn.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				//Start with the Creation fields
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than overwritten with null.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn can differ by a few ticks.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				//Now the rest...
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicate to the entity whether Automatic Auditing should take place
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Handler for when the entity is about to persist
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so rules that check the Created or
			// Updated fields see the stamped values. With ByPassAutoAuditing set, whatever the
			// caller assigned is saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//**Call into own implementation for further validations
			if (!ValidateThis())
			{
				var errorMsg = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errorMsg.Append(Environment.NewLine);
						errorMsg.Append(keyValuePair.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorMsg, this);
			}

			// Key generation runs after validation, so a rule on CtcId sees the key as the caller
			// left it, usually null for a new entity.
			if (this.IsNew)
			{
				// A key is generated only for a single string key that is still null. An empty
				// string counts as a value and is kept, and composite or non-string keys are never
				// filled here.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
                        var idController = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides whether this entity takes a generated identifier.
						// If it declines, the key stays null and the insert goes ahead with a null
						// CtcId, even though that column is not nullable.
						if (idController.IsEvraToStandardIdentifier(this))
						{
							var pkval = idController.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pkval;
						}
					}
				}

			}
		}

		/// <summary>
		/// Helper method which sets a validation error for a related member, so errors bubble up.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marking a field on this entity makes the next ValidateThis report it as invalid
			// until the error is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		/// <summary>
		/// PropertyNames exposed by the entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Relation AccountMaster
			/// </summary>
			public static readonly string AccountMaster = "AccountMaster";

			/// <summary>
			/// Relation ChartHeader
			/// </summary>
			public static readonly string ChartHeader = "ChartHeader";

			/// <summary>
			/// Relation BudgetChartTemplateCostSplitUp
			/// </summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";

			/// <summary>
			/// Relation BudgetChartTemplateDet
			/// </summary>
			public static readonly string BudgetChartTemplateDet = "BudgetChartTemplateDet";

			/// <summary>
			/// Relation BudgetChartTmplCostSplitUpRankCategoryNatMappings
			/// </summary>
			public static readonly string BudgetChartTmplCostSplitUpRankCategoryNatMappings = "BudgetChartTmplCostSplitUpRankCategoryNatMappings";
		}
		#endregion
	}
}
