namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects. It also is used to gain access to the predefined RelationInfo objects.</summary>
	internal static class StaticUserIdExtRelations
	{
		/// <summary>
		/// Runs once before the first access to any field. Each getter creates a new relation
		/// object, so the five fields never share an instance.
		/// </summary>
		static StaticUserIdExtRelations()
		{
			CrewRankEntityUsingUstManagerRankStatic = new UserIdExtRelations().CrewRankEntityUsingUstManagerRank;
			CrewVesselListEntityUsingUstSvlIdStatic = new UserIdExtRelations().CrewVesselListEntityUsingUstSvlId;
			UserDetailEntityUsingUsrIdStatic = new UserIdExtRelations().UserDetailEntityUsingUsrId;
			VesselEntityUsingVesIdStatic = new UserIdExtRelations().VesselEntityUsingVesId;
			VesselUserEntityUsingUsrIdStatic = new UserIdExtRelations().VesselUserEntityUsingUsrId;
		}

		/// <summary>CachedStatic IEntityRelation for the relation between the UserIdExtEntity and the CrewRankEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingUstManagerRankStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserIdExtEntity and the CrewVesselListEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingUstSvlIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserIdExtEntity and the UserDetailEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserIdExtEntity and the VesselEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserIdExtEntity and the VesselUserEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrIdStatic;
	}
}
