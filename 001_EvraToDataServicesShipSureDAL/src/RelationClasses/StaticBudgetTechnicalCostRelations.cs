/*
 * Caches the five m:1 relations of BudgetTechnicalCost as static fields, in the same order that
 * GetAllRelations lists them. Each initializer builds a throwaway relations object and keeps the
 * EntityRelation its property returns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetTechnicalCostRelations
	{
		/// <summary>
		/// Because the class declares an explicit static constructor, these fields are set when the
		/// class is first accessed, not earlier.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetTechnicalCostRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetTechnicalCostRelations().ChartHeaderEntityUsingChhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetTechnicalCostRelations().BudgetBudgetOptionEntityUsingBudId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetTechnicalCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetTechnicalPartSizeEntityUsingTpsIdStatic = new BudgetTechnicalCostRelations().BudgetTechnicalPartSizeEntityUsingTpsId;

		/// <summary>CTor</summary>
		static StaticBudgetTechnicalCostRelations()
		{
		}
	}
}
