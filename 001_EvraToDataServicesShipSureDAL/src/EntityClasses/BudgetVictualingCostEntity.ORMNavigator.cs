using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetVictualingCost'.<br/><br/></summary>
	public partial class BudgetVictualingCostEntity
	{
		#region ORM Navigators 

		/// <summary> Initializes the navigators used to allow syncing via linq to do related updates </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// Dependency injection runs before the completion hook, so partial-class code in that
			// hook can use injected members.
			this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion
		
		#region ORM Persistence methods 

		/// <summary>	Gets the relation info for the specified AccountMaster field</summary>
		/// <returns>IRelationPredicateBucket instance with predicates to build full PK or FK filter</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{				
			// The filter matches the parent's key against this row's AccId. If AccId is null, the
			// predicate compares with null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary>	Gets the relation info for the specified ChartHeader field</summary>
		/// <returns>IRelationPredicateBucket instance with predicates to build full PK or FK filter</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{				
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}

		/// <summary>	Gets the relation info for the specified BudgetBudgetOption field</summary>
		/// <returns>IRelationPredicateBucket instance with predicates to build full PK or FK filter</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{				
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary>	Gets the relation info for the specified BudgetChartTemplateCostSplitUp field</summary>
		/// <returns>IRelationPredicateBucket instance with predicates to build full PK or FK filter</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{				
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary>	Gets the relation info for the specified BudgetCrwcomplement field</summary>
		/// <returns>IRelationPredicateBucket instance with predicates to build full PK or FK filter</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcomplement()
		{				
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwcomplementFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}

		/// <summary>	Gets the relation info for the specified CrewPayScaleItemName field</summary>
		/// <returns>IRelationPredicateBucket instance with predicates to build full PK or FK filter</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{				
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		#endregion

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// The base unhooks the change handler and, when asked, resets AccId. The member is
			// cleared afterwards, so the base still sees the old reference.
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetVictualingCosts", resetFKFields, new int[] { (int)BudgetVictualingCostFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reference comparison: setting the same object again does nothing, so handlers are
			// not attached twice.
			if(_accountMaster!=relatedEntity)
			{		
				// The old parent is fully unhooked and its FK reset before the new one is
				// attached. The base is expected to copy the new key into AccId.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are bubbled up from the currently related AccountMastercollection</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No parent property is tracked yet, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetVictualingCosts", resetFKFields, new int[] { (int)BudgetVictualingCostFieldIndex.ChhId } );		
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
				base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are bubbled up from the currently related ChartHeadercollection</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnChartHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetVictualingCosts", resetFKFields, new int[] { (int)BudgetVictualingCostFieldIndex.BudId } );		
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
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are bubbled up from the currently related BudgetBudgetOptioncollection</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetVictualingCosts", resetFKFields, new int[] { (int)BudgetVictualingCostFieldIndex.CtsId } );		
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are bubbled up from the currently related BudgetChartTemplateCostSplitUpcollection</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetCrwcomplement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwcomplement(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, signalRelatedEntity, "BudgetVictualingCosts", resetFKFields, new int[] { (int)BudgetVictualingCostFieldIndex.BccId } );		
			_budgetCrwcomplement = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwcomplement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwcomplement(IEntityCore relatedEntity)
		{
			if(_budgetCrwcomplement!=relatedEntity)
			{		
				DesetupSyncBudgetCrwcomplement(true, true);
				_budgetCrwcomplement = (BudgetCrwcomplementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are bubbled up from the currently related BudgetCrwcomplementcollection</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetCrwcomplementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "BudgetVictualingCosts", resetFKFields, new int[] { (int)BudgetVictualingCostFieldIndex.PsnId } );		
			_crewPayScaleItemName = null;
		}
		
		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetVictualingCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are bubbled up from the currently related CrewPayScaleItemNamecollection</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetVictualingCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fetch supplies its own fields; otherwise an empty set is created. The validator
			// may be null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// The fields must exist before InitClassMembers, because the dependency injection and
			// hooks there may read them.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetVictualingCostRelations Relations
		{
			// Returns a new instance on every access, so callers should not rely on it being the
			// same object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetVictualingCostRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// A shared static map that is never filled here, so it is empty unless partial code
			// adds entries.
			get { return _customProperties;}
		}
				

		/// <summary> Gets a package containing a related BudgetVictualingCostEntity object with the prefetch path using relation BudgetVictualingCost.AccountMaster</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory)))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a package containing a related BudgetVictualingCostEntity object with the prefetch path using relation BudgetVictualingCost.ChartHeader</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory)))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a package containing a related BudgetVictualingCostEntity object with the prefetch path using relation BudgetVictualingCost.BudgetBudgetOption</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a package containing a related BudgetVictualingCostEntity object with the prefetch path using relation BudgetVictualingCost.BudgetChartTemplateCostSplitUp</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateCostSplitUpEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a package containing a related BudgetVictualingCostEntity object with the prefetch path using relation BudgetVictualingCost.BudgetCrwcomplement</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcomplement { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwcomplementEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetCrwcomplement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a package containing a related BudgetVictualingCostEntity object with the prefetch path using relation BudgetVictualingCost.CrewPayScaleItemName</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns the custom properties for this entity type (hashtable with as key the property name and as value the value of the custom property)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return BudgetVictualingCostEntity.CustomProperties; } }

		/// <summary>Returns the custom properties for the fields for this entity type (hashtable with as key the fieldname and as value a hashtable with the properties for that field)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties for the fields for this entity type (hashtable with as key the fieldname and as value a hashtable with the properties for that field)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return BudgetVictualingCostEntity.FieldsCustomProperties; } }

		/// <summary> The AccId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String AccId
		{
			// The second argument is true for reference and Guid fields and false for the nullable
			// value fields below.
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.AccId, value); }
		}

		/// <summary> The BccId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String BccId
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.BccId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.BccId, value); }
		}

		/// <summary> The BudId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.BudId, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.ChhId, value); }
		}

		/// <summary> The CtsId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.CtsId, value); }
		}

		/// <summary> The Isactive property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.Boolean> Isactive
		{
			// Nullable: a database NULL reads back as null rather than false.
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetVictualingCostFieldIndex.Isactive, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.Isactive, value); }
		}

		/// <summary> The PsnId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.PsnId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.PsnId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// A Guid cannot be null. This cast assumes the field holds a value, which a new entity
			// may not have until one is assigned.
			get { return (System.Guid)GetValue((int)BudgetVictualingCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.Rowguid, value); }
		}

		/// <summary> The VicAdditionalCrew property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.Int32> VicAdditionalCrew
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetVictualingCostFieldIndex.VicAdditionalCrew, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicAdditionalCrew, value); }
		}

		/// <summary> The VicCreatedBy property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String VicCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.VicCreatedBy, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicCreatedBy, value); }
		}

		/// <summary> The VicCreatedOn property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.DateTime> VicCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetVictualingCostFieldIndex.VicCreatedOn, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicCreatedOn, value); }
		}

		/// <summary> The VicId property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String VicId
		{
			// This is the single string primary key. When it is null on a new entity,
			// OnBeforeEntitySave may generate it.
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.VicId, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicId, value); }
		}

		/// <summary> The VicItemType property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String VicItemType
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.VicItemType, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicItemType, value); }
		}

		/// <summary> The VicOverlap property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.Decimal> VicOverlap
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetVictualingCostFieldIndex.VicOverlap, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicOverlap, value); }
		}

		/// <summary> The VicRate property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.Decimal> VicRate
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetVictualingCostFieldIndex.VicRate, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicRate, value); }
		}

		/// <summary> The VicRemarks property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String VicRemarks
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.VicRemarks, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicRemarks, value); }
		}

		/// <summary> The VicSortOrder property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.Decimal> VicSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetVictualingCostFieldIndex.VicSortOrder, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicSortOrder, value); }
		}

		/// <summary> The VicTotal property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.Decimal> VicTotal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetVictualingCostFieldIndex.VicTotal, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicTotal, value); }
		}

		/// <summary> The VicUpdatedBy property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual System.String VicUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetVictualingCostFieldIndex.VicUpdatedBy, true); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicUpdatedBy, value); }
		}

		/// <summary> The VicUpdatedOn property of the Entity BudgetVictualingCost<br/><br/></summary>
		public virtual Nullable<System.DateTime> VicUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetVictualingCostFieldIndex.VicUpdatedOn, false); }
			set	{ SetValue((int)BudgetVictualingCostFieldIndex.VicUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}
			set
			{
				// During deserialization the base navigator logic is bypassed and the link is
				// wired directly, because the rest of the graph may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Normal path: the base updates both sides of the relation, including the
					// parent's reverse collection BudgetVictualingCosts, and the foreign key.
					base.SetSingleRelatedEntityNavigator(value, "BudgetVictualingCosts", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartHeaderEntity ChartHeader
		{
			get
			{
				return _chartHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetVictualingCosts", "ChartHeader", _chartHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get
			{
				return _budgetBudgetOption;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetVictualingCosts", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get
			{
				return _budgetChartTemplateCostSplitUp;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetVictualingCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwcomplementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity BudgetCrwcomplement
		{
			get
			{
				return _budgetCrwcomplement;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwcomplement(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetVictualingCosts", "BudgetCrwcomplement", _budgetCrwcomplement, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get
			{
				return _crewPayScaleItemName;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetVictualingCosts", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary>The InheritanceHierarchyType value for the Entity which this object represents</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The EntityType enum value for the Entity type which this entity object represents. Is used in the entity factory to produce the right Entity objects </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity; }
		}
		protected override void OnInitialized()
		{
			base.OnInitialized();
				
		}
		#region Validation
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Setting the property raises ValidationChanged only when the value actually changes, so
		/// repeated validations with the same outcome stay quiet.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Every rule runs; a failure does not stop the loop. A passing rule does not clear an
			// error recorded earlier for that field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}


			}
			// Valid only when no field errors are recorded at all, including errors set through
			// SetRelatedEntityFieldError, not just the ones from this run.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user is taken from the service locator on every save, so a container
			// registration for IContextUserService is required even when a rule sets no field.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
            {
                    // Created fields are only stamped on insert, so an update never overwrites who
                    // created the row or when.
                    if (IsNew)
                    {
                        if (fieldName.EndsWith("CreatedBy"))
                        {
                            // A null user id leaves the existing value in place instead of
                            // blanking it.
                            if(user.GetCurrentUser().UserId!=null)
                            this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                        }
                        if (fieldName.EndsWith("CreatedOn"))
                        {
                            // Local time, not UTC. CreatedOn and UpdatedOn on one insert come from
                            // separate DateTime.Now calls, so they can differ slightly.
                            this.Fields[fieldName].CurrentValue = DateTime.Now;
                        }
                    }
					
					 // Updated fields are stamped on every save, including the first insert.
					 if (fieldName.EndsWith("UpdatedBy"))
                        {
                            if(user.GetCurrentUser().UserId!=null)
                            this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					if (fieldName.EndsWith("UpdatedOn"))
                        {
                            this.Fields[fieldName].CurrentValue = DateTime.Now;
                        }
                    
               
            }
		}

		/// <summary>
		/// When true, no audit field is touched and the caller owns the CreatedBy, CreatedOn,
		/// UpdatedBy and UpdatedOn values.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		protected override void OnBeforeEntitySave()
		{
			// The steps run in order: audit stamping, then validation, then key generation.
			// Validation therefore sees the stamped audit values, and no key is generated for data
			// that fails validation.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Failing validation throws, which stops the save. The message lists one error text
			// per field, each on a new line.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only for a new row whose single string key is still null.
			// Composite keys, non-string keys and keys already set are left unchanged.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it does not, the key stays null here.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newId = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}

				}
			}
		}

		/// <summary>
		/// Lets callers record an error against any field name. This makes IsValidEntity false on
		/// the next ValidateThis and blocks saving.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

        #region static member list definitions
        /// <summary>Member names as static strings to prevent hardcoding of member names in code</summary>
        /// <remarks>Can be used when creating expressions on member names.</remarks>
        public static class MemberNames
        {
/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
/// <summary>Member name ChartHeader</summary>
			public static readonly string ChartHeader = "ChartHeader";
/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
/// <summary>Member name BudgetCrwcomplement</summary>
			public static readonly string BudgetCrwcomplement = "BudgetCrwcomplement";
/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
        }
        #endregion

	}
}
