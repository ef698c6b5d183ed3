/*
 * Caches one BudgetSfVesManOffType relation in a static field, read once from a new relations
 * instance when the type initializes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetSfVesManOffTypeRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingVesManOffTypeEntityUsingSmtIdStatic = new BudgetSfVesManOffTypeRelations().BudgetSfMappingVesManOffTypeEntityUsingSmtId;

		/// <summary>CTor</summary>
		static StaticBudgetSfVesManOffTypeRelations()
		{
		}
	}
}
