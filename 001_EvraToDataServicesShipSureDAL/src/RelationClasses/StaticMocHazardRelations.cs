/*
 * Holds the MocHazard relations in static read-only fields so code can use them without creating a
 * MocHazardRelations instance. Each field is set once, when the class is initialised, by creating
 * a new MocHazardRelations and reading one of its relation properties. Every caller then shares
 * that one object.
 */
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to provide static access to relations without having an instance.</summary>
	internal static class StaticMocHazardRelations
	{
		/// <summary>
		/// To change what a field here holds, change the matching property in MocHazardRelations;
		/// the field only keeps what that property returned at initialisation.
		/// </summary>
		internal static readonly IEntityRelation MocBookmarkEntityUsingMohIdStatic = new MocHazardRelations().MocBookmarkEntityUsingMohId;
		internal static readonly IEntityRelation MocFurtherControlMeasureEntityUsingMohIdStatic = new MocHazardRelations().MocFurtherControlMeasureEntityUsingMohId;
		internal static readonly IEntityRelation MocDetailEntityUsingModIdStatic = new MocHazardRelations().MocDetailEntityUsingModId;
		internal static readonly IEntityRelation MocRiskAssessmentEntityUsingMrkIdStatic = new MocHazardRelations().MocRiskAssessmentEntityUsingMrkId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new MocHazardRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghIdStatic = new MocHazardRelations().RiskAssessmentGeneralHazardsEntityUsingRghId;
		internal static readonly IEntityRelation RiskAssessmentHazardsEntityUsingRahIdStatic = new MocHazardRelations().RiskAssessmentHazardsEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new MocHazardRelations().RiskAssessmentVesselEntityUsingRavId;

	}
}
