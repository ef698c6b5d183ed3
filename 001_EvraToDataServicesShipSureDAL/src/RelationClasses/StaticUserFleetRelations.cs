namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects. It also is used to gain access to the predefined RelationInfo objects.</summary>
	internal static class StaticUserFleetRelations
	{
		/// <summary>
		/// Each cached relation comes from its own new UserFleetRelations instance. The getters
		/// build a fresh object on every read, so each static field holds one distinct relation
		/// that is created once per AppDomain.
		/// </summary>
		static StaticUserFleetRelations()
		{
			UserDetailEntityUsingUsrIdStatic = new UserFleetRelations().UserDetailEntityUsingUsrId;
			FleetEntityUsingFltIdStatic = new UserFleetRelations().FleetEntityUsingFltId;
		}

		/// <summary>CachedStatic IEntityRelation for the relation between the UserFleetEntity and the UserDetailEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserFleetEntity and the FleetEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltIdStatic;
	}
}
