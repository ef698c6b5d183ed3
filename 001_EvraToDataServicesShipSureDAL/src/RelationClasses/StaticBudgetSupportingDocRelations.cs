/*
 * Caches the single m:1 relation from BudgetSupportingDoc to BudgetBudgetOption over BudId as one
 * reused static instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetSupportingDocRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetSupportingDocRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetSupportingDocRelations()
		{
		}
	}
}
