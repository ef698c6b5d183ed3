/*
 * Caches the CrwHobReport relations in static readonly fields, filled once by the static
 * constructor from CrwHobReportRelations properties. The CLR runs that constructor before any
 * field is first read, so all callers share these eight objects.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwHobReportRelations
	{
		/// <summary>
		/// The first four fields relate over HrpId; the others use CplId, HrsId and UsrId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHrpIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportCrewNatSummaryEntityUsingHrpIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportCrewSummaryEntityUsingHrpIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportDataEntityUsingHrpIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdStatic;
		/// <summary>
		/// Matches the HrsId link that CRWHobReportStatusRelations exposes from the status side as
		/// the 1:n relation named CrwHobReports.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWHobReportStatusEntityUsingHrsIdStatic;
		/// <summary>
		/// UsrId backs two distinct relations, to UserDetail and to VesselUser, so each has its own
		/// field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCrwHobReportRelations()
		{
			// Each line reads one property from its own new CrwHobReportRelations and keeps only
			// the relation returned.
			CrewHobreportVesCrewSummaryEntityUsingHrpIdStatic = new CrwHobReportRelations().CrewHobreportVesCrewSummaryEntityUsingHrpId;
			CRWHobReportCrewNatSummaryEntityUsingHrpIdStatic = new CrwHobReportRelations().CRWHobReportCrewNatSummaryEntityUsingHrpId;
			CRWHobReportCrewSummaryEntityUsingHrpIdStatic = new CrwHobReportRelations().CRWHobReportCrewSummaryEntityUsingHrpId;
			CRWHobReportDataEntityUsingHrpIdStatic = new CrwHobReportRelations().CRWHobReportDataEntityUsingHrpId;
			CrewPoolEntityUsingCplIdStatic = new CrwHobReportRelations().CrewPoolEntityUsingCplId;
			CRWHobReportStatusEntityUsingHrsIdStatic = new CrwHobReportRelations().CRWHobReportStatusEntityUsingHrsId;
			UserDetailEntityUsingUsrIdStatic = new CrwHobReportRelations().UserDetailEntityUsingUsrId;
			VesselUserEntityUsingUsrIdStatic = new CrwHobReportRelations().VesselUserEntityUsingUsrId;
		}
	}
}
