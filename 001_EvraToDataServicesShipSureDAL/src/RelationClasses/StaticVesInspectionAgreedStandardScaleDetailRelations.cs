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
	/// <summary>Holds the static properties for the <see cref="VesInspectionAgreedStandardScaleDetailRelations"/> relations.</summary>
	internal static class StaticVesInspectionAgreedStandardScaleDetailRelations
	{
		/// <summary>
		/// Each field is read once from a fresh factory instance when the class is first touched,
		/// so callers share one relation object instead of building a new one on every getter call.
		/// </summary>
		internal static readonly IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdParentStatic = new VesInspectionAgreedStandardScaleDetailRelations().VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdParent;
		internal static readonly IEntityRelation InspectionTemplateSectionEntityUsingSecIdStatic = new VesInspectionAgreedStandardScaleDetailRelations().InspectionTemplateSectionEntityUsingSecId;
		/// <summary>
		/// This is the reverse side of the self-reference above: the same AsdId to AsdIdParent
		/// field pair, seen from the child row looking up its parent.
		/// </summary>
		internal static readonly IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParentStatic = new VesInspectionAgreedStandardScaleDetailRelations().VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParent;
		internal static readonly IEntityRelation VesInspectionAgreedStandardScaleTemplateEntityUsingIssIdStatic = new VesInspectionAgreedStandardScaleDetailRelations().VesInspectionAgreedStandardScaleTemplateEntityUsingIssId;

		/// <summary>CTor</summary>
		static StaticVesInspectionAgreedStandardScaleDetailRelations()
		{
		}
	}
}
