using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientVesselRelations
	{
		/// <summary>
		/// This instance is shared by all syncs, so callers must not change it. Use the factory
		/// getter when a copy that can be changed is needed.
		/// </summary>
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLClientVesselRelations().PRLClientEntityUsingCliId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PRLClientVesselRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPRLClientVesselRelations()
		{
		}
	}
}
