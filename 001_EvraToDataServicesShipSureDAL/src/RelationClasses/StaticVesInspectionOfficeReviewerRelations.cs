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
	/// <summary>Holds the static properties for the <see cref="VesInspectionOfficeReviewerRelations"/> relations.</summary>
	internal static class StaticVesInspectionOfficeReviewerRelations
	{
		/// <summary>
		/// Created once at type initialization; the same instance is handed out every time these
		/// fields are read.
		/// </summary>
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new VesInspectionOfficeReviewerRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdReviewerStatic = new VesInspectionOfficeReviewerRelations().UserDetailEntityUsingUsrIdReviewer;
		/// <summary>
		/// This relation and the one above both use UsrIdReviewer as the FK, so one reviewer id
		/// joins to both UserDetail and VesselUser.
		/// </summary>
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdReviewerStatic = new VesInspectionOfficeReviewerRelations().VesselUserEntityUsingUsrIdReviewer;

		/// <summary>CTor</summary>
		static StaticVesInspectionOfficeReviewerRelations()
		{
		}
	}
}
