using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrewTrainingCosts'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrewTrainingCostsEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetOtherCrewCostScopeEntity _budgetOtherCrewCostScope;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		static BudgetCrewTrainingCostsEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public BudgetCrewTrainingCostsEntity():base("BudgetCrewTrainingCostsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrewTrainingCostsEntity(IEntityFields2 fields):base("BudgetCrewTrainingCostsEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrewTrainingCostsEntity</param>
		public BudgetCrewTrainingCostsEntity(IValidator validator):base("BudgetCrewTrainingCostsEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor. Uses primary key values to initialize the entity. </summary>
		/// <remarks> Only the primary key fields should be specified in this constructor.</remarks>
		/// <param name="btcId">PK value for BudgetCrewTrainingCosts which data should be fetched into this BudgetCrewTrainingCosts object</param>
		public BudgetCrewTrainingCostsEntity(System.String btcId):base("BudgetCrewTrainingCostsEntity")
		{
			InitClassEmpty(null, null);
			this.BtcId = btcId;
		}
		/// <summary> CTor. Uses primary key values to initialize the entity. </summary>
		/// <remarks> Only the primary key fields should be specified in this constructor.</remarks>
		/// <param name="btcId">PK value for BudgetCrewTrainingCosts which data should be fetched into this BudgetCrewTrainingCosts object</param>
		/// <param name="validator">The custom validator object for this BudgetCrewTrainingCostsEntity</param>
		public BudgetCrewTrainingCostsEntity(System.String btcId, IValidator validator):base("BudgetCrewTrainingCostsEntity")
		{
			InitClassEmpty(validator, null);
			this.BtcId = btcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected BudgetCrewTrainingCostsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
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
			_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)info.GetValue("_budgetOtherCrewCostScope", typeof(BudgetOtherCrewCostScopeEntity));
			if(_budgetOtherCrewCostScope!=null)
			{
				_budgetOtherCrewCostScope.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
			if(_crewPayScaleItemName!=null)
			{
				_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field changed of this entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrewTrainingCostsFieldIndex)fieldIndex)
			{
				case BudgetCrewTrainingCostsFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetCrewTrainingCostsFieldIndex.BtcBudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetCrewTrainingCostsFieldIndex.BtcCtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrewTrainingCostsFieldIndex.BtcScoId:
					DesetupSyncBudgetOtherCrewCostScope(true, false);
					break;
				case BudgetCrewTrainingCostsFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetCrewTrainingCostsFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#endregion

		
		#region Custom Methods

		/// <summary>Sets the related entity property to the entity specified. Looks up the appropriate property name based on the fieldName. For example, if fieldName is "Customer" the method will set RelatedEntity.Customer. This method should only be used for deserialization of dependent entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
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
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetOtherCrewCostScope":
					this.BudgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)entity;
					break;
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations for field of type. This method is thread safe, but due to using a hardcoded switch case, doesn't have to be thread safe as this method is typebound.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the IEntityRelation list which represent the relations the field with the fieldname has, or an empty List if the field doesn't represent a related entity, or if the hierarchy isn't available</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field. This method is thread safe, but due to using a hardcoded switch case, doesn't have to be thread safe as this method is typebound</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the IEntityRelation list which represent the relations the field with the fieldname has, or an empty List if the field doesn't represent a related entity, or if the hierarchy isn't available</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBtcBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingBtcCtsId);
					break;
				case "BudgetOtherCrewCostScope":
					toReturn.Add(Relations.BudgetOtherCrewCostScopeEntityUsingBtcScoId);
					break;
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// 			returns true if ALL relations are one-way relations, false otherwise.
		/// 			For example, for Customer all relations are two-way, so for propertyname "Customer" it will return false, for Account it will return
		/// 			true.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true or false
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. Looks up the appropriate property name based on the fieldName.
		/// 			This method DOESN'T alter sync the entity, it is used by Property setters mappings to natively set a related entity when one was formerly set to null.
		/// 			For example, if fieldName is "Customer" the method will set RelatedEntity.Customer.
		/// 			This method is recursive.</summary>
		/// <param name="relatedEntity">The entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapping onto the property which has to be set.</param>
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
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetOtherCrewCostScope":
					SetupSyncBudgetOtherCrewCostScope(relatedEntity);
					break;
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. Looks up the appropriate property name based on the fieldName.
		/// 			This method DOESN'T alter sync the entity, it is used by Property setters mappings to natively reset a related entity to null.
		/// 			For example, if fieldName is "Customer" the method will set RelatedEntity.Customer to value.
		/// 			This method is recursive.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapping onto the property which has to be reset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <c>true</c>, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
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
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetOtherCrewCostScope":
					DesetupSyncBudgetOtherCrewCostScope(false, true);
					break;
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references which point to this entity. The entity needs to be valid.</summary>
		/// <returns>
		///  A list of all 1:n related entities, which reference this entity through their foreign keys</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by 'this' instance using their FK fields. 
		/// Only m:1 and 1:1 relations are considered. The entity needs to be valid. Null values inside the returned list can occur, that indicates the field was null.</summary>
		/// <returns>
		///  A list of all entities referenced through FK fields. Can contain null values.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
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
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetOtherCrewCostScope!=null)
			{
				toReturn.Add(_budgetOtherCrewCostScope);
			}
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}

			return toReturn;
		}
		/// <summary>Gets a list of all entities which are depending and reside in the member variables of this entity. 
		/// May fetch them from the DB if they're not yet fetched.
		/// </summary>
		/// <returns>
		///  A list of all referenced 1:1 related entities (referenced through FK properties of this entity) and all
		/// 1:n related entities, which reference this entity through their foreign keys</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the object data to serialize, including the related entities.</summary>
		/// <param name="info">Serialization info to write serialized data to</param>
		/// <param name="context">Streaming context to use</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
				return;
			}
			info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
			info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
			info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
			info.AddValue("_budgetOtherCrewCostScope", (!this.MarkedForDeletion?_budgetOtherCrewCostScope:null));
			info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of the BudgetCrewTrainingCosts entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrewTrainingCostsRelations().GetAllRelations();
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

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BtcBudId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetChartTemplateCostSplitUp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.BtcCtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetOtherCrewCostScope' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetOtherCrewCostScope()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetOtherCrewCostScopeFields.ScoId, null, ComparisonOperator.Equal, this.BtcScoId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory));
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
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetOtherCrewCostScope", _budgetOtherCrewCostScope);
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			return toReturn;
		}
		
		/// <summary>Invoked when the value of one of its properties is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Invoked when the value of one of its properties is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnChartHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Invoked when the value of one of its properties is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Invoked when the value of one of its properties is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Invoked when the value of one of its properties is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetOtherCrewCostScopePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Invoked when the value of one of its properties is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcBudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcCtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcScoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcTotalCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		
		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetCrewTrainingCosts", resetFKFields, new int[] { (int)BudgetCrewTrainingCostsFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}

		/// <summary>Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetCrewTrainingCosts", resetFKFields, new int[] { (int)BudgetCrewTrainingCostsFieldIndex.ChhId } );
			_chartHeader = null;
		}
		
		/// <summary>setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader==relatedEntity)
			{
				return;
			}
			DesetupSyncChartHeader(true, true);
			_chartHeader = (ChartHeaderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.BudgetBudgetOptionEntityUsingBtcBudIdStatic, true, signalRelatedEntity, "BudgetCrewTrainingCosts", resetFKFields, new int[] { (int)BudgetCrewTrainingCostsFieldIndex.BtcBudId } );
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
			DesetupSyncBudgetBudgetOption(true, true);
			_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.BudgetBudgetOptionEntityUsingBtcBudIdStatic, true, new string[] {  } );
		}

		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.BudgetChartTemplateCostSplitUpEntityUsingBtcCtsIdStatic, true, signalRelatedEntity, "BudgetCrewTrainingCosts", resetFKFields, new int[] { (int)BudgetCrewTrainingCostsFieldIndex.BtcCtsId } );
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
			_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.BudgetChartTemplateCostSplitUpEntityUsingBtcCtsIdStatic, true, new string[] {  } );
		}

		/// <summary>Removes the sync logic for member _budgetOtherCrewCostScope</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetOtherCrewCostScope(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetOtherCrewCostScope, new PropertyChangedEventHandler( OnBudgetOtherCrewCostScopePropertyChanged ), "BudgetOtherCrewCostScope", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.BudgetOtherCrewCostScopeEntityUsingBtcScoIdStatic, true, signalRelatedEntity, "BudgetCrewTrainingCosts", resetFKFields, new int[] { (int)BudgetCrewTrainingCostsFieldIndex.BtcScoId } );
			_budgetOtherCrewCostScope = null;
		}
		
		/// <summary>setups the sync logic for member _budgetOtherCrewCostScope</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetOtherCrewCostScope(IEntityCore relatedEntity)
		{
			if(_budgetOtherCrewCostScope==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetOtherCrewCostScope(true, true);
			_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _budgetOtherCrewCostScope, new PropertyChangedEventHandler( OnBudgetOtherCrewCostScopePropertyChanged ), "BudgetOtherCrewCostScope", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.BudgetOtherCrewCostScopeEntityUsingBtcScoIdStatic, true, new string[] {  } );
		}

		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "BudgetCrewTrainingCosts", resetFKFields, new int[] { (int)BudgetCrewTrainingCostsFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewTrainingCostsRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static BudgetCrewTrainingCostsRelations Relations
		{
			get	{ return new BudgetCrewTrainingCostsRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ChartHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUp' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetOtherCrewCostScope' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetOtherCrewCostScope
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOtherCrewCostScopeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetOtherCrewCostScope")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOtherCrewCostScopeEntity, 0, null, null, null, null, "BudgetOtherCrewCostScope", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.AccId, value); }
		}

		/// <summary> The BtcBudId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcBudId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcBudId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcBudId, value); }
		}

		/// <summary> The BtcCost property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.Decimal> BtcCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCost, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCost, value); }
		}

		/// <summary> The BtcCreatedBy property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCreatedBy, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCreatedBy, value); }
		}

		/// <summary> The BtcCreatedOn property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.DateTime> BtcCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCreatedOn, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCreatedOn, value); }
		}

		/// <summary> The BtcCtsId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcCtsId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCtsId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcCtsId, value); }
		}

		/// <summary> The BtcId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcId, value); }
		}

		/// <summary> The BtcQuantity property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.Int32> BtcQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcQuantity, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcQuantity, value); }
		}

		/// <summary> The BtcRemarks property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcRemarks
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcRemarks, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcRemarks, value); }
		}

		/// <summary> The BtcScoId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcScoId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcScoId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcScoId, value); }
		}

		/// <summary> The BtcSortOrder property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.Decimal> BtcSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcSortOrder, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcSortOrder, value); }
		}

		/// <summary> The BtcTotalCost property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.Decimal> BtcTotalCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcTotalCost, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcTotalCost, value); }
		}

		/// <summary> The BtcUpdatedBy property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String BtcUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcUpdatedBy, value); }
		}

		/// <summary> The BtcUpdatedOn property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.DateTime> BtcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.BtcUpdatedOn, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.ChhId, value); }
		}

		/// <summary> The Isactive property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual Nullable<System.Boolean> Isactive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetCrewTrainingCostsFieldIndex.Isactive, false); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.Isactive, value); }
		}

		/// <summary> The PsnId property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)BudgetCrewTrainingCostsFieldIndex.PsnId, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.PsnId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetCrewTrainingCosts</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrewTrainingCostsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrewTrainingCostsFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get	{ return _accountMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewTrainingCosts", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get	{ return _chartHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewTrainingCosts", "ChartHeader", _chartHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get	{ return _budgetBudgetOption; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewTrainingCosts", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get	{ return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewTrainingCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetOtherCrewCostScopeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual BudgetOtherCrewCostScopeEntity BudgetOtherCrewCostScope
		{
			get	{ return _budgetOtherCrewCostScope; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetOtherCrewCostScope(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewTrainingCosts", "BudgetOtherCrewCostScope", _budgetOtherCrewCostScope, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get	{ return _crewPayScaleItemName; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewTrainingCosts", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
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
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity; }
		}

		#endregion

		/// <summary>Invoked when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Event Handlers

		/// <summary> Handles the event when the validation state has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets the flag indicating whether the entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Validate this entity, stores the results in the List of ValidationResult's on the Interface</summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
			    var result = kvp.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(kvp.Key, result, false);
                    OnPropertyChanged(kvp.Key);
                }
			}

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
		}

		#endregion
		
		#region Entity Framework Functionality

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string field in Fields.GetFieldNames())
			{
			    if (IsNew && field.EndsWith("CreatedBy"))
			    {
			        if (userService.GetCurrentUser().UserId != null)
			        {
			            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
			        }
			    }
				if (IsNew && field.EndsWith("CreatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// When turned on, audit fields are not set automatically before the entity is saved. 
        /// This is turned off by default. 
        /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
		    if (!ByPassAutoAuditing)
		    {
                //Set the default values for the fields which we know the values of here no matter what
                SetAuditFields();
		    }

			if (!ValidateThis())
			{
				StringBuilder errorString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
				                                       + Environment.NewLine + errorString, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var id = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	    #endregion

        public static class MemberNames
        {
            public static readonly string AccountMaster = "AccountMaster";
            public static readonly string ChartHeader = "ChartHeader";
            public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
            public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
            public static readonly string BudgetOtherCrewCostScope = "BudgetOtherCrewCostScope";
            public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
        }
	}
}
