/*
 * Keeps one shared copy of the BvtId 1:n relation from BudgetSfVesTypeGroup to its mapping entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	internal static class StaticBudgetSfVesTypeGroupRelations
	{
		/// <summary>
		/// The property builds a new EntityRelation on each read, so this field keeps the first
		/// one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingVesTypeGroupEntityUsingBvtIdStatic = new BudgetSfVesTypeGroupRelations().BudgetSfMappingVesTypeGroupEntityUsingBvtId;

		/// <summary>CTor</summary>
		static StaticBudgetSfVesTypeGroupRelations()
		{
		}
	}
}
