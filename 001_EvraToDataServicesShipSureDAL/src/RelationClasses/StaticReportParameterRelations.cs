/*
 * Holds six relation objects for the report parameter entity, each read once from a fresh
 * ReportParameterRelations instance and kept in a static readonly field, so the same instance is
 * reused on later reads instead of asking for a new one.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportParameterRelations
	{
		/// <summary>
		/// Field initializers run in declaration order, before the empty static constructor and on
		/// first access to the class; each field uses its own throwaway ReportParameterRelations
		/// instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptDependentParameterEntityUsingParameterIdStatic = new ReportParameterRelations().RptDependentParameterEntityUsingParameterId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NavigationContextVariableEntityUsingNcvIdStatic = new ReportParameterRelations().NavigationContextVariableEntityUsingNcvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParameterInputControlTypeEntityUsingIctIdStatic = new ReportParameterRelations().ParameterInputControlTypeEntityUsingIctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParameterValueSetModeEntityUsingPvmIdStatic = new ReportParameterRelations().ParameterValueSetModeEntityUsingPvmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new ReportParameterRelations().ReportEntityUsingRptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RPTReportParameterTypeEntityUsingRrtIdStatic = new ReportParameterRelations().RPTReportParameterTypeEntityUsingRrtId;

		/// <summary>CTor</summary>
		static StaticReportParameterRelations()
		{
		}
	}
}
