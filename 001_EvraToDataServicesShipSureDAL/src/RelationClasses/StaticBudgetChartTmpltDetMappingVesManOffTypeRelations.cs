/*
 * Holds one shared relation instance for each relation of the mapping entity, each taken from its
 * own new BudgetChartTmpltDetMappingVesManOffTypeRelations object when the class is first used,
 * and read-only after that.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetChartTmpltDetMappingVesManOffTypeRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateDetEntityUsingCtdIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementOfficeTypeEntityUsingVmoIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetChartTmpltDetMappingVesManOffTypeRelations()
		{
			// The runtime runs this static constructor once, before the first field read, so these
			// values then stay fixed for the process.
			BudgetChartTemplateDetEntityUsingCtdIdStatic = new BudgetChartTmpltDetMappingVesManOffTypeRelations().BudgetChartTemplateDetEntityUsingCtdId;
			VesselManagementOfficeTypeEntityUsingVmoIdStatic = new BudgetChartTmpltDetMappingVesManOffTypeRelations().VesselManagementOfficeTypeEntityUsingVmoId;
		}
	}
}
