/*
 * Caches the two many-to-one relations of BudgetManagementServicesExcluded. Each is read once from
 * a temporary BudgetManagementServicesExcludedRelations when this class is first used, so repeated
 * lookups reuse a single object.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static Relation Factory, for fast access to IEntityRelation implementations for the Entity: BudgetManagementServicesExcluded</summary>
	internal static class StaticBudgetManagementServicesExcludedRelations
	{
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBidIdStatic = new BudgetManagementServicesExcludedRelations().BudgetBidRequestEntityUsingBidId;
		/// <summary>
		/// RalriRiaService is the primary key side here, and VmsId is paired on both entities;
		/// every reader gets this one instance.
		/// </summary>
		internal static readonly IEntityRelation RalriRiaServiceEntityUsingVmsIdStatic = new BudgetManagementServicesExcludedRelations().RalriRiaServiceEntityUsingVmsId;

		/// <summary>CTor</summary>
		static StaticBudgetManagementServicesExcludedRelations()
		{
		}
	}
}
