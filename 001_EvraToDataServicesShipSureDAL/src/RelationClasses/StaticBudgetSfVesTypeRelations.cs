/*
 * Keeps one shared copy of the SvtId 1:n relation from BudgetSfVesType to BudgetSfMappingVesType,
 * built once at type initialization.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetSfVesTypeRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingVesTypeEntityUsingSvtIdStatic = new BudgetSfVesTypeRelations().BudgetSfMappingVesTypeEntityUsingSvtId;

		/// <summary>CTor</summary>
		static StaticBudgetSfVesTypeRelations()
		{
		}
	}
}
