/*
 * Holds one shared instance of each of the five relations that DefectWorkOrderRescheduledRelations
 * builds, created once on first use of the class. Each getter there builds a new EntityRelation on
 * every call, so these fields spare callers that repeated work.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderRescheduledRelations
	{
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdStatusStatic = new DefectWorkOrderRescheduledRelations().DefectAttributeLookupEntityUsingDalIdStatus;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderRescheduledRelations().DefectWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation PpmWorkOrderReasonEntityUsingPwrIdStatic = new DefectWorkOrderRescheduledRelations().PpmWorkOrderReasonEntityUsingPwrId;
		/// <summary>
		/// ApprovedBy and RequestedBy (next line) both pair with RoleFields.RoleIdentifier. They
		/// differ only in the rescheduled-side field and in the mapped name, which is "Role" here
		/// and "Role1" below.
		/// </summary>
		internal static readonly IEntityRelation RoleEntityUsingDorApprovedByRoleIdentifierStatic = new DefectWorkOrderRescheduledRelations().RoleEntityUsingDorApprovedByRoleIdentifier;
		internal static readonly IEntityRelation RoleEntityUsingDorRequestedByRoleIdentifierStatic = new DefectWorkOrderRescheduledRelations().RoleEntityUsingDorRequestedByRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticDefectWorkOrderRescheduledRelations() { }
	}
}
