/*
 * Caches each MocRiskAssessment relation in a static read-only field. The
 * MocRiskAssessmentRelations properties build a new EntityRelation on every read, so these fields
 * let code reuse one relation object per relation instead of creating one per access.
 */
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to provide static access to relations without having an instance.</summary>
	internal static class StaticMocRiskAssessmentRelations
	{
		/// <summary>
		/// The object is shared, so any change one caller makes to it is seen by every other user
		/// of this field.
		/// </summary>
		internal static readonly IEntityRelation MocBookmarkEntityUsingMrkIdStatic = new MocRiskAssessmentRelations().MocBookmarkEntityUsingMrkId;
		internal static readonly IEntityRelation MocHazardEntityUsingMrkIdStatic = new MocRiskAssessmentRelations().MocHazardEntityUsingMrkId;
		internal static readonly IEntityRelation MocDetailEntityUsingModIdStatic = new MocRiskAssessmentRelations().MocDetailEntityUsingModId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new MocRiskAssessmentRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new MocRiskAssessmentRelations().RiskAssessmentVesselEntityUsingRavId;

	}
}
