using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosSeaPassageRunningHourRelations
	{
		/// <summary>
		/// Built once per application domain and shared, so callers must not change these
		/// instances.
		/// </summary>
		internal static readonly IEntityRelation ElbVesselParameterEntityUsingEvpIdStatic = new PosSeaPassageRunningHourRelations().ElbVesselParameterEntityUsingEvpId;
		internal static readonly IEntityRelation PosseapassageEntityUsingPosIdSpaIdVesIdStatic = new PosSeaPassageRunningHourRelations().PosseapassageEntityUsingPosIdSpaIdVesId;
	}
}
