/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using SD.LLBLGen.Pro.CodeGenerator on: 9/14/2013 10:42:22 AM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/>
	/// </summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		private void DesetupSyncBudgetBudgetType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetType, new PropertyChangedEventHandler( OnBudgetBudgetTypePropertyChanged ), "BudgetBudgetType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBudgetTypeEntityUsingBdtIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.BdtId } );		
			_budgetBudgetType = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is already set to the specified object, it will not re-set it. It will also automatically set the inverse field, if that is mapped inside the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncBudgetBudgetType(IEntityCore relatedEntity)
		{
			if(_budgetBudgetType!=relatedEntity)
			{
				DesetupSyncBudgetBudgetType(true, true);
				_budgetBudgetType = (BudgetBudgetTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetType, new PropertyChangedEventHandler( OnBudgetBudgetTypePropertyChanged ), "BudgetBudgetType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBudgetTypeEntityUsingBdtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed (actually a new value has been assigned to it)</summary>
		/// <param name="sender">The object which triggered this event.</param>
		/// <param name="e">Parameter containing the data for the event.</param>
		private void OnBudgetBudgetTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		private void DesetupSyncBudgetChartTemplateHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetChartTemplateHdrEntityUsingCoaIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.CoaId } );		
			_budgetChartTemplateHdr = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is already set to the specified object, it will not re-set it. It will also automatically set the inverse field, if that is mapped inside the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncBudgetChartTemplateHdr(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateHdr!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateHdr(true, true);
				_budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetChartTemplateHdrEntityUsingCoaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed (actually a new value has been assigned to it)</summary>
		/// <param name="sender">The object which triggered this event.</param>
		/// <param name="e">Parameter containing the data for the event.</param>
		private void OnBudgetChartTemplateHdrPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		private void DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpWageScaleTypesHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpWageScaleTypesHdrPropertyChanged ), "BudgetCrwAssumpWageScaleTypesHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.WthId } );		
			_budgetCrwAssumpWageScaleTypesHdr = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is already set to the specified object, it will not re-set it. It will also automatically set the inverse field, if that is mapped inside the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncBudgetCrwAssumpWageScaleTypesHdr(IEntityCore relatedEntity)
		{
			if(_budgetCrwAssumpWageScaleTypesHdr!=relatedEntity)
			{
				DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(true, true);
				_budgetCrwAssumpWageScaleTypesHdr = (BudgetCrwAssumpWageScaleTypesHdrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwAssumpWageScaleTypesHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpWageScaleTypesHdrPropertyChanged ), "BudgetCrwAssumpWageScaleTypesHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed (actually a new value has been assigned to it)</summary>
		/// <param name="sender">The object which triggered this event.</param>
		/// <param name="e">Parameter containing the data for the event.</param>
		private void OnBudgetCrwAssumpWageScaleTypesHdrPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		private void DesetupSyncCrewWageAgreementType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.WatId } );		
			_crewWageAgreementType = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is already set to the specified object, it will not re-set it. It will also automatically set the inverse field, if that is mapped inside the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncCrewWageAgreementType(IEntityCore relatedEntity)
		{
			if(_crewWageAgreementType!=relatedEntity)
			{
				DesetupSyncCrewWageAgreementType(true, true);
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed (actually a new value has been assigned to it)</summary>
		/// <param name="sender">The object which triggered this event.</param>
		/// <param name="e">Parameter containing the data for the event.</param>
		private void OnCrewWageAgreementTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is already set to the specified object, it will not re-set it. It will also automatically set the inverse field, if that is mapped inside the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed (actually a new value has been assigned to it)</summary>
		/// <param name="sender">The object which triggered this event.</param>
		/// <param name="e">Parameter containing the data for the event.</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		private void DesetupSyncVesselWageGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.VwgId } );		
			_vesselWageGroupType = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is already set to the specified object, it will not re-set it. It will also automatically set the inverse field, if that is mapped inside the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncVesselWageGroupType(IEntityCore relatedEntity)
		{
			if(_vesselWageGroupType!=relatedEntity)
			{
				DesetupSyncVesselWageGroupType(true, true);
				_vesselWageGroupType = (VesselWageGroupTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed (actually a new value has been assigned to it)</summary>
		/// <param name="sender">The object which triggered this event.</param>
		/// <param name="e">Parameter containing the data for the event.</param>
		private void OnVesselWageGroupTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
	



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetBudgetOptionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

#if !CF		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwGenericNodeCost' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwGenericNodeCosts
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwGenericNodeCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, 0, null, null, null, null, "BudgetCrwGenericNodeCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTmplCostSplitUpInclusion' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpInclusions
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpInclusionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpInclusions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpInclusionEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpInclusions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCompletionStatus' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCompletionStatuses
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCompletionStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCompletionStatusEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCompletionStatuses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCompletionStatusEntity, 0, null, null, null, null, "BudgetCompletionStatuses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetConsolidatedCrewCost' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetConsolidatedCrewCosts
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetConsolidatedCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetConsolidatedCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetConsolidatedCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity, 0, null, null, null, null, "BudgetConsolidatedCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewCost' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewCosts
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, 0, null, null, null, null, "BudgetCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewOtherCrewCost' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewOtherCrewCosts
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewOtherCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, 0, null, null, null, null, "BudgetCrewOtherCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewProjectedBudgetEntity' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewProjectedBudgetEntities
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewProjectedBudgetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewProjectedBudgetEntities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, 0, null, null, null, null, "BudgetCrewProjectedBudgetEntities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewTrainingCosts' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewTrainingCosts
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewTrainingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, 0, null, null, null, null, "BudgetCrewTrainingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwcomplement' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcomplements
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetCrwcomplementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwcomplements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetDistributionDetail' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetDistributionDetails
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetDistributionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, 0, null, null, null, null, "BudgetDistributionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetMasterVsOperationalCostDiff' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetMasterVsOperationalCostDiffs
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetMasterVsOperationalCostDiffEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetMasterVsOperationalCostDiffEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetMasterVsOperationalCostDiffs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMasterVsOperationalCostDiffEntity, 0, null, null, null, null, "BudgetMasterVsOperationalCostDiffs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetMgmtServicesIncluded' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetMgmtServicesIncludeds
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetMgmtServicesIncludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetMgmtServicesIncludedEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetMgmtServicesIncludeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMgmtServicesIncludedEntity, 0, null, null, null, null, "BudgetMgmtServicesIncludeds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetNote' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetNotes
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetNoteEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetNoteEntity, 0, null, null, null, null, "BudgetNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetOptionStatusHistory' which are related to this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetOptionStatusHistories
		{
			get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<BudgetOptionStatusHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOptionStatusHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetOptionStatusHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOptionStatusHistoryEntity, 0, null, null, null, null, "BudgetOptionStatusHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

#endif
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetBudgetOptionRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetBudgetOptionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

	}
}
