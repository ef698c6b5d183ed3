namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentVesselChecklistRelations
	{
		/// <summary>
		/// Built once when the class loads and shared for syncing across all checklist entities.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistCrewEntityUsingRckIdStatic = new RiskAssessmentVesselChecklistRelations().RiskAssessmentVesselChecklistCrewEntityUsingRckId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new RiskAssessmentVesselChecklistRelations().RiskAssessmentVesselEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentVesselChecklistRelations()
		{
		}
	}
}
