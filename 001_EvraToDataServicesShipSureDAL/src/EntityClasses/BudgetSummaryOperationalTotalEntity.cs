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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'BudgetSummaryOperationalTotal'.<br/><br/></summary>
	[Serializable]
	public class BudgetSummaryOperationalTotalEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START CodeBehind
		// __LLBLGENPRO_USER_CODE_REGION_END
	{


		#region Class Member Declarations
		private AccountMasterEntity _accountMaster;
		private AccountMasterEntity _accountMaster_;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		/// <summary>
		/// Shared by all instances; filled once by the static constructor and empty for this type
		/// unless the custom region adds entries.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		public string ViewId { get; set; }
		public string ParentCtdId { get; set; }

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetSummaryOperationalTotalEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name; the key is also the field the error is attached to and
		/// the property change that is raised.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the<see cref="BudgetSummaryOperationalTotalEntity"/>class.</summary>
		public BudgetSummaryOperationalTotalEntity()
			: base("BudgetSummaryOperationalTotalEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetSummaryOperationalTotalEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity</param>
		public BudgetSummaryOperationalTotalEntity(IEntityFields2 fields)
			: base("BudgetSummaryOperationalTotalEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetSummaryOperationalTotalEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetSummaryOperationalTotalEntity</param>
		public BudgetSummaryOperationalTotalEntity(IValidator validator)
			: base("BudgetSummaryOperationalTotalEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetSummaryOperationalTotalEntity"/> class.</summary>
		/// <param name="sotId">PK value for BudgetSummaryOperationalTotal which data should be fetched into this BudgetSummaryOperationalTotal object</param>
		public BudgetSummaryOperationalTotalEntity(System.String sotId)
			: base("BudgetSummaryOperationalTotalEntity")
		{
			InitClassEmpty(null, null);
			this.SotId = sotId;
		}
		/// <summary>Initializes a new instance of the <see cref="BudgetSummaryOperationalTotalEntity"/> class.</summary>
		/// <param name="sotId">PK value for BudgetSummaryOperationalTotal which data should be fetched into this BudgetSummaryOperationalTotal object</param>
		/// <param name="validator">The custom validator object for this BudgetSummaryOperationalTotalEntity</param>
		public BudgetSummaryOperationalTotalEntity(System.String sotId, IValidator validator)
			: base("BudgetSummaryOperationalTotalEntity")
		{
			InitClassEmpty(validator, null);
			this.SotId = sotId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSummaryOperationalTotalEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized, so a deserialized entity starts with an empty
			// one.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only outside Fast serialization; the same
			// check in GetObjectData keeps both sides reading and writing the same values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// The after-save handler is attached again because event subscriptions are not
					// restored by deserialization.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountMaster_ = (AccountMasterEntity)info.GetValue("_accountMaster_", typeof(AccountMasterEntity));
				if(_accountMaster_!=null)
				{
					_accountMaster_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function will look at all navigator properties which have to be desynced / resynced / resorted as they depend on the field changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity so the navigator
			// cannot point at a record the key no longer names; AccId and CtdaccId each map to
			// their own AccountMaster navigator.
			switch((BudgetSummaryOperationalTotalFieldIndex)fieldIndex)
			{
				case BudgetSummaryOperationalTotalFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetSummaryOperationalTotalFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetSummaryOperationalTotalFieldIndex.CtdaccId:
					DesetupSyncAccountMaster_(true, false);
					break;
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
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "AccountMaster_":
					this.AccountMaster_ = (AccountMasterEntity)entity;
					break;
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets a relation of type RelationCollection based on the field name passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The RelationCollection requested</returns>
		/// <remarks>Method which is predominantly used by the prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets a relation of type RelationCollection based on the field name passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The RelationCollection requested</returns>
		/// <remarks>Method which is used for the property name specified.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an exception, so
			// callers that index into the result must pass a known name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(BudgetSummaryOperationalTotalEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "AccountMaster_":
					toReturn.Add(BudgetSummaryOperationalTotalEntity.Relations.AccountMasterEntityUsingCtdaccId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(BudgetSummaryOperationalTotalEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks for one-way relations, and removes the relations if the entity is new. Relation is only removed from this Entity if the entity is set to new</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one way relations were removed</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
				int numberOfRemovedRelations = 0;
				switch(propertyName)
				{
					default:
						return numberOfRemovedRelations > 0 || base.CheckOneWayRelations(propertyName);
					case null:
						return base.CheckOneWayRelations(propertyName);
				}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName"></param>
		 protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		 {
			switch (fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "AccountMaster_":
					SetupSyncAccountMaster_(relatedEntity);
					break;
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				default:
					break;
			}

		}
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
			switch (fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "AccountMaster_":
					DesetupSyncAccountMaster_(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				default:
					break;
			}

        }

		/// <summary>determines what the dependend related entities are and (recursively) returns them in a list.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>determines what the dependent related entities are and (recursively) returns them in a list.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only populated navigators are listed, so a related entity that was never set or
			// loaded takes no part in the save order.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_accountMaster_!=null)
			{
				toReturn.Add(_accountMaster_);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			return toReturn;
		}
		/// <summary>creates the list of collections of which this entity is dependent from.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Serialization logic/information


		/// <summary>Fills the passed in serializationinfo object with entity-type specific custom info which is used during the serialization process</summary>
		/// <param name="info">The SerializationInfo object to add the info to. </param>
		/// <param name="context">The context for the serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted record does not carry its related entities along.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_accountMaster_", (!this.MarkedForDeletion?_accountMaster_:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));

			}
			base.GetObjectData(info, context);
		}


		#endregion


		/// <summary> Gets all possible RelationInfo objects for all relations of this type of entity for this entity type. Recursive relations are expanded RelationInfo objects are added for all inheritors of the parent entity.</summary>
		/// <returns>A list with all possible RelationInfo clauses to use for the entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSummaryOperationalTotalRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			// Both AccountMaster relations filter on the AccountMaster AccId column; only the
			// value taken from this entity differs, AccId here and CtdaccId in the next method.
			filterBucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filterBucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity over CtdaccId.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster_()
		{
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			filterBucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.CtdaccId));
			return filterBucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket filterBucket = new RelationPredicateBucket();
			filterBucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return filterBucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSummaryOperationalTotalEntityFactory)) as IEntityFactory2;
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
		/// <summary>determines if the entity has populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Determines which related data objects are available, which is used by the serializer.</summary>
		/// <returns>The dictionary to add the related data to.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("AccountMaster_", _accountMaster_);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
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


		/// <summary>Method which sets up the customproperty hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary is registered per persisted field; adding a field to the entity
			// without a matching entry here leaves it with no custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdaccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotAdjustAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotAssumptionCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotBudAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotInvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SotYear", fieldHashtable);



			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetSummaryOperationalTotalRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetSummaryOperationalTotals", resetFKFields, new int[] { (int)BudgetSummaryOperationalTotalFieldIndex.AccId } );
			// The field is cleared after the base call because that call still needs the old
			// instance to unsubscribe and to signal the related entity.
			_accountMaster = null;
		}

		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and
			// resubscribing the handler.
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			// Sync the content of the fields of the entity.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetSummaryOperationalTotalRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _accountMaster</summary>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		 }

		/// <summary>Removes the sync logic for member _accountMaster_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name ends in an underscore, which keeps this second
			// AccountMaster relation, over CtdaccId, apart from the one over AccId.
			base.PerformDesetupSyncRelatedEntity( _accountMaster_, new PropertyChangedEventHandler( OnAccountMaster_PropertyChanged ), "AccountMaster_", StaticBudgetSummaryOperationalTotalRelations.AccountMasterEntityUsingCtdaccIdStatic, true, signalRelatedEntity, "BudgetSummaryOperationalTotals_", resetFKFields, new int[] { (int)BudgetSummaryOperationalTotalFieldIndex.CtdaccId } );
			_accountMaster_ = null;
		}

		/// <summary>setups the sync logic for member _accountMaster_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster_(IEntityCore relatedEntity)
		{
			if(_accountMaster_==relatedEntity)
			{
				return;
			}
			// Sync the content of the fields of the entity.
			DesetupSyncAccountMaster_(true, true);
			_accountMaster_ = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster_, new PropertyChangedEventHandler( OnAccountMaster_PropertyChanged ), "AccountMaster_", StaticBudgetSummaryOperationalTotalRelations.AccountMasterEntityUsingCtdaccIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _accountMaster_</summary>
		private void OnAccountMaster_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		 }

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSummaryOperationalTotalRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetSummaryOperationalTotals", resetFKFields, new int[] { (int)BudgetSummaryOperationalTotalFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}

		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption==relatedEntity)
			{
				return;
			}
			// Sync the content of the fields of the entity.
			DesetupSyncBudgetBudgetOption(true, true);
			_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSummaryOperationalTotalRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed event in member _budgetBudgetOption</summary>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		 }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSummaryOperationalTotalEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSummaryOperationalTotalRelations Relations
		{
			// A new relations object is created on each access.
			get { return new BudgetSummaryOperationalTotalRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity, over AccId.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))),
					(IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity, over CtdaccId.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster_
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))),
					(IEntityRelation)GetRelationsForField("AccountMaster_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AccId property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String AccId
		{
			// String and Guid getters pass true and the nullable value types pass false, which
			// controls how a null database value is returned for each type.
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.AccId, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.AccId, value); }
		}

		/// <summary>The BudId property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.BudId, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.BudId, value); }
		}

		/// <summary>The ChhId property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.ChhId, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.ChhId, value); }
		}

		/// <summary>The CtdaccId property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String CtdaccId
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.CtdaccId, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.CtdaccId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.Rowguid, value); }
		}

		/// <summary>The SotAdjustAmount property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.Decimal> SotAdjustAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotAdjustAmount, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotAdjustAmount, value); }
		}

		/// <summary>The SotAssumptionCost property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.Decimal> SotAssumptionCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotAssumptionCost, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotAssumptionCost, value); }
		}

		/// <summary>The SotBudAmount property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.Decimal> SotBudAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotBudAmount, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotBudAmount, value); }
		}

		/// <summary>The SotCreatedBy property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String SotCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotCreatedBy, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotCreatedBy, value); }
		}

		/// <summary>The SotCreatedOn property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.DateTime> SotCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotCreatedOn, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotCreatedOn, value); }
		}

		/// <summary>The SotId property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String SotId
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotId, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotId, value); }
		}

		/// <summary>The SotInvType property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.Int32> SotInvType
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotInvType, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotInvType, value); }
		}

		/// <summary>The SotRemarks property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String SotRemarks
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotRemarks, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotRemarks, value); }
		}

		/// <summary>The SotUpdatedBy property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual System.String SotUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotUpdatedBy, true); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotUpdatedBy, value); }
		}

		/// <summary>The SotUpdatedOn property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.DateTime> SotUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotUpdatedOn, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotUpdatedOn, value); }
		}

		/// <summary>The SotYear property of the Entity BudgetSummaryOperationalTotal</summary>
		public virtual Nullable<System.Int32> SotYear
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotYear, false); }
			set { SetValue((int)BudgetSummaryOperationalTotalFieldIndex.SotYear, value); }
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing the sync is set up directly, bypassing the navigator logic
				// that would also update the related entity's reverse collection.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSummaryOperationalTotals", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' over CtdaccId which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster_
		{
			get { return _accountMaster_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSummaryOperationalTotals_", "AccountMaster_", _accountMaster_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSummaryOperationalTotals", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity; }
		}

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

        #region Entity Validation

        /// <summary>
        /// Occurs when the entity's validation status changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets the entity's validation status.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event is raised only on an actual change of value, so setting the same
                // status twice does not notify listeners.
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
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, with null or empty meaning the field passed; a
            // failing rule records the error under its key and raises a property change so bound
            // views refresh.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (!String.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(rule.Key, validationResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // The result reflects every field error present, not only those just found, and errors
            // are never cleared here, so one recorded error keeps the entity invalid until it is
            // removed elsewhere.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion



        #region Auditing

        /// <summary>
        /// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is affected, not only the Sot-prefixed ones; Created fields
        /// change only while the entity is new.
        /// </summary>
        void SetAuditFields()
        {
            //if we set only the audit field that looks like UpdatedBy, then only these fields will be persisted to db...
            var usrService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string fieldname in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId the CreatedBy value is left
                        // unchanged rather than overwritten with null.
                        if (usrService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = usrService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Timestamps use local server time from DateTime.Now, not UTC; readers
                        // comparing these values across time zones must allow for that.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    // Same null rule as for CreatedBy: a missing user id keeps the existing
                    // UpdatedBy value.
                    if (usrService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = usrService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region Before Entity Save

        /// <summary>
        /// Order on save: base handling, then audit stamping, then validation, then key generation
        /// for new records; moving key generation before validation would let rules see the
        /// generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            #region Auditing

            // Setting ByPassAutoAuditing to true leaves every audit field exactly as the caller
            // set it, for both new and existing records.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            #endregion

            //Entity validation before database save
            if (!ValidateThis())
            {
                // Every recorded field error is joined on its own line into the exception message,
                // including errors set earlier through SetRelatedEntityFieldError and not only
                // those from the rules checked just now.
                StringBuilder errorSb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errorSb.Append(Environment.NewLine);
                        errorSb.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(
                          "An attempt to save invalid data was identified. Please review the following errors - " +
                          Environment.NewLine +
                          errorSb.ToString(),
                          this);
            }
            // Key generation happens after validation, so a validation rule that reads the primary
            // key sees null on a new record at that point.
            if (this.IsNew)
            {
                // We only support single column PK, so compare the field's type to string. 
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key already set by the caller is kept as is; generation runs only for
                        // a null key, so an empty string counts as a supplied key and is never
                        // replaced.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator =
                                    Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // A new string key is filled in only when the generator accepts this
                            // entity as using the standard identifier; otherwise a null key stays
                            // null and the save goes on with whatever key handling the database
                            // applies.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newID = idGenerator.GeneratePrimaryKey(this);
                                //We need to set the current value since a validator might need the value
                                this.PrimaryKeyFields[0].CurrentValue = newID;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Records an error for a field from outside the entity and raises a property change so
        /// bindings show it; the error makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		/// <summary>Member names class for property mapping hashtable support.. only contains member names for 1:n or 1:1 related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name AccountMaster_</summary>
			public static readonly string AccountMaster_ = "AccountMaster_";
			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
		}

	}
}
