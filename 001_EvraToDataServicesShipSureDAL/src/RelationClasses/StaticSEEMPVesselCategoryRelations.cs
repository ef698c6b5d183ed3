using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPVesselCategoryRelations
	{
		/// <summary>
		/// Shared instances built once, so sync code uses one relation object and does not build a
		/// new one per call.
		/// </summary>
		internal static readonly IEntityRelation SEEMPCategoryEntityUsingScaIdStatic = new SEEMPVesselCategoryRelations().SEEMPCategoryEntityUsingScaId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new SEEMPVesselCategoryRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticSEEMPVesselCategoryRelations()
		{
		}
	}
}
