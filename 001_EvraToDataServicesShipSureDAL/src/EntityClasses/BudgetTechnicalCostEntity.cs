using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;

using FactoryClasses = EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using RelationClasses = EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Linq;
using System.Text;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetTechnicalCost'.<br/><br/></summary>
	[Serializable]
	public class BudgetTechnicalCostEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetTechnicalPartSizeEntity _budgetTechnicalPartSize;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetTechnicalCostEntity()
		{
			// Runs once per type. Every instance shares these dictionaries, so changes made
			// through FieldsCustomProperties affect all entities of this type.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name, each value returning an error message or an empty result. This
		/// dictionary is never filled in this file, so with no rules added ValidateThis reports
		/// only errors recorded by other means.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public BudgetTechnicalCostEntity():base("BudgetTechnicalCostEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetTechnicalCostEntity(IEntityFields2 fields):base("BudgetTechnicalCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetTechnicalCostEntity</param>
		public BudgetTechnicalCostEntity(IValidator validator):base("BudgetTechnicalCostEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tecId">PK value for BudgetTechnicalCost which data should be fetched into this BudgetTechnicalCost object</param>
		public BudgetTechnicalCostEntity(System.String tecId):base("BudgetTechnicalCostEntity")
		{
			InitClassEmpty(null, null);
			TecId = tecId;
		}

		/// <summary> CTor</summary>
		/// <param name="tecId">PK value for BudgetTechnicalCost which data should be fetched into this BudgetTechnicalCost object</param>
		/// <param name="validator">The custom validator object for this BudgetTechnicalCostEntity</param>
		public BudgetTechnicalCostEntity(System.String tecId, IValidator validator):base("BudgetTechnicalCostEntity")
		{
			InitClassEmpty(validator, null);
			TecId = tecId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetTechnicalCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when an object is built by serialization, so the rule
			// dictionary must be created here or ValidateThis would meet a null.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// The related entities are read back only when serialization is not set to Fast. This
			// must match the same check in GetObjectData, which writes these values under the same
			// condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Re-hooks AfterSave on each restored related entity, because event
					// subscriptions do not survive serialization.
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
				_budgetTechnicalPartSize = (BudgetTechnicalPartSizeEntity)info.GetValue("_budgetTechnicalPartSize", typeof(BudgetTechnicalPartSizeEntity));
				if(_budgetTechnicalPartSize!=null)
				{
					_budgetTechnicalPartSize.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all five related references have been restored.
				base.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity is changed. This means setting references back to null</summary>
		/// <remarks>Is called when a field has been changed and is a FK related field. It should desync this entity from the related entity it was coupled to via the field.</remarks>
		/// <param name="fieldIndex">FieldIndex of the field which is in a FK relation and has changed</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"),
		 System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "fieldIndex")]
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the matching navigator is dropped so
			// it cannot point at a different row than the key. Here signalRelatedEntity is true
			// and resetFKFields is false, because the key already holds its new value.
			switch((BudgetTechnicalCostFieldIndex)fieldIndex)
			{
				case BudgetTechnicalCostFieldIndex.AccId:
					// Dropping the navigator without resetting the key keeps the value just
					// assigned to AccId.
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetTechnicalCostFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetTechnicalCostFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetTechnicalCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetTechnicalCostFieldIndex.TpsId:
					DesetupSyncBudgetTechnicalPartSize(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the navigator property with the name passed in if the type of the property is correct. Used by SetRelatedEntityProperty().</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property for which the instance has to be set.</param>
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
				case "BudgetTechnicalPartSize":
					this.BudgetTechnicalPartSize = (BudgetTechnicalPartSizeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the name passed in. Used by GetRelationsForField()</summary>
		/// <param name="fieldName">Name of the Field for which the relation should be fetched.</param>
		/// <returns>RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the name passed in</summary>
		/// <param name="fieldName">Name of the Field for which the relation should be fetched.</param>
		/// <returns>RelationCollection with the relations for the field</returns>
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
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetTechnicalPartSize":
					toReturn.Add(Relations.BudgetTechnicalPartSizeEntityUsingTpsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations. Dependent on the value of propertyName it will also check a subset of one way relations.</summary>
		/// <param name="propertyName">Name of the property to check for relations. If string.Empty or null, it checks all 'single pk' relations.</param>
		/// <returns>true if there is still a dependency on this entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// This entity adds no one-way relations of its own, so the answer comes entirely from
			// the base check.
			return numberOfDependentEntities > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is set
		/// (1:1 or n:1), or the name of the property to set the related entity in (for 1:n)</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"),
		 System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "fieldIndex")]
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
				case "BudgetTechnicalPartSize":
					SetupSyncBudgetTechnicalPartSize(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname passed in.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is setup (1:1 or n:1)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"),
		 System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "fieldIndex")]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called from the related side. The keys are reset but that side is not signalled
			// back, which avoids a loop between the two entities.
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
				case "BudgetTechnicalPartSize":
					DesetupSyncBudgetTechnicalPartSize(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has dependent entities via a 1:1 relation, where this entity contains the foreign key.
		/// This method is used for persistence layer logic, and in general doesn't have to be used from user code.</summary>
		/// <returns>List containing the dependent entities of this entity, which is equal to the entities it depends on through the
		/// relations 'BudgetTechnicalCost'. If this list is not empty, this entity
		/// contains dependent entities through a 1:1 relation which means this entity is the PK Side of that 1:1 relation. This set will show up in the .SaveDependentDataOfThisEntity() method when
		/// this entity is saved.
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Determines whether this entity has dependent entities via a 1:1 or n:1 relation, where the dependent entity contains the foreign key and this entity has the primary key.
		/// This method is used for persistence layer logic, and in general doesn't have to be used from user code.</summary>
		/// <returns>List containing the dependent entities of this entity, which is equal to the entities depending on this entity, through the
		/// relations 'BudgetTechnicalCost'. If this list is not empty, this entity
		/// contains dependent entities through 1:1 or n:1 relations in which this entity has the PK side. This set will show up in the 
		/// .GetDependentEntityDependencies() method.
		/// </returns>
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
			if(_budgetTechnicalPartSize!=null)
			{
				toReturn.Add(_budgetTechnicalPartSize);
			}

			return toReturn;
		}

		/// <summary> Gets the member entity collections of this entity. This entity has none, so the list is empty.</summary>
		/// <returns>Empty list</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntityDangling)
						&& !(this is TargetPerEntityHierarchyEntityBase); }
		}

		/// <summary>Returns the value of the entity type (if the entity is a subtype)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The same number appears in every prefetch path below. If it is changed here, those
			// must change too.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity;}
		}



		#region GetObjectData code
		/// <summary>Used for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related references, so they
				// are not carried along when it is deserialized.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetTechnicalPartSize", (!this.MarkedForDeletion?_budgetTechnicalPartSize:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion

		#region GetAllRelations
		/// <summary> Returns a new list with all the relations this entity has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.BudgetTechnicalCostRelations().GetAllRelations();
		}

		#endregion

		#region Related Entity Predicates
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'ChartHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetChartTemplateCostSplitUp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetTechnicalPartSize' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalPartSize()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.BudgetTechnicalPartSizeFields.TpsId, null, ComparisonOperator.Equal, this.TpsId));
			return bucket;
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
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
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecUnitCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TecYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsId", fieldHashtable);
		}
		#endregion

		#region Extra Entity code

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetTechnicalCosts", resetFKFields, new int[] { (int)BudgetTechnicalCostFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the key fields
			// would be reset and then filled again for no reason.
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			// The old reference is unhooked and its key reset before the new one is attached. The
			// new entity's key then fills the AccId field.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which haven't been handled by SetRelatedEntityProperty nor DesetupSyncXXX</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event data</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetTechnicalCosts", resetFKFields, new int[] { (int)BudgetTechnicalCostFieldIndex.ChhId } );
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
			this.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which haven't been handled by SetRelatedEntityProperty nor DesetupSyncXXX</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event data</param>
		private void OnChartHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetTechnicalCosts", resetFKFields, new int[] { (int)BudgetTechnicalCostFieldIndex.BudId } );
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
			this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which haven't been handled by SetRelatedEntityProperty nor DesetupSyncXXX</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event data</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetTechnicalCosts", resetFKFields, new int[] { (int)BudgetTechnicalCostFieldIndex.CtsId } );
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
			this.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which haven't been handled by SetRelatedEntityProperty nor DesetupSyncXXX</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event data</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _budgetTechnicalPartSize</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetTechnicalPartSize(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetTechnicalPartSize, new PropertyChangedEventHandler( OnBudgetTechnicalPartSizePropertyChanged ), "BudgetTechnicalPartSize", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.BudgetTechnicalPartSizeEntityUsingTpsIdStatic, true, signalRelatedEntity, "BudgetTechnicalCosts", resetFKFields, new int[] { (int)BudgetTechnicalCostFieldIndex.TpsId } );
			_budgetTechnicalPartSize = null;
		}

		/// <summary>setups the sync logic for member _budgetTechnicalPartSize</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetTechnicalPartSize(IEntityCore relatedEntity)
		{
			if(_budgetTechnicalPartSize==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetTechnicalPartSize(true, true);
			_budgetTechnicalPartSize = (BudgetTechnicalPartSizeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _budgetTechnicalPartSize, new PropertyChangedEventHandler( OnBudgetTechnicalPartSizePropertyChanged ), "BudgetTechnicalPartSize", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalCostRelations.BudgetTechnicalPartSizeEntityUsingTpsIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which haven't been handled by SetRelatedEntityProperty nor DesetupSyncXXX</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event data</param>
		private void OnBudgetTechnicalPartSizePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
				PerformDependencyInjection();
				OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetTechnicalCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Without them a fresh set is created, so the
			// entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetTechnicalPartSize", _budgetTechnicalPartSize);
			return toReturn;
		}

		/// <summary> Creates the entity factory for this entity.</summary>
		/// <returns>The factory which produces entities of this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.BudgetTechnicalCostEntityFactory));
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

        #endregion

		#region Class Property Declarations
		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			// During deserialization the sync is set up directly, so the related entity's
			// collection is not changed while both objects are still half-built.
			set { if(this.IsDeserializing) { SetupSyncAccountMaster(value);	} else {
				SetSingleRelatedEntityNavigator(value, "BudgetTechnicalCosts", "AccountMaster", _accountMaster, true); }}
		}

		/// <summary>Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			// Same rule as AccountMaster: sync is set up directly during deserialization and goes
			// through the navigator otherwise.
			set { if(this.IsDeserializing) { SetupSyncChartHeader(value);	} else {
				SetSingleRelatedEntityNavigator(value, "BudgetTechnicalCosts", "ChartHeader", _chartHeader, true); }}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			// Same rule as AccountMaster: sync is set up directly during deserialization and goes
			// through the navigator otherwise.
			set { if(this.IsDeserializing) { SetupSyncBudgetBudgetOption(value);	} else {
				SetSingleRelatedEntityNavigator(value, "BudgetTechnicalCosts", "BudgetBudgetOption", _budgetBudgetOption, true); }}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			// Same rule as AccountMaster: sync is set up directly during deserialization and goes
			// through the navigator otherwise.
			set { if(this.IsDeserializing) { SetupSyncBudgetChartTemplateCostSplitUp(value);	} else {
				SetSingleRelatedEntityNavigator(value, "BudgetTechnicalCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); }}
		}

		/// <summary>Gets / sets related entity of type 'BudgetTechnicalPartSizeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetTechnicalPartSizeEntity BudgetTechnicalPartSize
		{
			get { return _budgetTechnicalPartSize; }
			// Same rule as AccountMaster: sync is set up directly during deserialization and goes
			// through the navigator otherwise.
			set { if(this.IsDeserializing) { SetupSyncBudgetTechnicalPartSize(value);	} else {
				SetSingleRelatedEntityNavigator(value, "BudgetTechnicalCosts", "BudgetTechnicalPartSize", _budgetTechnicalPartSize, true); }}
		}
		/// <summary>Returns prefetch path elements with an empty sort parameter.</summary>
		/// <returns>IPrefetchPathElement instance. It's the root of a tree of PrefetchPathElement elements which define the related elements to prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// Reads the first relation returned for "AccountMaster". If the field name here stops
			// matching a case in GetRelationsForField, the returned collection is empty and the
			// index throws.
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns prefetch path elements with an empty sort parameter.</summary>
		/// <returns>IPrefetchPathElement instance. It's the root of a tree of PrefetchPathElement elements which define the related elements to prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns prefetch path elements with an empty sort parameter.</summary>
		/// <returns>IPrefetchPathElement instance. It's the root of a tree of PrefetchPathElement elements which define the related elements to prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns prefetch path elements with an empty sort parameter.</summary>
		/// <returns>IPrefetchPathElement instance. It's the root of a tree of PrefetchPathElement elements which define the related elements to prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns prefetch path elements with an empty sort parameter.</summary>
		/// <returns>IPrefetchPathElement instance. It's the root of a tree of PrefetchPathElement elements which define the related elements to prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalPartSize
		{
			get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.BudgetTechnicalPartSizeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalPartSize")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalPartSizeEntity, 0, null, null, null, null, "BudgetTechnicalPartSize", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in entity and typedlist when generating for .NET 2.0 or up</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the  elements of this entity type in a dictionary list, per field, which contains per fieldname the custom properties. </summary>
		/// <remarks>Only available in entity and typedlist when generating for .NET 2.0 or up</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the  elements of this entity type in a dictionary list, per field, which contains per fieldname the custom properties. </summary>
		/// <remarks>Only available in entity and typedlist when generating for .NET 2.0 or up</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Returns the relations object of this entity.</summary>
		public static RelationClasses.BudgetTechnicalCostRelations Relations {get { return new RelationClasses.BudgetTechnicalCostRelations(); }}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in entity and typedlist when generating for .NET 2.0 or up</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The AccId property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."acc_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.AccId, value); }
		}

		/// <summary> The BudId property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."bud_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.BudId, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."chh_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.ChhId, value); }
		}

		/// <summary> The CtsId property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."cts_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.CtsId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetTechnicalCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.Rowguid, value); }
		}

		/// <summary> The TecCost property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_cost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 20, 5, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> TecCost
		{
			// Nullable column: the getter passes false, so a database null comes back as null
			// rather than a default value.
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetTechnicalCostFieldIndex.TecCost, false); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecCost, value); }
		}

		/// <summary> The TecCreatedBy property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TecCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.TecCreatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecCreatedBy, value); }
		}

		/// <summary> The TecCreatedOn property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TecCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetTechnicalCostFieldIndex.TecCreatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecCreatedOn, value); }
		}

		/// <summary> The TecId property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TecId
		{
			// TecId is the primary key. If it is still null on a new entity, it may be filled in
			// during save.
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.TecId, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecId, value); }
		}

		/// <summary> The TecQty property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_qty".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 20, 5, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> TecQty
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetTechnicalCostFieldIndex.TecQty, false); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecQty, value); }
		}

		/// <summary> The TecRemarks property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_remarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TecRemarks
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.TecRemarks, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecRemarks, value); }
		}

		/// <summary> The TecUnitCost property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_unit_cost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 20, 5, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> TecUnitCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetTechnicalCostFieldIndex.TecUnitCost, false); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecUnitCost, value); }
		}

		/// <summary> The TecUpdatedBy property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TecUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.TecUpdatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecUpdatedBy, value); }
		}

		/// <summary> The TecUpdatedOn property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TecUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetTechnicalCostFieldIndex.TecUpdatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecUpdatedOn, value); }
		}

		/// <summary> The TecYear property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tec_year".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> TecYear
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetTechnicalCostFieldIndex.TecYear, false); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TecYear, value); }
		}

		/// <summary> The TpsId property of the Entity BudgetTechnicalCost<br/><br/></summary>
		/// <remarks> Mapped on  table field: "budget_technical_cost"."tps_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TpsId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalCostFieldIndex.TpsId, true); }
			set	{ SetValue((int)BudgetTechnicalCostFieldIndex.TpsId, value); }
		}

		#endregion

		#region Custom Entity Code

		#region Custom event
        public event EventHandler ValidationChanged;
        #endregion

        #region Property
        /// <summary>
        /// Setting the same value again does nothing. ValidationChanged fires only on an actual
        /// change from valid to invalid or back.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // This early return keeps ValidationChanged from firing when a repeat validation
                // gives the same result.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }
        private bool _isValid;
        #endregion

        #region Methods
        /// <summary>
        /// Includes all validation rules for this entity.
        /// </summary>
        /// <returns>True if the entity has no field errors, else false</returns>
        public bool ValidateThis()
        {

            // Calls every registered rule and records each non-empty message as an error on the
            // field named by the rule's key. Rules that return null or empty set nothing, so this
            // loop never clears an error recorded earlier.
            foreach (var kvp in _validationRules)
            {
                var result = kvp.Value();

                if (!String.IsNullOrEmpty(result))
                {
                    // Similar to the magic of DataErrorInfo, now add your own laced with the built in DataAnnotation magic
                    this.SetEntityFieldError(kvp.Key, result, false);

                    // We notify the UI that the property has changed so it can call property get again and see the DataError messages
                    this.OnPropertyChanged(kvp.Key);
                }
            }


            // The result comes from the entity's whole error set, not just from this run of rules.
            // An error set earlier, for example through SetRelatedEntityFieldError, still makes
            // the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #endregion
        /// <summary>
        /// Works by field-name suffix and does not list fields one by one. Here the matches are
        /// TecCreatedBy, TecCreatedOn, TecUpdatedBy and TecUpdatedOn. Renaming one of these columns
        /// so that it loses its suffix silently stops it being stamped.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a container
            // must be configured before any save runs.
            var authenticationService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // The created fields are stamped only when the entity is new. The updated fields
                // are stamped on every save, including the first, so a new row gets both.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user id is null, the user field keeps its previous value
                        // and is not cleared.
                        if (authenticationService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = authenticationService.GetCurrentUser().UserId;
                    }
                    // Stamps with local time from DateTime.Now, not UTC.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (authenticationService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = authenticationService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is written, in a fixed order: audit stamping, then
        /// validation, then key generation. Stamping goes first so the audit values are already in
        /// place when the rules run. Validation goes before key generation so an invalid entity
        /// throws without ever getting a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true the created and updated fields keep whatever the
            // caller put in them, for example values copied over from another row.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation throws here and stops the save, so nothing after this point runs
            // for an invalid entity.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                // The errors dictionary can be null even though ValidateThis returned false, so it
                // is checked before use. In that case the message carries only the fixed text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line. With two errors the message reads
                        // as the fixed text, a newline, then the first error, a newline, then the
                        // second error.
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            // A key is generated only for a new entity, and only when it has exactly one primary
            // key field, that field is a string, and its current value is null. A key set by the
            // caller, such as through the tecId constructors, is never overwritten.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        // The check is for null only. An empty string counts as a key that is
                        // already set, so no key is generated for it.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a generated key. If
                            // it answers false, the key stays null and the save goes on with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to a field of this entity. The error then counts in
        /// ValidateThis and blocks the next save until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);

            // We notify the UI that the property has changed so it can call property get again and see the DataError messages
            this.OnPropertyChanged(fieldname);
        }

		#endregion

        public static class MemberNames
        {
            public static readonly string AccountMaster = "AccountMaster";
            public static readonly string ChartHeader = "ChartHeader";
            public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
            public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
            public static readonly string BudgetTechnicalPartSize = "BudgetTechnicalPartSize";
        }
	}
}
