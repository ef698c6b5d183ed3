namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTorvalixJobApproverRoleMappingRelations
	{
		/// <summary>
		/// Each field gets its own relations instance; the getters build a fresh relation per call,
		/// so these two cached objects are distinct and never shared with callers of the non-static
		/// properties.
		/// </summary>
		static StaticVesselTorvalixJobApproverRoleMappingRelations()
		{
			RoleEntityUsingRoleIdentifierStatic = new VesselTorvalixJobApproverRoleMappingRelations().RoleEntityUsingRoleIdentifier;
			VesselEntityUsingVesIdStatic = new VesselTorvalixJobApproverRoleMappingRelations().VesselEntityUsingVesId;
		}
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
	}
}
