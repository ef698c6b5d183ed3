/*
 * Holds one shared relation object for each relation of BudgetChartTemplateCostSplitUpEntity, so
 * internal syncing code can reuse them instead of building new ones on every lookup. Each readonly
 * field creates its own BudgetChartTemplateCostSplitUpRelations instance and reads one property
 * once. The fields then hold those results for the life of the application domain. Because the
 * class declares an explicit static constructor, C# runs these initializers in textual order on
 * first access to the class, not at an earlier point the runtime picks.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the BudgetChartTemplateCostSplitUpEntity</summary>
	internal static class StaticBudgetChartTemplateCostSplitUpRelations
	{
		/// <summary>
		/// Each field name is the matching relations property name plus Static, so renaming or
		/// adding a property there needs the same change here. If any property getter throws during
		/// initialization, the type initializer fails and every later access to this class throws
		/// TypeInitializationException.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwGenericNodeCostEntityUsingBgcCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrwGenericNodeCostEntityUsingBgcCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCbaCostSplitUpMappingEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCbaCostSplitUpMappingEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTmplCostSplitUpInclusionEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetChartTmplCostSplitUpInclusionEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetChartTmplCostSplitUpMappingEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetConsolidatedCrewCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetConsolidatedCrewCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrewCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewOtherCrewCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrewOtherCrewCostEntityUsingCtsId;
		/// <summary>
		/// The property name ends in BtcCtsId rather than CtsId, so callers must look up this exact
		/// field name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewTrainingCostsEntityUsingBtcCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrewTrainingCostsEntityUsingBtcCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpFixedInvoicesCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrwAssumpFixedInvoicesCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpTravelAirFareCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrwAssumpTravelAirFareCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpTravelPortAgencyCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrwAssumpTravelPortAgencyCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpWageScaleCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrwAssumpWageScaleCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwOtherCrewCostDetEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetCrwOtherCrewCostDetEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetTechnicalCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetTechnicalCostEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetTechnicalProjectedBudgetEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetVictualingCostEntityUsingCtsIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetVictualingCostEntityUsingCtsId;
		/// <summary>
		/// The detail-side counterpart,
		/// StaticBudgetChartTemplateDetRelations.BudgetChartTemplateCostSplitUpEntityUsingCtdIdStatic,
		/// joins BudgetChartTemplateDet.CtdId to this entity's CtdId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateDetEntityUsingCtdIdStatic = new BudgetChartTemplateCostSplitUpRelations().BudgetChartTemplateDetEntityUsingCtdId;

		/// <summary>CTOR</summary>
		static StaticBudgetChartTemplateCostSplitUpRelations()
		{
		}
	}
}
