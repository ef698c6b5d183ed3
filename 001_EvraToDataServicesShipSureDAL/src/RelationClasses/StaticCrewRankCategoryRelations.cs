/*
 * Keeps one shared IEntityRelation for each relation of the CrewRankCategory entity, each read
 * once from a new CrewRankCategoryRelations instance and held in a static readonly field. The
 * empty static constructor stops the runtime from running these initializers early, so they all
 * run together the first time any member of the class is touched. Code that needs one of these
 * relations can read a field here instead of building a relations object itself.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	/// <summary>Used to get static IEntityRelation objects which represent the relations of the CrewRankCategoryEntity.</summary>
	internal static class StaticCrewRankCategoryRelations
	{
		/// <summary>
		/// Field initializers run in declaration order, and each one creates its own
		/// CrewRankCategoryRelations instance, which is dropped once its property has been read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHobBillingInputEntityUsingCcaIdStatic = new CrewRankCategoryRelations().FNHobBillingInputEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingCcaIdStatic = new CrewRankCategoryRelations().InvSRDetailEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingCcaIdStatic = new CrewRankCategoryRelations().BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingCcaIdStatic = new CrewRankCategoryRelations().BudgetCrwAssumpFixedInvoicesDetEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcategoryMappingEntityUsingRnkCcaIdStatic = new CrewRankCategoryRelations().BudgetCrwcategoryMappingEntityUsingRnkCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingCcaIdStatic = new CrewRankCategoryRelations().CrewPlanningPoolVesselRuleEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingCcaIdStatic = new CrewRankCategoryRelations().CrewRankEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportDataEntityUsingCcaIdStatic = new CrewRankCategoryRelations().CRWHobReportDataEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemRankEntityUsingCcaIdStatic = new CrewRankCategoryRelations().CrewAppraisalItemRankEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientContributionRateEntityUsingCcaIdStatic = new CrewRankCategoryRelations().PRLClientContributionRateEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlContractItemNameEntityUsingCcaIdStatic = new CrewRankCategoryRelations().PrlContractItemNameEntityUsingCcaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLUnionFeeEntityUsingCcaIdStatic = new CrewRankCategoryRelations().PRLUnionFeeEntityUsingCcaId;
		/// <summary>
		/// If reading any of these properties throws, the type initializer fails and every later
		/// access to this class throws TypeInitializationException, not just access to the failing
		/// field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdStatic = new CrewRankCategoryRelations().ApsListItemEntityUsingAliId;

		/// <summary>CTor</summary>
		static StaticCrewRankCategoryRelations()
		{
		}
	}
}
