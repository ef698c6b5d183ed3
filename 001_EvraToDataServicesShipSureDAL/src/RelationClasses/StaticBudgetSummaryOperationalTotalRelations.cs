/*
 * Caches the three m:1 relations of BudgetSummaryOperationalTotal as static fields, each read once
 * from its own new relations instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetSummaryOperationalTotalRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetSummaryOperationalTotalRelations().AccountMasterEntityUsingAccId;
		/// <summary>
		/// A second link to AccountMaster, joined on CtdaccId rather than AccId and named
		/// "AccountMaster_" so it stays distinct from the first.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingCtdaccIdStatic = new BudgetSummaryOperationalTotalRelations().AccountMasterEntityUsingCtdaccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetSummaryOperationalTotalRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetSummaryOperationalTotalRelations()
		{
		}
	}
}
