/*
 * Caches the two m:1 relations of BudgetSummaryTotal as shared static instances: to AccountMaster
 * on AccId and to BudgetBudgetOption on BudId.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetSummaryTotalRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetSummaryTotalRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetSummaryTotalRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetSummaryTotalRelations()
		{
		}
	}
}
