/*
 * Caches six relation objects for the budget victualing cost entity, each read once from a
 * throwaway BudgetVictualingCostRelations instance and kept in a static readonly field, so every
 * reader of a given field shares that one object.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetVictualingCostRelations
	{
		/// <summary>
		/// Because the class has an explicit static constructor, these initializers run in
		/// declaration order just before the first access to any member; a getter that throws here
		/// surfaces as a TypeInitializationException.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetVictualingCostRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetVictualingCostRelations().ChartHeaderEntityUsingChhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetVictualingCostRelations().BudgetBudgetOptionEntityUsingBudId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetVictualingCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingBccIdStatic = new BudgetVictualingCostRelations().BudgetCrwcomplementEntityUsingBccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new BudgetVictualingCostRelations().CrewPayScaleItemNameEntityUsingPsnId;

		/// <summary>CTor</summary>
		static StaticBudgetVictualingCostRelations()
		{
		}
	}
}
