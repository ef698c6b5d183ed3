using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmworkOrderHistoryCbmdetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmworkOrderHistoryCbmdetailEntity : CommonEntityBase
	{
		private OilGradeTypeEntity _oilGradeType;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PpmcbmtaskConditionEntity _ppmcbmtaskCondition;
		private WorkOrderHistoryEntity _workOrderHistory;

		/// <summary>
		/// Holds named validation rules; the key is the field name that receives the error and the
		/// function returns an error message, or null or empty when the rule passes. It is never
		/// serialized, so the deserialization constructor recreates it empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static PpmworkOrderHistoryCbmdetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmworkOrderHistoryCbmdetailEntity() : base("PpmworkOrderHistoryCbmdetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmworkOrderHistoryCbmdetailEntity(IEntityFields2 fields) : base("PpmworkOrderHistoryCbmdetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmworkOrderHistoryCbmdetailEntity</param>
		public PpmworkOrderHistoryCbmdetailEntity(IValidator validator) : base("PpmworkOrderHistoryCbmdetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="hcdId">PK value for PpmworkOrderHistoryCbmdetail which data should be fetched into this PpmworkOrderHistoryCbmdetail object</param>
		public PpmworkOrderHistoryCbmdetailEntity(System.String hcdId) : base("PpmworkOrderHistoryCbmdetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because InitClassEmpty replaces the field
			// set and would otherwise drop the value.
			this.HcdId = hcdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="hcdId">PK value for PpmworkOrderHistoryCbmdetail which data should be fetched into this PpmworkOrderHistoryCbmdetail object</param>
		/// <param name="validator">The custom validator object for this PpmworkOrderHistoryCbmdetailEntity</param>
		public PpmworkOrderHistoryCbmdetailEntity(System.String hcdId, IValidator validator) : base("PpmworkOrderHistoryCbmdetailEntity")
		{
			InitClassEmpty(validator, null);
			this.HcdId = hcdId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmworkOrderHistoryCbmdetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not carried through serialization, so it is rebuilt here;
			// any rules registered before serialization are lost.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here either; both sides must use the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					// Re-attaches the save notification that is not carried across
					// deserialization, so saving the related entity still notifies this one.
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Field info providers are not serialized, so the fields are reconnected to the
				// shared provider after the related entities are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. Used internally by Fields_PropertyChanged, e.g. when CustomerID is set, the relation object mapped on this field will be nulled.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field is changed directly, the matching navigator no longer fits
			// that key, so it is detached without resetting the key that was just set.
			switch((PpmworkOrderHistoryCbmdetailFieldIndex)fieldIndex)
			{
				case PpmworkOrderHistoryCbmdetailFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PpmworkOrderHistoryCbmdetailFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case PpmworkOrderHistoryCbmdetailFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case PpmworkOrderHistoryCbmdetailFieldIndex.TcmId:
					DesetupSyncPpmcbmtaskCondition(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PpmcbmtaskCondition":
					this.PpmcbmtaskCondition = (PpmcbmtaskConditionEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type. Used by abstract predicates by linqmetamodel to create syntax without using the strings.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation object.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <returns>IEntityRelation object.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error. The prefetch
			// path properties index element 0 of the result, so they depend on each name here
			// being matched.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OilGradeType":
					toReturn.Add(PpmworkOrderHistoryCbmdetailEntity.Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "PpmCbmTask":
					toReturn.Add(PpmworkOrderHistoryCbmdetailEntity.Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmcbmtaskCondition":
					toReturn.Add(PpmworkOrderHistoryCbmdetailEntity.Relations.PpmcbmtaskConditionEntityUsingTcmId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(PpmworkOrderHistoryCbmdetailEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the relation is a two way relation this method will always return false, otherwise it can return true if it's a one way</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		/// <remarks>Only usable in llblgenpro, e.g. in the OnSet of a property.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is fixed at zero because every relation here is two-way, so the null case
			// simply defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets a related entity to this entity, using the relation specified. This method is used by Linq to Llblgen Pro and is a convenience method
		///           to link related entities in a thread-safe manner.</summary>
		/// <param name="relatedEntity">The related entity to set.</param> 
		/// <param name="fieldName">The field name which is mapped onto the relation to use.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PpmcbmtaskCondition":
					SetupSyncPpmcbmtaskCondition(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity field. Used by the Unset() method Linq to Llblgen Pro and is a convenience method
		/// to unlink related entities in a thread-safe manner. </summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">The field name which is mapped onto the relation to use.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Setting signalRelatedEntityManyToOne to false is useful when the entity is being deleted, and master entities should not be removed.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OilGradeType":
					// Here the foreign key is reset and the related entity is not signalled back,
					// as described by the remarks on this method.
					DesetupSyncOilGradeType(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PpmcbmtaskCondition":
					DesetupSyncPpmcbmtaskCondition(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, related to this entity using a relation on their foreign key fields pointing to this entity. Deletion of this entity
		/// will therefore result in the fact that the data objects returned will have values for their foreign key fields related to this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity holds a foreign key to this one, so deleting it leaves no dependants
			// to update.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relation on this entity's foreign keys pointing to the other data objects. Deletion of this entity
		/// therefore won't result in the fact that the returned objects will have a value for their foreign key field related to this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this row points to; the persistence layer saves them first so
			// their keys exist before this row's foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			if(_ppmcbmtaskCondition!=null)
			{
				toReturn.Add(_ppmcbmtaskCondition);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			return toReturn;
		}

		/// <summary> Gets all related data objects, which are directly referenced by this entity (so which this entity has a (direct) FK to)</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the related entities to the serialization info, unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are omitted when the entity is marked for deletion, so a deleted
			// row is not sent together with its graph.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmcbmtaskCondition", (!this.MarkedForDeletion?_ppmcbmtaskCondition:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity with a private exposure, and optionally its full hierarchy.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmworkOrderHistoryCbmdetailRelations().GetAllRelations();
		}

		#region Custom DAO Code
		/// <summary>Gets a PredicateExpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters the related table on this entity's current GrdId. If GrdId is null, the
			// predicate compares against null, and no rows are expected to match under standard
			// SQL comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal,this.GrdId));
			return bucket;
		}

		/// <summary>Gets a PredicateExpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal,this.CbtId));
			return bucket;
		}

		/// <summary>Gets a PredicateExpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmtaskCondition()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmtaskConditionFields.TcmId, null, ComparisonOperator.Equal,this.TcmId));
			return bucket;
		}

		/// <summary>Gets a PredicateExpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal,this.PwhId));
			return bucket;
		}
		#endregion
	
		/// <summary>
		/// Creates a new IEntityFactory instance which is capable of constructing new entity objects of the type of this entity
		/// </summary>
		/// <returns>the entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryCbmdetailEntityFactory));
		}

		/// <summary>Determines whether the CollectionsQueue member has items to process. Used by the Save() routines of the generated classes to determine
		/// whether or not to use the multi-statement queue construct when saving the entity</summary>
		/// <remarks>Actual code generated is in CommonEntityBase</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the ordered queue which contains the save data for the member entity collections</summary>
		/// <remarks>Actual code generated is in CommonEntityBase</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has one or more populated Entity Collections which are member collections</summary>
		/// <returns>true if any of the CollectionsQueue has items</returns>
		/// <remarks>Actual code generated is in CommonEntityBase</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets all the initialized member entity collections.</summary>
		/// <param name="collectionsQueue">The queue to add collections to. Null means no recursion.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets a Dictionary with related data, with as key the name of the navigator for the entity and as value the IEntity2 instance related
		/// to this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every navigator is added even when it is null, so callers always see all four keys.
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmcbmtaskCondition", _ppmcbmtaskCondition);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; each field gets an empty dictionary so
			// lookups by field name find an entry and do not throw on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdFrequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdSamplingMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdSamplingPoint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _oilGradeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trailing index array lists the foreign key fields that are cleared when
			// resetFKFields is true. The reference field is set to null afterwards, because the
			// base call still needs the old instance to unhook its handler.
			base.PerformDesetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", StaticPpmworkOrderHistoryCbmdetailRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryCbmdetails", resetFKFields, new int[] { (int)PpmworkOrderHistoryCbmdetailFieldIndex.GrdId } );
			_oilGradeType = null;
		}
		
		/// <summary>setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			// A reference check stops re-assigning the same entity from detaching and re-attaching
			// it, which would needlessly reset the foreign key.
			if(_oilGradeType!=relatedEntity)
			{		
				// The old related entity is detached and its foreign key reset before the new one
				// is attached. The new entity's primary key then repopulates the key during setup.
				DesetupSyncOilGradeType(true, true);
				_oilGradeType = (OilGradeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", StaticPpmworkOrderHistoryCbmdetailRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the contained entity. This makes the parent entity look like the field is directly present in
		/// the aggregate.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Details about the event.</param>
		private void OnOilGradeTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				case "__LLBLGENPRO_USER_CODE_REGION_START OnOilGradeTypePropertyChanged":
				case "__LLBLGENPRO_USER_CODE_REGION_END":
				break;
			}
		}


		/// <summary>Removes the sync logic for member _ppmCbmTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", StaticPpmworkOrderHistoryCbmdetailRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryCbmdetails", resetFKFields, new int[] { (int)PpmworkOrderHistoryCbmdetailFieldIndex.CbtId } );
			_ppmCbmTask = null;
		}
		
		/// <summary>setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			if(_ppmCbmTask!=relatedEntity)
			{		
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", StaticPpmworkOrderHistoryCbmdetailRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the contained entity. This makes the parent entity look like the field is directly present in
		/// the aggregate.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Details about the event.</param>
		private void OnPpmCbmTaskPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				case "__LLBLGENPRO_USER_CODE_REGION_START OnPpmCbmTaskPropertyChanged":
				case "__LLBLGENPRO_USER_CODE_REGION_END":
				break;
			}
		}


		/// <summary>Removes the sync logic for member _ppmcbmtaskCondition</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmcbmtaskCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmcbmtaskCondition, new PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", StaticPpmworkOrderHistoryCbmdetailRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryCbmdetails", resetFKFields, new int[] { (int)PpmworkOrderHistoryCbmdetailFieldIndex.TcmId } );
			_ppmcbmtaskCondition = null;
		}
		
		/// <summary>setups the sync logic for member _ppmcbmtaskCondition</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmcbmtaskCondition(IEntityCore relatedEntity)
		{
			if(_ppmcbmtaskCondition!=relatedEntity)
			{		
				DesetupSyncPpmcbmtaskCondition(true, true);
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmcbmtaskCondition, new PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", StaticPpmworkOrderHistoryCbmdetailRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the contained entity. This makes the parent entity look like the field is directly present in
		/// the aggregate.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Details about the event.</param>
		private void OnPpmcbmtaskConditionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				case "__LLBLGENPRO_USER_CODE_REGION_START OnPpmcbmtaskConditionPropertyChanged":
				case "__LLBLGENPRO_USER_CODE_REGION_END":
				break;
			}
		}


		/// <summary>Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmworkOrderHistoryCbmdetailRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmworkOrderHistoryCbmdetails", resetFKFields, new int[] { (int)PpmworkOrderHistoryCbmdetailFieldIndex.PwhId } );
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
				base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticPpmworkOrderHistoryCbmdetailRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the contained entity. This makes the parent entity look like the field is directly present in
		/// the aggregate.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">Details about the event.</param>
		private void OnWorkOrderHistoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				case "__LLBLGENPRO_USER_CODE_REGION_START OnWorkOrderHistoryPropertyChanged":
				case "__LLBLGENPRO_USER_CODE_REGION_END":
				break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmworkOrderHistoryCbmdetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set, which gives a new entity.
			// Supplied fields are used as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

		

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmworkOrderHistoryCbmdetailRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new PpmworkOrderHistoryCbmdetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>These properties will be included in the CustomProperties property of the object, but also available seperately.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OilGradeType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmCbmTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmcbmtaskCondition' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmtaskCondition
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmcbmtaskConditionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmtaskCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, 0, null, null, null, null, "PpmcbmtaskCondition", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. 
		/// Returns a collection with all field names present in FieldCustomProperies</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Represents the field CbtId in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.CbtId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.CbtId, value); }
		}
		/// <summary> Represents the field GrdId in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.GrdId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.GrdId, value); }
		}
		/// <summary> Represents the field HcdComments in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String HcdComments
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdComments, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdComments, value); }
		}
		/// <summary> Represents the field HcdFrequency in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual Nullable<System.Decimal> HcdFrequency
		{
			// This getter passes false, unlike the other fields, which matches its nullable
			// decimal type.
			get { return (Nullable<System.Decimal>)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdFrequency, false); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdFrequency, value); }
		}
		/// <summary> Represents the field HcdId in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String HcdId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdId, value); }
		}
		/// <summary> Represents the field HcdSamplingMethod in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String HcdSamplingMethod
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingMethod, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingMethod, value); }
		}
		/// <summary> Represents the field HcdSamplingPoint in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String HcdSamplingPoint
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingPoint, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdSamplingPoint, value); }
		}
		/// <summary> Represents the field HcdUpdatedBy in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String HcdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedBy, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedBy, value); }
		}
		/// <summary> Represents the field HcdUpdatedOn in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.DateTime HcdUpdatedOn
		{
			// HcdUpdatedOn is cast to a non-nullable DateTime, so reading it before it has a
			// value, for example on a new entity before auditing runs, may fail on the cast.
			get { return (System.DateTime)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedOn, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.HcdUpdatedOn, value); }
		}
		/// <summary> Represents the field PwhId in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.PwhId, value); }
		}
		/// <summary> Represents the field Rowguid in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.Rowguid, value); }
		}
		/// <summary> Represents the field TcmId in the PpmworkOrderHistoryCbmdetail table.</summary>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.TcmId, true); }
			set	{ SetValue((int)PpmworkOrderHistoryCbmdetailFieldIndex.TcmId, value); }
		}

		/// <summary> Gets / sets related entity of type 'OilGradeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get
			{
				return _oilGradeType;
			}
			set
			{
				// During deserialization the sync is set up directly; the navigator path would
				// treat the restore as a user change and signal the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					// Outside deserialization the base navigator logic keeps both sides in step,
					// including the reverse collection named PpmworkOrderHistoryCbmdetails on the
					// related entity.
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryCbmdetails", "OilGradeType", _oilGradeType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get
			{
				return _ppmCbmTask;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryCbmdetails", "PpmCbmTask", _ppmCbmTask, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmtaskConditionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmcbmtaskConditionEntity PpmcbmtaskCondition
		{
			get
			{
				return _ppmcbmtaskCondition;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmtaskCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryCbmdetails", "PpmcbmtaskCondition", _ppmcbmtaskCondition, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get
			{
				return _workOrderHistory;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderHistoryCbmdetails", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}


		/// <summary> Returns the InheritanceHierarchyType value for the type hierarchy when it's used in an inheritance structure.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Returns true if this entity is a subtype, which means the entity is in a type hierarchy and is not the root of that hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entity's type discriminator column. Used in entity projection.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity; } }
		#endregion

		/// <summary>Called at the end of all Initialization Routines</summary>
		protected override void OnInitialized() 
		{
			base.OnInitialized();
		}
		#region Validation Encapsulation
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually flips, so repeated
				// validations with the same outcome do not notify listeners again.
				if (_isValid != value) { 
					_isValid = value; 
					if (ValidationChanged != null) { ValidationChanged(this,EventArgs.Empty); }
				}
			}
		}
		/// <summary>Validates this entity using it's Validator</summary>
		/// <returns>True if succeeded, false otherwise.</returns>
		/// <remarks>Generated for entity level validation.</remarks>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> ruleset in _validationRules)
			{
				var message = ruleset.Value();
				if (!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(ruleset.Key, message, false);
					OnPropertyChanged(ruleset.Key);
				}
			}
			// A null error dictionary counts the same as an empty one, meaning valid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		/// Contains the names used for referring to properties.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string OilGradeType = "OilGradeType";
			public static readonly string PpmCbmTask = "PpmCbmTask";
			public static readonly string PpmcbmtaskCondition = "PpmcbmtaskCondition";
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}
		#endregion
		#region Auditing

		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Created* fields are set only
		/// while the entity is new; Updated* fields are set on every save. A null current user id
		/// leaves the *By fields unchanged, but the *On fields still get the local time from
		/// DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every call, so a locator
			// with no IContextUserService registered makes every save of this entity fail here
			// unless ByPassAutoAuditing is set.
			var uds = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string field in Fields.GetFieldNames()) 
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (uds.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = uds.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (uds.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = uds.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
			
		}
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are filled before validation so rules that check them see
		/// the stamped values, and the key is generated only after validation passes, so an invalid
		/// entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps caller-supplied Created and Updated values, for
			// example when copying existing rows.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				StringBuilder errortext = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						errortext.Append(Environment.NewLine);
						errortext.Append(item.Value);
					}
				}
				// Throws instead of returning false, so the save is aborted and the exception
				// message lists every per-field error, each on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errortext.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A composite key, a non-string key or a key already
			// assigned, even an empty string, is left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether a standard identifier
							// applies; when it does not, the key stays null and the save proceeds
							// without one.
							if (pkgenerator.IsEvraToStandardIdentifier(this))
							{
								string pkvalue = pkgenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkvalue;
							}
						}
					}
				}
			}
		}

		#endregion
		/// <summary>
		/// Sets Entity Field Error of related entities explicitly
		/// </summary>
		/// <param name="fieldname">Datamember Name of the related entity</param>
		/// <param name="result"> Validation Message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Sets the error without running the rule set, and raises a property change so bound
			// views show it. The error stays recorded, so the next ValidateThis reports the entity
			// as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}


}
