#region Using directives

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#endregion


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetDistributionDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetDistributionDetailEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetDistributionPeriodTypeEntity _budgetDistributionPeriodType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Statics
		static BudgetDistributionDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public BudgetDistributionDetailEntity() : base("BudgetDistributionDetailEntity")
		{
			// Every constructor goes through InitClassEmpty. Those taking a key set BddId
			// afterwards as a plain field value and do not fetch anything.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetDistributionDetailEntity(IEntityFields2 fields) : base("BudgetDistributionDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetDistributionDetailEntity</param>
		public BudgetDistributionDetailEntity(IValidator validator) : base("BudgetDistributionDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bddId">PK value for BudgetDistributionDetail which data should be fetched into this BudgetDistributionDetail object</param>
		public BudgetDistributionDetailEntity(System.String bddId) : base("BudgetDistributionDetailEntity")
		{
			InitClassEmpty(null, null);
			this.BddId = bddId;
		}

		/// <summary> CTor</summary>
		/// <param name="bddId">PK value for BudgetDistributionDetail which data should be fetched into this BudgetDistributionDetail object</param>
		/// <param name="validator">The custom validator object for this BudgetDistributionDetailEntity</param>
		public BudgetDistributionDetailEntity(System.String bddId, IValidator validator) : base("BudgetDistributionDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.BddId = bddId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetDistributionDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only under the non-Fast serialization mode, matching
			// GetObjectData, which writes them only in that mode. Each restored reference has
			// AfterSave hooked up again because event handlers are not serialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetDistributionPeriodType = (BudgetDistributionPeriodTypeEntity)info.GetValue("_budgetDistributionPeriodType", typeof(BudgetDistributionPeriodTypeEntity));
				if(_budgetDistributionPeriodType!=null)
				{
					_budgetDistributionPeriodType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// FixupDeserialization runs after all four references have been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the matching in-memory related entity without resetting
			// the FK field itself, so the new id value is kept. Fields that are not FKs fall
			// through to the base class.
			switch((BudgetDistributionDetailFieldIndex)fieldIndex)
			{
				case BudgetDistributionDetailFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetDistributionDetailFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetDistributionDetailFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetDistributionDetailFieldIndex.DptId:
					DesetupSyncBudgetDistributionPeriodType(true, false);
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
				case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetDistributionPeriodType":
					this.BudgetDistributionPeriodType = (BudgetDistributionPeriodTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. The prefetch
			// path properties index element 0 and would fail on an empty result.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetDistributionPeriodType":
					toReturn.Add(Relations.BudgetDistributionPeriodTypeEntityUsingDptId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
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
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetDistributionPeriodType":
					SetupSyncBudgetDistributionPeriodType(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting resets the FK field but does not signal the related side back, because
			// that side started the unset.
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetDistributionPeriodType":
					DesetupSyncBudgetDistributionPeriodType(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity is the FK side of all four relations. Only the related entities
			// currently loaded are returned, which lets them be saved before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetDistributionPeriodType!=null)
			{
				toReturn.Add(_budgetDistributionPeriodType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deserialized copy comes back without its navigators.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetDistributionPeriodType", (!this.MarkedForDeletion?_budgetDistributionPeriodType:null));
			}
			// The base call comes after this class's own values and runs in both serialization
			// modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetDistributionDetailEntity</summary>
		/// <returns>A list of all relations of the BudgetDistributionDetailEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetDistributionDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches on AccId only. When AccId is null, the comparison value is
			// null.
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

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetDistributionPeriodType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetDistributionPeriodType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetDistributionPeriodTypeFields.DptId, null, ComparisonOperator.Equal, this.DptId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionDetailEntityFactory));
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetDistributionPeriodType", _budgetDistributionPeriodType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an empty custom-property table. Each field name is listed once, and
			// adding the same name twice would throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddDailyAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BddUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetDistributionDetailRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetDistributionDetails", resetFKFields, new int[] { (int)BudgetDistributionDetailFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing. Any other value, including null,
			// first detaches the old entity and resets its FK before the new one is attached.
			if(_accountMaster!=relatedEntity)
			{
				// Detaching the old entity signals it and resets its FK field before the new
				// reference is stored.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetDistributionDetailRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticBudgetDistributionDetailRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetDistributionDetails", resetFKFields, new int[] { (int)BudgetDistributionDetailFieldIndex.ChhId } );
			_chartHeader = null;
		}

		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader!=relatedEntity)
			{
				DesetupSyncChartHeader(true, true);
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticBudgetDistributionDetailRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnChartHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetDistributionDetailRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetDistributionDetails", resetFKFields, new int[] { (int)BudgetDistributionDetailFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}

		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption!=relatedEntity)
			{
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetDistributionDetailRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _budgetDistributionPeriodType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetDistributionPeriodType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetDistributionPeriodType, new PropertyChangedEventHandler( OnBudgetDistributionPeriodTypePropertyChanged ), "BudgetDistributionPeriodType", StaticBudgetDistributionDetailRelations.BudgetDistributionPeriodTypeEntityUsingDptIdStatic, true, signalRelatedEntity, "BudgetDistributionDetails", resetFKFields, new int[] { (int)BudgetDistributionDetailFieldIndex.DptId } );
			_budgetDistributionPeriodType = null;
		}

		/// <summary> setups the sync logic for member _budgetDistributionPeriodType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetDistributionPeriodType(IEntityCore relatedEntity)
		{
			if(_budgetDistributionPeriodType!=relatedEntity)
			{
				DesetupSyncBudgetDistributionPeriodType(true, true);
				_budgetDistributionPeriodType = (BudgetDistributionPeriodTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetDistributionPeriodType, new PropertyChangedEventHandler( OnBudgetDistributionPeriodTypePropertyChanged ), "BudgetDistributionPeriodType", StaticBudgetDistributionDetailRelations.BudgetDistributionPeriodTypeEntityUsingDptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetDistributionPeriodTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetDistributionDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, so the entity starts out as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so anything it
			// injects can use them.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetDistributionDetailRelations Relations { get { return new BudgetDistributionDetailRelations(); } }


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and represents an empty prefetch path element.</summary>
		/// <returns>NEt IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and represents an empty prefetch path element.</summary>
		/// <returns>NEt IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathChartHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and represents an empty prefetch path element.</summary>
		/// <returns>NEt IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and represents an empty prefetch path element.</summary>
		/// <returns>NEt IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetDistributionPeriodType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionPeriodTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetDistributionPeriodType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionPeriodTypeEntity, 0, null, null, null, null, "BudgetDistributionPeriodType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return BudgetDistributionDetailEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the type of the fields of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return BudgetDistributionDetailEntity.FieldsCustomProperties; } }

		/// <summary> The AccId property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String AccId
		{
			// String, Guid and FK getters pass true as the second argument, while the nullable
			// decimal and date getters pass false.
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.AccId, value); }
		}

		/// <summary> The BddAmount property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> BddAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetDistributionDetailFieldIndex.BddAmount, false); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddAmount, value); }
		}

		/// <summary> The BddCreatedBy property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String BddCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.BddCreatedBy, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddCreatedBy, value); }
		}

		/// <summary> The BddCreatedOn property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> BddCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetDistributionDetailFieldIndex.BddCreatedOn, false); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddCreatedOn, value); }
		}

		/// <summary> The BddDailyAmount property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> BddDailyAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetDistributionDetailFieldIndex.BddDailyAmount, false); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddDailyAmount, value); }
		}

		/// <summary> The BddId property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String BddId
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.BddId, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddId, value); }
		}

		/// <summary> The BddPercentage property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> BddPercentage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetDistributionDetailFieldIndex.BddPercentage, false); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddPercentage, value); }
		}

		/// <summary> The BddRemarks property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String BddRemarks
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.BddRemarks, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddRemarks, value); }
		}

		/// <summary> The BddUpdatedBy property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String BddUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.BddUpdatedBy, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddUpdatedBy, value); }
		}

		/// <summary> The BddUpdatedOn property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> BddUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetDistributionDetailFieldIndex.BddUpdatedOn, false); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BddUpdatedOn, value); }
		}

		/// <summary> The BudId property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.BudId, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.ChhId, value); }
		}

		/// <summary> The DptId property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.String DptId
		{
			get { return (System.String)GetValue((int)BudgetDistributionDetailFieldIndex.DptId, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.DptId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetDistributionDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetDistributionDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetDistributionDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If not set, the property Fields of the object returned will be null. </summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization, the sync is wired directly and the navigator logic is
				// skipped. Outside deserialization, SetSingleRelatedEntityNavigator handles the
				// assignment.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetDistributionDetails", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If not set, the property Fields of the object returned will be null. </summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetDistributionDetails", "ChartHeader", _chartHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If not set, the property Fields of the object returned will be null. </summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetDistributionDetails", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetDistributionPeriodTypeEntity' which has to be set using a fetch action earlier. If not set, the property Fields of the object returned will be null. </summary>
		[Browsable(false)]
		public virtual BudgetDistributionPeriodTypeEntity BudgetDistributionPeriodType
		{
			get { return _budgetDistributionPeriodType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetDistributionPeriodType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetDistributionDetails", "BudgetDistributionPeriodType", _budgetDistributionPeriodType, true); 
				}
			}
		}

		/// <summary> The hierarchy type associated with the type of this instance.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Returns true if this instance is a subtype (not root node) in it's associated hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The type of the entity instance. When setting the value, the corresponding enum value has to be used instead of the int value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity; } }

		/// <summary>Method called from the constructor to initialize the class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Raised when the value of IsValidEntity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or Sets a value indicating whether this entity passed the validation by the associated validator</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes. Setting the same value
				// again raises nothing.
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
		/// Allow the entity to validate himself
		/// </summary>
		public bool ValidateThis()
		{
			// A rule is a named function that returns an error text, or null or empty when it
			// passes. The rule's key is used as the field name for the error. A passing rule does
			// not clear an error already recorded for that field, so earlier errors still count
			// toward IsValidEntity below.
			foreach (var rule in _validationRules)
			{
				// Each rule is evaluated on every call, and rules run in the order the dictionary
				// enumerates them.
				String result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}

			}

			// The entity is valid only when no field errors are recorded at all, from any source.
			// A null error collection counts the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}



		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityMethods

		private void SetAuditFields()
        {
            // The service is resolved on every save. A ServiceLocator that is not configured, or
            // that has no IContextUserService registered, makes the save fail before any field is
            // touched.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, including the first, so a new row gets matching created
                // and updated values.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends in
                    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming or adding
                    // a field with one of these suffixes changes what gets written.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the By field keeps whatever value
                        // it already holds. The On fields are stamped regardless.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. It is read separately for
                        // each field, so CreatedOn and UpdatedOn can differ by a few ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }                    
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Flag to allow for audit fields can be updated (ModiFiedBy, ,ModifiedDate etc..)
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, before any audit stamping, validation or key generation
            // happens.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is set, the caller's own audit values are saved unchanged,
            // and validation still runs.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // Validation runs after the audit stamp, so the rules see the stamped CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values. The key is generated only after
            // validation passes, so a rule that checks BddId on a new entity still sees it as
            // null.
            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(fieldError.Value); // fieldError.Key is the field name
                    }
                }
                // The thrown message lists only the error texts, one per line, without their field
                // names. It covers every field error held on the entity, including errors set
                // before this save through SetRelatedEntityFieldError.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
            }

            // A string key is generated only for a new entity with exactly one primary key field
            // of type string whose value is still null. Any key the caller has already set,
            // including an empty string, is left unchanged. A composite or non-string key is never
            // generated here.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {

                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator is asked first whether this entity follows its
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var result = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }

                    }
                }
            }
        }




        /// <summary>
        /// This method records an error against the named field and raises a change for it, so any
        /// binding picks the error up. The error is counted by the next ValidateThis call.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        // __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Entity code
		#endregion

		#region Included code
		#endregion

		/// <summary>Static class which contains the names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name ChartHeader</summary>
			public static readonly string ChartHeader = "ChartHeader";
			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			/// <summary>Member name BudgetDistributionPeriodType</summary>
			public static readonly string BudgetDistributionPeriodType = "BudgetDistributionPeriodType";
		}
	}
}
