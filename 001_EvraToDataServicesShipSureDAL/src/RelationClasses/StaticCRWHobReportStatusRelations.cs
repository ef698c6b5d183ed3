namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWHobReportStatusRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHrsIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingHrsIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCRWHobReportStatusRelations()
		{
			// Each static field is taken from its own new relations object, so each holds a
			// distinct EntityRelation instance built once per AppDomain.
			CrewHobreportVesCrewSummaryEntityUsingHrsIdStatic = new CRWHobReportStatusRelations().CrewHobreportVesCrewSummaryEntityUsingHrsId;
			CrwHobReportEntityUsingHrsIdStatic = new CRWHobReportStatusRelations().CrwHobReportEntityUsingHrsId;
		}
	}
}
