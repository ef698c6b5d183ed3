/*
 * Caches the three many-to-one relations of RiskAssessmentVesselBookmark in static readonly
 * fields, each read once from a new RiskAssessmentVesselBookmarkRelations. The objects are shared,
 * so a change made through a relation's setters is seen by every user of that field.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentVesselBookmarkRelations
	{
		/// <summary>
		/// BookmarkLookup.BklId is the primary-key side of this relation, and the bookmark's BklId
		/// is the foreign key.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BookmarkLookupEntityUsingBklIdStatic = new RiskAssessmentVesselBookmarkRelations().BookmarkLookupEntityUsingBklId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentHazardsEntityUsingRahIdStatic = new RiskAssessmentVesselBookmarkRelations().RiskAssessmentHazardsEntityUsingRahId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new RiskAssessmentVesselBookmarkRelations().RiskAssessmentVesselEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentVesselBookmarkRelations()
		{
		}
	}
}
