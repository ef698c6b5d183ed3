///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Holds the static properties for the <see cref="VesInspectionSectionDetailRelations"/> relations.</summary>
	internal static class StaticVesInspectionSectionDetailRelations
	{
		/// <summary>
		/// Each field runs its getter once, during static initialization, so callers share one
		/// relation object instead of a new one per read; this one is the 1:n link where
		/// VesInspectionSectionDetail holds the primary key VsdId.
		/// </summary>
		internal static readonly IEntityRelation VesselInspectionSectionListAnswerEntityUsingVsdIdStatic = new VesInspectionSectionDetailRelations().VesselInspectionSectionListAnswerEntityUsingVsdId;
		/// <summary>
		/// The next two fields both reach InspectionAttributeLookup through IalId but join
		/// different foreign keys, IalIdQuestionType here and IalIdType next.
		/// </summary>
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdQuestionTypeStatic = new VesInspectionSectionDetailRelations().InspectionAttributeLookupEntityUsingIalIdQuestionType;
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdTypeStatic = new VesInspectionSectionDetailRelations().InspectionAttributeLookupEntityUsingIalIdType;
		/// <summary>
		/// Joins InspectionTemplateScale.SclId to SclIdConditonRating on the detail.
		/// </summary>
		internal static readonly IEntityRelation InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic = new VesInspectionSectionDetailRelations().InspectionTemplateScaleEntityUsingSclIdConditonRating;
		internal static readonly IEntityRelation InspectionTemplateSectionDetailEntityUsingSdlIdStatic = new VesInspectionSectionDetailRelations().InspectionTemplateSectionDetailEntityUsingSdlId;
		/// <summary>
		/// Links each detail to its VesInspectionSection via VisId, with the detail on the
		/// foreign-key side.
		/// </summary>
		internal static readonly IEntityRelation VesInspectionSectionEntityUsingVisIdStatic = new VesInspectionSectionDetailRelations().VesInspectionSectionEntityUsingVisId;

		/// <summary>CTor</summary>
		static StaticVesInspectionSectionDetailRelations()
		{
		}
	}
}
