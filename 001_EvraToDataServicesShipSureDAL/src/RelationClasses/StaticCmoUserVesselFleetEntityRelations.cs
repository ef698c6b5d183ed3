using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCmoUserVesselFleetEntityRelations
	{
		/// <summary>
		/// Both relations join on a key held by CmoUserVesselFleetEntity, which is the many side of
		/// each join.
		/// </summary>
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new CmoUserVesselFleetEntityRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CmoUserVesselFleetEntityRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCmoUserVesselFleetEntityRelations()
		{
		}
	}
}
