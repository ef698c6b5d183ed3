using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'PpmworkOrderHistoryExtraInfo'.<br /><br /></summary>
    [Serializable]
    public class PpmworkOrderHistoryExtraInfoEntity : CommonEntityBase
    {

        private CompanyEntity _company;
        private OilGradeTypeEntity _oilGradeType;
        private PpmAttributeLookupEntity _ppmAttributeLookup;
        private PpmAttributeLookupEntity _ppmAttributeLookup_;
        private PpmCbmTaskEntity _ppmCbmTask;
        private PpmcbmtaskConditionEntity _ppmcbmtaskCondition;
        private PPMCBMtaskTemplateEntity _pPMCBMtaskTemplate;
        private WorkOrderHistoryEntity _workOrderHistory;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid = false;
        
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static PpmworkOrderHistoryExtraInfoEntity()
        {
            // Every field gets an empty per-field dictionary here, once per type, before any
            // instance is built. An unlisted field has no entry in FieldsCustomProperties.
            SetupCustomPropertyHashtables();
        }
        
		/// <summary>
		/// The rule table starts empty in every constructor. Rules must be added at run time,
		/// otherwise ValidateThis only reflects errors set through SetRelatedEntityFieldError or
		/// the base class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public PpmworkOrderHistoryExtraInfoEntity()
            : base("PpmworkOrderHistoryExtraInfoEntity")
        {
            InitClassEmpty(null, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PpmworkOrderHistoryExtraInfoEntity(IEntityFields2 fields)
            : base("PpmworkOrderHistoryExtraInfoEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this PpmworkOrderHistoryExtraInfoEntity</param>
        public PpmworkOrderHistoryExtraInfoEntity(IValidator validator)
            : base("PpmworkOrderHistoryExtraInfoEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor which will initialize the entity with the passed values.</summary>
        /// <param name="hcdId">PK value for PpmworkOrderHistoryExtraInfo which data should be fetched into this PpmworkOrderHistoryExtraInfo object</param>
        public PpmworkOrderHistoryExtraInfoEntity(System.String hcdId)
            : base("PpmworkOrderHistoryExtraInfoEntity")
        {
            InitClassEmpty(null, null);
            // The key is assigned after initialization, because Fields does not exist before
            // InitClassEmpty runs. The constructor only sets the value; it does not fetch anything
            // by itself.
            this.HcdId = hcdId;
        }

        /// <summary> CTor which will initialize the entity with the passed values.</summary>
        /// <param name="hcdId">PK value for PpmworkOrderHistoryExtraInfo which data should be fetched into this PpmworkOrderHistoryExtraInfo object</param>
        /// <param name="validator">The custom validator object for this PpmworkOrderHistoryExtraInfoEntity</param>
        public PpmworkOrderHistoryExtraInfoEntity(System.String hcdId, IValidator validator)
            : base("PpmworkOrderHistoryExtraInfoEntity")
        {
            InitClassEmpty(validator, null);
            this.HcdId = hcdId;
        }

        /// <summary>Protected CTor for deserialization</summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected PpmworkOrderHistoryExtraInfoEntity(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
			// Readonly field initializers do not run for the deserialization constructor, so the
			// rule table is created here explicitly. Without this, ValidateThis would throw a
			// NullReferenceException.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities were never written by GetObjectData, so
			// reading them here would fail. The two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// AfterSave handlers are not carried across serialization, so each restored
					// related entity is subscribed again. Without this, its saved key would not
					// flow back into this entity's foreign-key field.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup_ = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup_", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup_!=null)
				{
					_ppmAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)info.GetValue("_ppmcbmtaskCondition", typeof(PpmcbmtaskConditionEntity));
				if(_ppmcbmtaskCondition!=null)
				{
					_ppmcbmtaskCondition.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)info.GetValue("_pPMCBMtaskTemplate", typeof(PPMCBMtaskTemplateEntity));
				if(_pPMCBMtaskTemplate!=null)
				{
					_pPMCBMtaskTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up runs only after every related entity is restored, so that the field info
				// can be wired against the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Performs the desync setup when a member on a related entity is set, the entity is synced into the field identified by the passed in field index.</summary>
        /// <param name="fieldIndex">Fieldindex.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
			// When a foreign-key field is set directly, the related object no longer matches it
			// and is detached. The first true tells the related side to drop this entity; the
			// false keeps the newly set key value instead of resetting it.
			switch((PpmworkOrderHistoryExtraInfoFieldIndex)fieldIndex)
			{
				case PpmworkOrderHistoryExtraInfoFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PpmworkOrderHistoryExtraInfoFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case PpmworkOrderHistoryExtraInfoFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case PpmworkOrderHistoryExtraInfoFieldIndex.TcmId:
					DesetupSyncPpmcbmtaskCondition(true, false);
					break;
				case PpmworkOrderHistoryExtraInfoFieldIndex.TtcId:
					DesetupSyncPPMCBMtaskTemplate(true, false);
					break;
				case PpmworkOrderHistoryExtraInfoFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				// The acknowledgement-type key maps to PpmAttributeLookup_, while MlaIdSource
				// below maps to PpmAttributeLookup. Both point at the same lookup table, so
				// swapping them would silently link the wrong lookup.
				case PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdAcknowledgementByType:
					DesetupSyncPpmAttributeLookup_(true, false);
					break;
				case PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity.</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup_":
					this.PpmAttributeLookup_ = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PpmcbmtaskCondition":
					this.PpmcbmtaskCondition = (PpmcbmtaskConditionEntity)entity;
					break;
				case "PPMCBMtaskTemplate":
					this.PPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
        /// <summary>Gets the relations the entity has for the passed in field. This method is used by the entity's base class directly, to avoid having to call the expensive GetRelation() method.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>RelationCollection with all the relevant relations this entity has</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
        	return GetRelationsForField(fieldName);
    	}

        /// <summary>Gets the relations the entity has for the passed in field. Internal since the code generator also has to call this method.</summary>
        /// <returns>RelationCollection with all the relevant relations this entity has</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
			// An unknown field name returns an empty collection. The prefetch properties index
			// element zero, so they depend on each name below being present.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "OilGradeType":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmAttributeLookup_":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.PpmAttributeLookupEntityUsingMlaIdAcknowledgementByType);
					break;
				case "PpmCbmTask":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmcbmtaskCondition":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.PpmcbmtaskConditionEntityUsingTcmId);
					break;
				case "PPMCBMtaskTemplate":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.PPMCBMtaskTemplateEntityUsingTtcId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(PpmworkOrderHistoryExtraInfoEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations, which are all relations where this entity is the PK side. So all incoming FK relationships. The amount of incoming relations supported is governed by the number of properties definied in CheckOneWayRelations, and hardcoded</summary>
		/// <param name="propertyName">The property to check for.</param>
		/// <returns>true if the property unequals null, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no incoming one-way relations, so the count is always zero
					// and the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of property to set this entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup_":
					SetupSyncPpmAttributeLookup_(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PpmcbmtaskCondition":
					SetupSyncPpmcbmtaskCondition(relatedEntity);
					break;
				case "PPMCBMtaskTemplate":
					SetupSyncPPMCBMtaskTemplate(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
		  		default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of property to unset this entity from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "OilGradeType":
					DesetupSyncOilGradeType(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup_":
					DesetupSyncPpmAttributeLookup_(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PpmcbmtaskCondition":
					DesetupSyncPpmcbmtaskCondition(false, true);
					break;
				case "PPMCBMtaskTemplate":
					DesetupSyncPPMCBMtaskTemplate(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references from other entities to this entity. Only used by dependency walker to detect cycles in the dependency graph during a save action inside an unit of work. Don't use this method.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is on the foreign-key side of every relation it holds, so no other
			// entity depends on it and the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities related to this entity through a depending relation, which will introduce a dependency on them during a save (e.g. this entity is a subtype)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All eight related entities are the primary-key side, so any that are set must be
			// saved before this entity to supply its foreign-key values.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup_!=null)
			{
				toReturn.Add(_ppmAttributeLookup_);
			}
			if(_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			if(_ppmcbmtaskCondition!=null)
			{
				toReturn.Add(_ppmcbmtaskCondition);
			}
			if(_pPMCBMtaskTemplate!=null)
			{
				toReturn.Add(_pPMCBMtaskTemplate);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			return toReturn;
		}

		/// <summary>This method will return all collections which are referenced by member variables within this class which hold queued actions. If such a reference is found, the collection is recursed into to see if it has any queued actions. This method is used to detect a dependency of this entity on another object in a graph with other objects, when that other object is referenced by this object through a queued action.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no collections, so no queued actions can come from members.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its relations as null, so the deletion
				// is not sent together with a graph of related entities.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup_", (!this.MarkedForDeletion?_ppmAttributeLookup_:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmcbmtaskCondition", (!this.MarkedForDeletion?_ppmcbmtaskCondition:null));
				info.AddValue("_pPMCBMtaskTemplate", (!this.MarkedForDeletion?_pPMCBMtaskTemplate:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}

			// The base call comes after the related entities are added and runs in both
			// serialization modes, so field data is always written.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmworkOrderHistoryExtraInfoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current foreign-key value. When CmpId is null,
			// the bucket holds an equality test against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OilGradeType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// MlaIdSource selects the lookup row for PpmAttributeLookup. The acknowledgement-type
			// variant below uses MlaIdAcknowledgementByType against the same MlaId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdAcknowledgementByType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmCbmTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmcbmtaskCondition' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmtaskCondition()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmtaskConditionFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMCBMtaskTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMCBMtaskTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMCBMtaskTemplateFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));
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

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryExtraInfoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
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

		/// <summary> Gets all related data objects, related to this entity with a relationship of type: 1:1</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Every relation is listed, including null ones, so callers always see all eight keys.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup_", _ppmAttributeLookup_);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmcbmtaskCondition", _ppmcbmtaskCondition);
			toReturn.Add("PPMCBMtaskTemplate", _pPMCBMtaskTemplate);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Perform any required dependency injection when initialising
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Sets up the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdAcknowledgedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdAcknowledgedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdComments", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdCompletedFromControlOfWork", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdFrequency", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdIsAcknowledged", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdIsComponentActiveForRwd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdReportReceivedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdSamplingMethod", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdSamplingPoint", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdSpareCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdSpareCurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxRiskFactorRatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MigratedDataSrcReferenceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAcknowledgementByType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.CmpId } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the object already held does nothing. Without this check, the detach below
			// would reset the foreign key and re-raise change events on every redundant
			// assignment.
			if(_company==relatedEntity)
			{
				return;
			}		
			// The old company is detached and its key reset before the new one is attached. The
			// new entity's key is then synced into CmpId.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: CompanyEntity</summary>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _oilGradeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.GrdId } );		
			_oilGradeType = null;
		}
		
		/// <summary> setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			if(_oilGradeType==relatedEntity)
			{
				return;
			}		
			DesetupSyncOilGradeType(true, true);
			_oilGradeType = (OilGradeTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: OilGradeTypeEntity</summary>
		private void OnOilGradeTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdSource } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}		
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: PpmAttributeLookupEntity</summary>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the reverse collection name PpmworkOrderHistoryExtraInfos_, with
			// a trailing underscore, because the lookup entity holds two collections pointing back
			// to this type. The name must match the one used by the PpmAttributeLookup_ setter.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdAcknowledgementByTypeStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos_", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdAcknowledgementByType } );		
			_ppmAttributeLookup_ = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup_==relatedEntity)
			{
				return;
			}		
			DesetupSyncPpmAttributeLookup_(true, true);
			_ppmAttributeLookup_ = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdAcknowledgementByTypeStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: PpmAttributeLookupEntity</summary>
		private void OnPpmAttributeLookup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmCbmTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.CbtId } );		
			_ppmCbmTask = null;
		}
		
		/// <summary> setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			if(_ppmCbmTask==relatedEntity)
			{
				return;
			}		
			DesetupSyncPpmCbmTask(true, true);
			_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: PpmCbmTaskEntity</summary>
		private void OnPpmCbmTaskPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmcbmtaskCondition</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmcbmtaskCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmcbmtaskCondition, new PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.TcmId } );		
			_ppmcbmtaskCondition = null;
		}
		
		/// <summary> setups the sync logic for member _ppmcbmtaskCondition</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmcbmtaskCondition(IEntityCore relatedEntity)
		{
			if(_ppmcbmtaskCondition==relatedEntity)
			{
				return;
			}		
			DesetupSyncPpmcbmtaskCondition(true, true);
			_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmcbmtaskCondition, new PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: PpmcbmtaskConditionEntity</summary>
		private void OnPpmcbmtaskConditionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pPMCBMtaskTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMCBMtaskTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pPMCBMtaskTemplate, new PropertyChangedEventHandler( OnPPMCBMtaskTemplatePropertyChanged ), "PPMCBMtaskTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.TtcId } );		
			_pPMCBMtaskTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _pPMCBMtaskTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMCBMtaskTemplate(IEntityCore relatedEntity)
		{
			if(_pPMCBMtaskTemplate==relatedEntity)
			{
				return;
			}		
			DesetupSyncPPMCBMtaskTemplate(true, true);
			_pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pPMCBMtaskTemplate, new PropertyChangedEventHandler( OnPPMCBMtaskTemplatePropertyChanged ), "PPMCBMtaskTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: PPMCBMtaskTemplateEntity</summary>
		private void OnPPMCBMtaskTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryExtraInfos", resetFKFields, new int[] { (int)PpmworkOrderHistoryExtraInfoFieldIndex.PwhId } );		
			_workOrderHistory = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory==relatedEntity)
			{
				return;
			}		
			DesetupSyncWorkOrderHistory(true, true);
			_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmworkOrderHistoryExtraInfoRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling PpmworkOrderHistoryExtraInfoEntity when a related entity changes. This event handler is attached to related entity: WorkOrderHistoryEntity</summary>
		private void OnWorkOrderHistoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmworkOrderHistoryExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields replace the generated set. With null, a fresh field set is created,
			// so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so dependency
			// injection and OnInitClassMembersComplete can read both.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Gets a new PpmworkOrderHistoryExtraInfoRelations instance with all defined relations</summary>
		public static PpmworkOrderHistoryExtraInfoRelations Relations
		{
			// Each access builds a new relations object, so callers can change what they get
			// without affecting others.
			get	{ return new PpmworkOrderHistoryExtraInfoRelations();	}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary(of String, String) containing: Key: name of the custom property, Value: the value of the custom property.</returns>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// The element takes the first relation from GetRelationsForField. It fails if that
			// name's case is ever removed.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmtaskCondition
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmcbmtaskConditionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmtaskCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, 0, null, null, null, null, "PpmcbmtaskCondition", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMCBMtaskTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMCBMtaskTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PPMCBMtaskTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, 0, null, null, null, null, "PPMCBMtaskTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element instance, which will load the related entities specified in the current query.</summary>
		/// <returns>Query bounded IPrefetchPathElement pointing to an IEntityCollection object which will contain all fetched entites.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a Dictionary{String, String} which represents the custom properties (name-value pairs) for this type. Ordered by propertyname. Needed for DataBinding.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmworkOrderHistoryExtraInfoEntity.CustomProperties;}
		}

		/// <summary>Gets the custom property hashtable per field for this entity type</summary>
		/// <returns>A Dictionary(of String, Dictionary(Of String, String)) containing: Key:Fieldname, Value: Dictionary with custom properties for that field: Key: name of the custom property, Value: the value of the custom property.</returns>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom property hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmworkOrderHistoryExtraInfoEntity.FieldsCustomProperties;}
		}

		/// <summary>The CbtId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String CbtId
		{
			// The second argument, true, is used for reference-typed fields. Nullable value fields
			// below pass false.
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.CbtId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.CbtId, value); }
		}

		/// <summary>The CmpId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.CmpId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.CmpId, value); }
		}

		/// <summary>The GrdId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.GrdId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.GrdId, value); }
		}

		/// <summary>The HcdAcknowledgedBy property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdAcknowledgedBy
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedBy, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedBy, value); }
		}

		/// <summary>The HcdAcknowledgedOn property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<System.DateTime> HcdAcknowledgedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedOn, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedOn, value); }
		}

		/// <summary>The HcdComments property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdComments
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdComments, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdComments, value); }
		}

		/// <summary>The HcdCompletedFromControlOfWork property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<System.Boolean> HcdCompletedFromControlOfWork
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdCompletedFromControlOfWork, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdCompletedFromControlOfWork, value); }
		}

		/// <summary>The HcdFrequency property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<decimal> HcdFrequency
		{
			get { return (System.Nullable<decimal>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdFrequency, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdFrequency, value); }
		}

		/// <summary>The HcdId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdId, value); }
		}

		/// <summary>The HcdIsAcknowledged property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<System.Boolean> HcdIsAcknowledged
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsAcknowledged, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsAcknowledged, value); }
		}

		/// <summary>The HcdIsComponentActiveForRwd property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<System.Boolean> HcdIsComponentActiveForRwd
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsComponentActiveForRwd, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsComponentActiveForRwd, value); }
		}

		/// <summary>The HcdReportReceivedDate property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<System.DateTime> HcdReportReceivedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdReportReceivedDate, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdReportReceivedDate, value); }
		}

		/// <summary>The HcdSamplingMethod property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdSamplingMethod
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingMethod, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingMethod, value); }
		}

		/// <summary>The HcdSamplingPoint property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdSamplingPoint
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingPoint, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingPoint, value); }
		}

		/// <summary>The HcdSpareCost property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Nullable<decimal> HcdSpareCost
		{
			get { return (System.Nullable<decimal>)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCost, false); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCost, value); }
		}

		/// <summary>The HcdSpareCurId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdSpareCurId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCurId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCurId, value); }
		}

		/// <summary>The HcdUpdatedBy property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String HcdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedBy, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedBy, value); }
		}

		/// <summary>The HcdUpdatedOn property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.DateTime HcdUpdatedOn
		{
			// This getter casts to a non-nullable DateTime, so it throws if the field is still
			// null. On a new entity it is normally set by SetAuditFields during save.
			get { return (System.DateTime)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedOn, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedOn, value); }
		}

		/// <summary>The MaxRiskFactorRatId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String MaxRiskFactorRatId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MaxRiskFactorRatId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MaxRiskFactorRatId, value); }
		}

		/// <summary>The MigratedDataSrcReferenceId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String MigratedDataSrcReferenceId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MigratedDataSrcReferenceId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MigratedDataSrcReferenceId, value); }
		}

		/// <summary>The MlaIdAcknowledgementByType property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String MlaIdAcknowledgementByType
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdAcknowledgementByType, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdAcknowledgementByType, value); }
		}

		/// <summary>The MlaIdSource property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdSource, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdSource, value); }
		}

		/// <summary>The PwhId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.PwhId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.PwhId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.Guid Rowguid
		{
			// Like HcdUpdatedOn, this casts to a non-nullable Guid and throws while the field
			// holds null.
			get { return (System.Guid)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.Rowguid, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.Rowguid, value); }
		}

		/// <summary>The TcmId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.TcmId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.TcmId, value); }
		}

		/// <summary>The TtcId property of the Entity PpmworkOrderHistoryExtraInfo<br /><br /></summary>
		public virtual System.String TtcId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.TtcId, true); }			
			set	{ SetValue((int)PpmworkOrderHistoryExtraInfoFieldIndex.TtcId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the graph is only partly rebuilt, so the sync is wired
				// directly. The navigator path, which also updates the other side's collection, is
				// used only in normal operation.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// The reverse collection name on CompanyEntity must match the name passed in
					// DesetupSyncCompany, or the two sides of the relation fall out of step.
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "OilGradeType", _oilGradeType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup_
		{
			get { return _ppmAttributeLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup_(value);
				}
				else
				{
					// This is the one navigator whose reverse collection ends in an underscore,
					// matching DesetupSyncPpmAttributeLookup_.
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos_", "PpmAttributeLookup_", _ppmAttributeLookup_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmCbmTaskEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "PpmCbmTask", _ppmCbmTask, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmcbmtaskConditionEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmcbmtaskConditionEntity PpmcbmtaskCondition
		{
			get { return _ppmcbmtaskCondition; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmtaskCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "PpmcbmtaskCondition", _ppmcbmtaskCondition, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PPMCBMtaskTemplateEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PPMCBMtaskTemplateEntity PPMCBMtaskTemplate
		{
			get { return _pPMCBMtaskTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMCBMtaskTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "PPMCBMtaskTemplate", _pPMCBMtaskTemplate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'WorkOrderHistoryEntity' which has a to-one relation to this entity.<br /><br /></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryExtraInfos", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value indicating which role type this entity plays in its inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType value of this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity; } }

		/// <summary>Performs after initialization steps required by generator code in inheriting entity classes</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Raised when validation status of this entity changes. Note: Only raised for client side validation. When using server side validation, record the validation error
		/// and call SaveChanges on your ORMPersistenceAdapter implementation.</summary>
		public event EventHandler ValidationChanged;		
		
		/// <summary>Provides access to the current validation status for this entity</summary>
		public bool IsValidEntity
		{
            get { return _isValid; }
			set
			{
                // The event fires only when the value actually changes, so repeated saves of a
                // valid entity raise nothing.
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

		/// <summary>Validate this instance. NOTE: Clears any prior validation errors</summary>
		/// <returns>Bool indicating result. Invalid results are recorded in DataErrorInfoErrors</returns>
		public bool ValidateThis()
		{
			// Only fields that return a non-empty message get an error set. Errors from earlier
			// calls are not removed in this loop, so a field that now passes can still count as
			// invalid in the check below.
			foreach(KeyValuePair<string, Func<string>> validateDelegate in _validationRules)
            {
				var validationResult = validateDelegate.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // Errors are stored without replacing the field's other errors. The
                    // property-changed event lets bound UI pick up the new error text.
                    SetEntityFieldError(validateDelegate.Key, validationResult, false);
                    OnPropertyChanged(validateDelegate.Key);
                }
            }
            // With no registered rules and no recorded errors the entity is valid. A null error
            // dictionary also counts as valid.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the global ServiceLocator on every save, so a
			// container must be configured before any entity is saved, even one with no audit
			// fields.
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by a fixed list. Any field ending in
			// UpdatedBy or UpdatedOn, such as HcdUpdatedBy or HcdUpdatedOn, is stamped
			// automatically.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update keeps the
				// original creator and creation time. Updated fields are written on every save.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// The current user is fetched again for each check. When UserId is null the
					// field keeps its previous value rather than being cleared.
					if (_contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. Each matching field reads the
					// clock on its own, so two fields stamped in one save can differ by a few
					// ticks.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, saving leaves the Created and Updated fields exactly as the caller set them.
		/// Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Audit fields are stamped before validation, so validation rules see the final
				// UpdatedBy and UpdatedOn values. With ByPassAutoAuditing set, whatever the caller
				// assigned is kept unchanged.
				SetAuditFields();				
			}

			//Validate entity
			if (!ValidateThis())
			{
				var errorDescription = new System.Text.StringBuilder();
				// The message lists one line per field that has an error. If the dictionary is
				// null, only the fixed header is thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errorDescription.Append(Environment.NewLine);
						errorDescription.Append(keyValuePair.Value);
					}
				}

				// Validation runs before primary-key generation, so a record that fails validation
				// is rejected while its key is still null and no key value is spent on it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorDescription, this);
			}

			// A key is generated only for a new entity with exactly one string primary-key field
			// whose value is still null. An empty string counts as a supplied key and is kept.
			// Composite or non-string keys are never generated here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
					        var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					        // The generator decides whether this entity uses the standard
					        // identifier scheme. When it says no, the key stays null and saving
					        // goes on without one.
					        if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					        {
								// The key comes from the injected generator and is written only
								// into the single primary-key field, HcdId.
								var newKey = _primaryKeyGenerator.GeneratePrimaryKey(this);					
						        this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
					    }
					}
				}
			}
		}

		/// <summary>
		/// This records an error from outside the entity against a named field. ValidateThis does
		/// not clear it, so the next save fails until it is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Represents the navigator which is mapped onto a related entity collection or related entity. They are enlisted in a static list for better maintainability</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name OilGradeType</summary>
			public static readonly string OilGradeType = "OilGradeType";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup_</summary>
			public static readonly string PpmAttributeLookup_ = "PpmAttributeLookup_";
			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";
			/// <summary>Member name PpmcbmtaskCondition</summary>
			public static readonly string PpmcbmtaskCondition = "PpmcbmtaskCondition";
			/// <summary>Member name PPMCBMtaskTemplate</summary>
			public static readonly string PPMCBMtaskTemplate = "PPMCBMtaskTemplate";
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}

	}
}

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Index enum to fast-access the fields of PpmworkOrderHistoryExtraInfoEntity, one of the field indexes of Fields in IEntityFields2.<br/>
	/// </summary>
	public enum PpmworkOrderHistoryExtraInfoFieldIndex
	{
		/// <summary>CbtId (PpmworkOrderHistoryExtraInfoFieldIndex.CbtId)</summary>
		CbtId,
		/// <summary>CmpId (PpmworkOrderHistoryExtraInfoFieldIndex.CmpId)</summary>
		CmpId,
		/// <summary>GrdId (PpmworkOrderHistoryExtraInfoFieldIndex.GrdId)</summary>
		GrdId,
		/// <summary>HcdAcknowledgedBy (PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedBy)</summary>
		HcdAcknowledgedBy,
		/// <summary>HcdAcknowledgedOn (PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedOn)</summary>
		HcdAcknowledgedOn,
		/// <summary>HcdComments (PpmworkOrderHistoryExtraInfoFieldIndex.HcdComments)</summary>
		HcdComments,
		/// <summary>HcdCompletedFromControlOfWork (PpmworkOrderHistoryExtraInfoFieldIndex.HcdCompletedFromControlOfWork)</summary>
		HcdCompletedFromControlOfWork,
		/// <summary>HcdFrequency (PpmworkOrderHistoryExtraInfoFieldIndex.HcdFrequency)</summary>
		HcdFrequency,
		/// <summary>HcdId (PpmworkOrderHistoryExtraInfoFieldIndex.HcdId)</summary>
		HcdId,
		/// <summary>HcdIsAcknowledged (PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsAcknowledged)</summary>
		HcdIsAcknowledged,
		/// <summary>HcdIsComponentActiveForRwd (PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsComponentActiveForRwd)</summary>
		HcdIsComponentActiveForRwd,
		/// <summary>HcdReportReceivedDate (PpmworkOrderHistoryExtraInfoFieldIndex.HcdReportReceivedDate)</summary>
		HcdReportReceivedDate,
		/// <summary>HcdSamplingMethod (PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingMethod)</summary>
		HcdSamplingMethod,
		/// <summary>HcdSamplingPoint (PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingPoint)</summary>
		HcdSamplingPoint,
		/// <summary>HcdSpareCost (PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCost)</summary>
		HcdSpareCost,
		/// <summary>HcdSpareCurId (PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCurId)</summary>
		HcdSpareCurId,
		/// <summary>HcdUpdatedBy (PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedBy)</summary>
		HcdUpdatedBy,
		/// <summary>HcdUpdatedOn (PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedOn)</summary>
		HcdUpdatedOn,
		/// <summary>MaxRiskFactorRatId (PpmworkOrderHistoryExtraInfoFieldIndex.MaxRiskFactorRatId)</summary>
		MaxRiskFactorRatId,
		/// <summary>MigratedDataSrcReferenceId (PpmworkOrderHistoryExtraInfoFieldIndex.MigratedDataSrcReferenceId)</summary>
		MigratedDataSrcReferenceId,
		/// <summary>MlaIdAcknowledgementByType (PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdAcknowledgementByType)</summary>
		MlaIdAcknowledgementByType,
		/// <summary>MlaIdSource (PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdSource)</summary>
		MlaIdSource,
		/// <summary>PwhId (PpmworkOrderHistoryExtraInfoFieldIndex.PwhId)</summary>
		PwhId,
		/// <summary>Rowguid (PpmworkOrderHistoryExtraInfoFieldIndex.Rowguid)</summary>
		Rowguid,
		/// <summary>TcmId (PpmworkOrderHistoryExtraInfoFieldIndex.TcmId)</summary>
		TcmId,
		/// <summary>TtcId (PpmworkOrderHistoryExtraInfoFieldIndex.TtcId)</summary>
		TtcId,
		/// <summary>Number of fields in the entity</summary>
		AmountOfFields
	}
}
