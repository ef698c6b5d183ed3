/*
 * Caches the three many-to-one relations of RiskAssessmentVesselChecklistCrew, each read once from
 * a new RiskAssessmentVesselChecklistCrewRelations. The static constructor is empty, but because
 * it is declared, C# runs these initializers only when the class is first accessed, not earlier.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentVesselChecklistCrewRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new RiskAssessmentVesselChecklistCrewRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new RiskAssessmentVesselChecklistCrewRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistEntityUsingRckIdStatic = new RiskAssessmentVesselChecklistCrewRelations().RiskAssessmentVesselChecklistEntityUsingRckId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentVesselChecklistCrewRelations()
		{
		}
	}
}
