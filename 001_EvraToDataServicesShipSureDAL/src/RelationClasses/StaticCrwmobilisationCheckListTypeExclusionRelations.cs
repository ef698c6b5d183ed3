namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwmobilisationCheckListTypeExclusionRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobilisationCheckListTypeEntityUsingMltIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCrwmobilisationCheckListTypeExclusionRelations()
		{
			// The two cached relations are built from separate relations objects, so they share no
			// state.
			CrewMobilisationCheckListTypeEntityUsingMltIdStatic = new CrwmobilisationCheckListTypeExclusionRelations().CrewMobilisationCheckListTypeEntityUsingMltId;
			VesselEntityUsingVesIdStatic = new CrwmobilisationCheckListTypeExclusionRelations().VesselEntityUsingVesId;
		}
	}
}
