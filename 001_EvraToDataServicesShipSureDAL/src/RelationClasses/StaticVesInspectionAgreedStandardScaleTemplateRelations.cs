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
	/// <summary>Holds the static properties for the <see cref="VesInspectionAgreedStandardScaleTemplateRelations"/> relations.</summary>
	internal static class StaticVesInspectionAgreedStandardScaleTemplateRelations
	{
		/// <summary>
		/// Cached once at type initialization so the same relation instance is shared by all users
		/// of these static fields.
		/// </summary>
		internal static readonly IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingIssIdStatic = new VesInspectionAgreedStandardScaleTemplateRelations().VesInspectionAgreedStandardScaleDetailEntityUsingIssId;
		internal static readonly IEntityRelation InspectionTemplateEntityUsingTplIdStatic = new VesInspectionAgreedStandardScaleTemplateRelations().InspectionTemplateEntityUsingTplId;
		/// <summary>
		/// Each static field reads one getter from its own fresh factory instance; the factory has
		/// no state, so this only costs an allocation.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesInspectionAgreedStandardScaleTemplateRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesInspectionAgreedStandardScaleTemplateRelations()
		{
		}
	}
}
