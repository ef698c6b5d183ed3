using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartMasterHeader'.<br/><br/></summary>
	[Serializable]
	public class ChartMasterHeaderEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity> _chartMasterDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity> _budgetChartMasterChartMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity> _masterChartAuditEventLogs;

		/// <summary>
		/// Shared by all instances and filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ChartMasterHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="ChartMasterHeaderEntity"/> class.</summary>
		public ChartMasterHeaderEntity() : base("ChartMasterHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ChartMasterHeaderEntity"/> class.</summary>
		/// <param name="fields">Fields object which will be used to initialize the values</param>
		public ChartMasterHeaderEntity(IEntityFields2 fields) : base("ChartMasterHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ChartMasterHeaderEntity"/> class for deserialization purposes.</summary>
		/// <param name="validator">The custom validator object for this ChartMasterHeaderEntity</param>
		public ChartMasterHeaderEntity(IValidator validator) : base("ChartMasterHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ChartMasterHeaderEntity"/> class.</summary>
		/// <param name="cmhId">PK value for ChartMasterHeader which data should be fetched into this ChartMasterHeader object</param>
		public ChartMasterHeaderEntity(System.String cmhId) : base("ChartMasterHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No data is fetched here.
			this.CmhId = cmhId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="ChartMasterHeaderEntity"/> class.</summary>
		/// <param name="cmhId">PK value for ChartMasterHeader which data should be fetched into this ChartMasterHeader object</param>
		/// <param name="validator">The custom validator object for this ChartMasterHeaderEntity</param>
		public ChartMasterHeaderEntity(System.String cmhId, IValidator validator) : base("ChartMasterHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.CmhId = cmhId;
		}

		/// <summary>Initializes a new instance of the <see cref="ChartMasterHeaderEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartMasterHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not read here. This branch must stay in
			// step with the keys and condition in GetObjectData.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._chartMasterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>)info.GetValue("_chartMasterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>));
				this._budgetChartMasterChartMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>)info.GetValue("_budgetChartMasterChartMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>));
				this._masterChartAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>)info.GetValue("_masterChartAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>));
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ChartMasterDetails":
					this.ChartMasterDetails.Add((ChartMasterDetailEntity)entity);
					break;
				case "BudgetChartMasterChartMappings":
					this.BudgetChartMasterChartMappings.Add((BudgetChartMasterChartMappingEntity)entity);
					break;
				case "MasterChartAuditEventLogs":
					this.MasterChartAuditEventLogs.Add((MasterChartAuditEventLogEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook. If nothing handles them, the
					// entity is silently ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type ChartMasterHeaderEntity for the field indicated. These relations listed here are all many-to-one relations.</summary>
		/// <param name="fieldName">Field which is mapped onto the other end of the relation</param>
		/// <returns>A RelationCollection of relations which are of type ChartMasterHeaderEntity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ChartMasterDetails":
					toReturn.Add(ChartMasterHeaderEntity.Relations.ChartMasterDetailEntityUsingCmhId);
					break;
				case "BudgetChartMasterChartMappings":
					toReturn.Add(ChartMasterHeaderEntity.Relations.BudgetChartMasterChartMappingEntityUsingCmhId);
					break;
				case "MasterChartAuditEventLogs":
					toReturn.Add(ChartMasterHeaderEntity.Relations.MasterChartAuditEventLogEntityUsingCmhId);
					break;
				// An unknown field name yields an empty collection, not an exception.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks all one-way relations of this entity where the entity property pointing to the passed in targetEntityName is set, and will set the entity property of this Entity to point to the related entity.</summary>
		/// <param name="propertyName">Property which points to the entity to initialize the related element(s) for</param>
		/// <returns>true if one or more entities were injected, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesInjected = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations, so the result always comes from the base.
			return numberOfEntitiesInjected > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. Only deals with not already set or removed objects. These are dealt with in the base
		/// method.</summary>
		/// <param name="relatedEntity">Related entity which has to be set </param>
		/// <param name="fieldName">Field which is mapped onto the other end of the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ChartMasterDetails":
					this.ChartMasterDetails.Add((ChartMasterDetailEntity)relatedEntity);
					break;
				case "BudgetChartMasterChartMappings":
					this.BudgetChartMasterChartMappings.Add((BudgetChartMasterChartMappingEntity)relatedEntity);
					break;
				case "MasterChartAuditEventLogs":
					this.MasterChartAuditEventLogs.Add((MasterChartAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. Only deals with not already set or removed objects. These are dealt with in the base
		/// method.</summary>
		/// <param name="relatedEntity">Related entity which has to be set to null </param>
		/// <param name="fieldName">Field which is mapped onto the other end of the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the other side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ChartMasterDetails":
					base.PerformRelatedEntityRemoval(this.ChartMasterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartMasterChartMappings":
					base.PerformRelatedEntityRemoval(this.BudgetChartMasterChartMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MasterChartAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.MasterChartAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with entities which are depending (the are in the dependency tree) on that entity (the entity field of those instances points to this entity).</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list with entities which this entity depends on (the entities this entity points to).</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with IEntityCollection2 instances which are the members of this entity and are delivered when this entity is persisted to a persistence context</summary>
		/// <returns>a list of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ChartMasterDetails);
			toReturn.Add(this.BudgetChartMasterChartMappings);
			toReturn.Add(this.MasterChartAuditEventLogs);
			return toReturn;
		}

		/// <summary>Adds the non-empty member collections of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection when the entity is marked for deletion,
				// is written as null. After deserialization the property getter then creates a
				// fresh, empty collection.
				info.AddValue("_chartMasterDetails", ((_chartMasterDetails!=null) && (_chartMasterDetails.Count>0) && !this.MarkedForDeletion)?_chartMasterDetails:null);
				info.AddValue("_budgetChartMasterChartMappings", ((_budgetChartMasterChartMappings!=null) && (_budgetChartMasterChartMappings.Count>0) && !this.MarkedForDeletion)?_budgetChartMasterChartMappings:null);
				info.AddValue("_masterChartAuditEventLogs", ((_masterChartAuditEventLogs!=null) && (_masterChartAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_masterChartAuditEventLogs:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>List with relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ChartMasterHeaderRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related ChartMasterDetail entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartMasterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartMasterDetailFields.CmhId, null, ComparisonOperator.Equal, this.CmhId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related BudgetChartMasterChartMapping entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartMasterChartMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartMasterChartMappingFields.CmhId, null, ComparisonOperator.Equal, this.CmhId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related MasterChartAuditEventLog entities.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMasterChartAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MasterChartAuditEventLogFields.CmhId, null, ComparisonOperator.Equal, this.CmhId));

			return bucket;
		}

		/// <summary>Creates the entity factory for the entity represented by this instance</summary>
		/// <returns>Entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. These three must stay in the same order as the
			// dequeues below and as CreateMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._chartMasterDetails);
			collectionsQueue.Enqueue(this._budgetChartMasterChartMappings);
			collectionsQueue.Enqueue(this._masterChartAuditEventLogs);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the order the collections were enqueued. Reordering either side casts
			// the wrong collection and fails.
			this._chartMasterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>)collectionsQueue.Dequeue();
			this._budgetChartMasterChartMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>)collectionsQueue.Dequeue();
			this._masterChartAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null but empty collection still counts as populated.
			toReturn |= (this._chartMasterDetails != null);
			toReturn |= (this._budgetChartMasterChartMappings != null);
			toReturn |= (this._masterChartAuditEventLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue holds one flag per collection, in the same order. False queues null,
			// so that collection is recreated lazily later.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartMasterChartMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MasterChartAuditEventLogEntityFactory))) : null));
		}

		/// <summary>Gets the relationship data.</summary>
		/// <returns>Dictionary with key name of the related property and value the related entity collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ChartMasterDetails", this._chartMasterDetails);
			toReturn.Add("BudgetChartMasterChartMappings", this._budgetChartMasterChartMappings);
			toReturn.Add("MasterChartAuditEventLogs", this._masterChartAuditEventLogs);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary. The keys must match the field names exactly,
			// because lookups go by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccAccruedCharges", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccAccruedVoyExp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccAccruedWages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccAgentAccruals", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccAgents", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccagentsuspense", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccBunkerInvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccBunkerUsage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcccashaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccCharges", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccClearCob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccClientRecharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccCreditors", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcccrwintermediary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcccrwtaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcccrwwaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccDebtorControl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccDebtors", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccdisbaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccEntitySuspense", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccExMcdiff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccFreight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccGroupCrcontrol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccGroupDrcontrol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccGroupRecharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccInvAccr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccluboilinventory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccOrdAccr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccpaintinventory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccPfpayables", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccRetEarn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccsafetyservice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccsafetystores", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccsdryaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcctax1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcctax2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAcctax3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccVatin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccVatout", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccvesselcash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccVesselRecharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccVoyagesIp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhBudgetSuff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhBudgetSuffixE", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhBudgetSuffixL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhBudgetSuffixS", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhChartType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhCoyGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhCoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhRenumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhSuffixEDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhSuffixLDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhSuffixSDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ChartMasterHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields means a new, empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>The relationships that exist for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartMasterHeaderRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartMasterHeaderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a prefetch path element which can be used to eager fetch the related ChartMasterDetail entity using the relation ChartMasterHeader.ChartMasterDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathChartMasterDetails
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ChartMasterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity, 0, null, null, null, null, "ChartMasterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a prefetch path element which can be used to eager fetch the related BudgetChartMasterChartMapping entity using the relation ChartMasterHeader.BudgetChartMasterChartMapping</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartMasterChartMappings
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartMasterChartMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartMasterChartMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartMasterChartMappingEntity, 0, null, null, null, null, "BudgetChartMasterChartMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a prefetch path element which can be used to eager fetch the related MasterChartAuditEventLog entity using the relation ChartMasterHeader.MasterChartAuditEventLog</summary>
		public static IPrefetchPathElement2 PrefetchPathMasterChartAuditEventLogs
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MasterChartAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("MasterChartAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventLogEntity, 0, null, null, null, null, "MasterChartAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ChartMasterHeaderEntity.CustomProperties;}
		}
		
		/// <summary>The field custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ChartMasterHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the CmhAccAccruedCharges property. </summary>
		public virtual System.String CmhAccAccruedCharges
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccAccruedCharges, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccAccruedCharges, value); }
		}
		
		/// <summary>Gets or sets the CmhAccAccruedVoyExp property. </summary>
		public virtual System.String CmhAccAccruedVoyExp
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccAccruedVoyExp, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccAccruedVoyExp, value); }
		}
		
		/// <summary>Gets or sets the CmhAccAccruedWages property. </summary>
		public virtual System.String CmhAccAccruedWages
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccAccruedWages, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccAccruedWages, value); }
		}
		
		/// <summary>Gets or sets the CmhAccAgentAccruals property. </summary>
		public virtual System.String CmhAccAgentAccruals
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccAgentAccruals, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccAgentAccruals, value); }
		}
		
		/// <summary>Gets or sets the CmhAccAgents property. </summary>
		public virtual System.String CmhAccAgents
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccAgents, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccAgents, value); }
		}
		
		/// <summary>Gets or sets the CmhAccagentsuspense property. </summary>
		public virtual System.String CmhAccagentsuspense
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccagentsuspense, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccagentsuspense, value); }
		}
		
		/// <summary>Gets or sets the CmhAccBunkerInvent property. </summary>
		public virtual System.String CmhAccBunkerInvent
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccBunkerInvent, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccBunkerInvent, value); }
		}
		
		/// <summary>Gets or sets the CmhAccBunkerUsage property. </summary>
		public virtual System.String CmhAccBunkerUsage
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccBunkerUsage, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccBunkerUsage, value); }
		}
		
		/// <summary>Gets or sets the CmhAcccashaccrual property. </summary>
		public virtual System.String CmhAcccashaccrual
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcccashaccrual, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcccashaccrual, value); }
		}
		
		/// <summary>Gets or sets the CmhAccCharges property. </summary>
		public virtual System.String CmhAccCharges
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccCharges, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccCharges, value); }
		}
		
		/// <summary>Gets or sets the CmhAccClearCob property. </summary>
		public virtual System.String CmhAccClearCob
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccClearCob, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccClearCob, value); }
		}
		
		/// <summary>Gets or sets the CmhAccClientRecharge property. </summary>
		public virtual System.String CmhAccClientRecharge
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccClientRecharge, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccClientRecharge, value); }
		}
		
		/// <summary>Gets or sets the CmhAccCreditors property. </summary>
		public virtual System.String CmhAccCreditors
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccCreditors, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccCreditors, value); }
		}
		
		/// <summary>Gets or sets the CmhAcccrwintermediary property. </summary>
		public virtual System.String CmhAcccrwintermediary
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcccrwintermediary, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcccrwintermediary, value); }
		}
		
		/// <summary>Gets or sets the CmhAcccrwtaccrual property. </summary>
		public virtual System.String CmhAcccrwtaccrual
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcccrwtaccrual, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcccrwtaccrual, value); }
		}
		
		/// <summary>Gets or sets the CmhAcccrwwaccrual property. </summary>
		public virtual System.String CmhAcccrwwaccrual
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcccrwwaccrual, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcccrwwaccrual, value); }
		}
		
		/// <summary>Gets or sets the CmhAccDebtorControl property. </summary>
		public virtual System.String CmhAccDebtorControl
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccDebtorControl, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccDebtorControl, value); }
		}
		
		/// <summary>Gets or sets the CmhAccDebtors property. </summary>
		public virtual System.String CmhAccDebtors
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccDebtors, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccDebtors, value); }
		}
		
		/// <summary>Gets or sets the CmhAccdisbaccrual property. </summary>
		public virtual System.String CmhAccdisbaccrual
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccdisbaccrual, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccdisbaccrual, value); }
		}
		
		/// <summary>Gets or sets the CmhAccEntitySuspense property. </summary>
		public virtual System.String CmhAccEntitySuspense
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccEntitySuspense, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccEntitySuspense, value); }
		}
		
		/// <summary>Gets or sets the CmhAccExMcdiff property. </summary>
		public virtual System.String CmhAccExMcdiff
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccExMcdiff, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccExMcdiff, value); }
		}
		
		/// <summary>Gets or sets the CmhAccFreight property. </summary>
		public virtual System.String CmhAccFreight
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccFreight, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccFreight, value); }
		}
		
		/// <summary>Gets or sets the CmhAccGroupCrcontrol property. </summary>
		public virtual System.String CmhAccGroupCrcontrol
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccGroupCrcontrol, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccGroupCrcontrol, value); }
		}
		
		/// <summary>Gets or sets the CmhAccGroupDrcontrol property. </summary>
		public virtual System.String CmhAccGroupDrcontrol
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccGroupDrcontrol, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccGroupDrcontrol, value); }
		}
		
		/// <summary>Gets or sets the CmhAccGroupRecharge property. </summary>
		public virtual System.String CmhAccGroupRecharge
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccGroupRecharge, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccGroupRecharge, value); }
		}
		
		/// <summary>Gets or sets the CmhAccInvAccr property. </summary>
		public virtual System.String CmhAccInvAccr
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccInvAccr, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccInvAccr, value); }
		}
		
		/// <summary>Gets or sets the CmhAccluboilinventory property. </summary>
		public virtual System.String CmhAccluboilinventory
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccluboilinventory, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccluboilinventory, value); }
		}
		
		/// <summary>Gets or sets the CmhAccOrdAccr property. </summary>
		public virtual System.String CmhAccOrdAccr
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccOrdAccr, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccOrdAccr, value); }
		}
		
		/// <summary>Gets or sets the CmhAccpaintinventory property. </summary>
		public virtual System.String CmhAccpaintinventory
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccpaintinventory, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccpaintinventory, value); }
		}
		
		/// <summary>Gets or sets the CmhAccPfpayables property. </summary>
		public virtual System.String CmhAccPfpayables
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccPfpayables, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccPfpayables, value); }
		}
		
		/// <summary>Gets or sets the CmhAccRetEarn property. </summary>
		public virtual System.String CmhAccRetEarn
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccRetEarn, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccRetEarn, value); }
		}
		
		/// <summary>Gets or sets the CmhAccsafetyservice property. </summary>
		public virtual System.String CmhAccsafetyservice
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccsafetyservice, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccsafetyservice, value); }
		}
		
		/// <summary>Gets or sets the CmhAccsafetystores property. </summary>
		public virtual System.String CmhAccsafetystores
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccsafetystores, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccsafetystores, value); }
		}
		
		/// <summary>Gets or sets the CmhAccsdryaccrual property. </summary>
		public virtual System.String CmhAccsdryaccrual
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccsdryaccrual, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccsdryaccrual, value); }
		}
		
		/// <summary>Gets or sets the CmhAcctax1 property. </summary>
		public virtual System.String CmhAcctax1
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcctax1, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcctax1, value); }
		}
		
		/// <summary>Gets or sets the CmhAcctax2 property. </summary>
		public virtual System.String CmhAcctax2
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcctax2, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcctax2, value); }
		}
		
		/// <summary>Gets or sets the CmhAcctax3 property. </summary>
		public virtual System.String CmhAcctax3
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAcctax3, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAcctax3, value); }
		}
		
		/// <summary>Gets or sets the CmhAccVatin property. </summary>
		public virtual System.String CmhAccVatin
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccVatin, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccVatin, value); }
		}
		
		/// <summary>Gets or sets the CmhAccVatout property. </summary>
		public virtual System.String CmhAccVatout
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccVatout, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccVatout, value); }
		}
		
		/// <summary>Gets or sets the CmhAccvesselcash property. </summary>
		public virtual System.String CmhAccvesselcash
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccvesselcash, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccvesselcash, value); }
		}
		
		/// <summary>Gets or sets the CmhAccVesselRecharge property. </summary>
		public virtual System.String CmhAccVesselRecharge
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccVesselRecharge, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccVesselRecharge, value); }
		}
		
		/// <summary>Gets or sets the CmhAccVoyagesIp property. </summary>
		public virtual System.String CmhAccVoyagesIp
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhAccVoyagesIp, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhAccVoyagesIp, value); }
		}
		
		/// <summary>Gets or sets the CmhBudgetSuff property. </summary>
		public virtual Nullable<System.Int32> CmhBudgetSuff
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuff, false); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuff, value); }
		}
		
		/// <summary>Gets or sets the CmhBudgetSuffixE property. </summary>
		public virtual System.String CmhBudgetSuffixE
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixE, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixE, value); }
		}
		
		/// <summary>Gets or sets the CmhBudgetSuffixL property. </summary>
		public virtual System.String CmhBudgetSuffixL
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixL, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixL, value); }
		}
		
		/// <summary>Gets or sets the CmhBudgetSuffixS property. </summary>
		public virtual System.String CmhBudgetSuffixS
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixS, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixS, value); }
		}
		
		/// <summary>Gets or sets the CmhChartType property. </summary>
		public virtual System.String CmhChartType
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhChartType, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhChartType, value); }
		}
		
		/// <summary>Gets or sets the CmhCoyGroup property. </summary>
		public virtual System.String CmhCoyGroup
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhCoyGroup, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhCoyGroup, value); }
		}
		
		/// <summary>Gets or sets the CmhCoyType property. </summary>
		public virtual System.String CmhCoyType
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhCoyType, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhCoyType, value); }
		}
		
		/// <summary>Gets or sets the CmhDeleted property. </summary>
		public virtual Nullable<System.Boolean> CmhDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartMasterHeaderFieldIndex.CmhDeleted, false); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhDeleted, value); }
		}
		
		/// <summary>Gets or sets the CmhDesc property. </summary>
		public virtual System.String CmhDesc
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhDesc, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhDesc, value); }
		}
		
		/// <summary>Gets or sets the CmhId property. </summary>
		public virtual System.String CmhId
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhId, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhId, value); }
		}
		
		/// <summary>Gets or sets the CmhRenumber property. </summary>
		public virtual System.Byte CmhRenumber
		{
			// Byte limits this value to the range 0 to 255.
			get { return (System.Byte)GetValue((int)ChartMasterHeaderFieldIndex.CmhRenumber, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhRenumber, value); }
		}
		
		/// <summary>Gets or sets the CmhSuffixEDesc property. </summary>
		public virtual System.String CmhSuffixEDesc
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhSuffixEDesc, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhSuffixEDesc, value); }
		}
		
		/// <summary>Gets or sets the CmhSuffixLDesc property. </summary>
		public virtual System.String CmhSuffixLDesc
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhSuffixLDesc, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhSuffixLDesc, value); }
		}
		
		/// <summary>Gets or sets the CmhSuffixSDesc property. </summary>
		public virtual System.String CmhSuffixSDesc
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhSuffixSDesc, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhSuffixSDesc, value); }
		}
		
		/// <summary>Gets or sets the CmhUpdatedBy property. </summary>
		public virtual System.String CmhUpdatedBy
		{
			get { return (System.String)GetValue((int)ChartMasterHeaderFieldIndex.CmhUpdatedBy, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhUpdatedBy, value); }
		}
		
		/// <summary>Gets or sets the CmhUpdatedOn property. </summary>
		public virtual System.DateTime CmhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ChartMasterHeaderFieldIndex.CmhUpdatedOn, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.CmhUpdatedOn, value); }
		}
		
		/// <summary>Gets or sets the Rowguid property. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ChartMasterHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ChartMasterHeaderFieldIndex.Rowguid, value); }
		}
	
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the property ChartMasterDetails points to.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity))] 
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartMasterDetailEntity> ChartMasterDetails
		{
			// The collection is created on first access and then cached in the field.
			get { return GetOrCreateEntityCollection<ChartMasterDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory>("ChartMasterHeader", true, false, ref _chartMasterDetails); }
		}
	
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the property BudgetChartMasterChartMappings points to.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartMasterChartMappingEntity))] 
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity> BudgetChartMasterChartMappings
		{
			get { return GetOrCreateEntityCollection<BudgetChartMasterChartMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartMasterChartMappingEntityFactory>("ChartMasterHeader", true, false, ref _budgetChartMasterChartMappings); }
		}
	
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the property MasterChartAuditEventLogs points to.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterChartAuditEventLogEntity))] 
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity> MasterChartAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<MasterChartAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MasterChartAuditEventLogEntityFactory>("ChartMasterHeader", true, false, ref _masterChartAuditEventLogs); }
		}

		/// <summary>Returns the inheritance type when this instance is part of an inheritance hierarchy</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity; }
		}
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Occurs when there has been a change in the validation stat of this entity.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets/sets the validity of the currently loaded entity.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// Setting the same value again raises no event.
				if(this._isValid == value) return;
				this._isValid = value;
				if (null != ValidationChanged)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>Triggers the validation rules of each field into the dataerrorinfo for a specific field</summary>
		/// <returns>True if the record is valid else false.</returns>
		public bool ValidateThis()
		{
			// Each rule returns null or an empty string to pass, or a message to fail. A failing
			// message is stored under the rule's key as the field name.
			foreach (var validationRule in _validationRules)
			{
				var outcome = validationRule.Value();
				if (!string.IsNullOrEmpty(outcome))
				{

					SetEntityFieldError(validationRule.Key, outcome, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
            // The entity counts as valid only when no field errors are recorded at all. Errors set
            // through SetRelatedEntityFieldError count toward this too.
            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every call, so a
			// registration must exist before any entity is saved with auditing on.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix. Of the fields on this entity, only
			// CmhUpdatedBy and CmhUpdatedOn match, so the creation branch sets nothing here.
			foreach (var field in this.Fields.GetFieldNames())
			{
				//Look for the audit fields to assign values
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already holds.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}
				// UpdatedBy and UpdatedOn are set on every save, inserts included.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				// Uses local server time, not UTC.
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}


		/// <summary>
		/// When true, the audit fields are left exactly as the caller set them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>OnBeforeSave "hook" to validate and generate identifiers</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order of these steps matters. The base hook runs first, then the audit fields
			// are stamped, then validation runs, and the key is generated last, so validation sees
			// the stamped audit values and a key is generated only for an entity that passed
			// validation.
			base.OnBeforeEntitySave();

			//Set the audit fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//Only save a valid entity
			if(!ValidateThis())
			{
                // Create a StringBuilder to store the error messages
                StringBuilder builder = new StringBuilder();

			    // Check if DataErrorInfoErrorsPerField is not null
                if (base.DataErrorInfoErrorsPerField != null)
                {
			        // Iterate over each key value pair in DataErrorInfoErrorsPerField
                    foreach (var outcome in base.DataErrorInfoErrorsPerField)
                    {
		                // Append a new line to the builder
                        builder.Append(Environment.NewLine);

			            // Append the value of the current key value pair to the builder
                        builder.Append(outcome.Value);
                    }
                }

				// Aborts the save. The message lists every recorded field error on its own line,
				// not only the errors from this run, so stale errors from an earlier call also
				// block the save.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. An empty string is not null, so it is kept as the
			// key.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkId = keyGenerator.GeneratePrimaryKey(this);

								// The key is assigned after validation, so no validation rule can
								// depend on the generated key.
								this.PrimaryKeyFields[0].CurrentValue = pkId;
							}

						}
					}
				}
			}
		}

		/// <summary>Method which can be used by views to set the Entity's Validation Errors from the View</summary>
		/// <param name="fieldname">The Name of the DataField, should be the same as the field itself, extended with an _, for instance SomeName_Validation.</param>
		/// <param name="result">The error message for the field</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged lets bound views pick up the new error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of relations of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ChartMasterDetails .</summary>
			public static readonly string ChartMasterDetails = "ChartMasterDetails";
			/// <summary>Member name BudgetChartMasterChartMappings .</summary>
			public static readonly string BudgetChartMasterChartMappings = "BudgetChartMasterChartMappings";
			/// <summary>Member name MasterChartAuditEventLogs .</summary>
			public static readonly string MasterChartAuditEventLogs = "MasterChartAuditEventLogs";
		}
	}
}
