/*
 * Caches six relation objects taken from BudgetCrewTrainingCostsRelations in internal static
 * read-only fields, so code in this assembly reuses one shared instance per relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using EvraTo.DataServices.ShipSure.DAL;
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrewTrainingCostsRelations
	{
		/// <summary>
		/// Each initializer builds a throwaway BudgetCrewTrainingCostsRelations just to read one
		/// property; the fields are set once, in declaration order, on first use of this class,
		/// because the explicit static constructor stops the runtime from running them earlier.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetCrewTrainingCostsRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetCrewTrainingCostsRelations().ChartHeaderEntityUsingChhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBtcBudIdStatic = new BudgetCrewTrainingCostsRelations().BudgetBudgetOptionEntityUsingBtcBudId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingBtcCtsIdStatic = new BudgetCrewTrainingCostsRelations().BudgetChartTemplateCostSplitUpEntityUsingBtcCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetOtherCrewCostScopeEntityUsingBtcScoIdStatic = new BudgetCrewTrainingCostsRelations().BudgetOtherCrewCostScopeEntityUsingBtcScoId;
		/// <summary>
		/// These instances are shared, so any change made to one is seen by every later reader of
		/// that field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new BudgetCrewTrainingCostsRelations().CrewPayScaleItemNameEntityUsingPsnId;

		/// <summary>CTor</summary>
		static StaticBudgetCrewTrainingCostsRelations()
		{
		}
	}
}
