/*
 * Caches the two many-to-one relations of BudgetMasterVsOperationalCostDiff. Each is taken once
 * from a temporary BudgetMasterVsOperationalCostDiffRelations when this class is first used, and
 * shared from then on.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static Relation Factory, for fast access to IEntityRelation implementations for the Entity: BudgetMasterVsOperationalCostDiff</summary>
	internal static class StaticBudgetMasterVsOperationalCostDiffRelations
	{
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetMasterVsOperationalCostDiffRelations().AccountMasterEntityUsingAccId;
		/// <summary>
		/// BudgetBudgetOption is the primary key side here, joined on BudId; this instance is
		/// shared, so changes to it reach every user.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetMasterVsOperationalCostDiffRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetMasterVsOperationalCostDiffRelations()
		{
		}
	}
}
