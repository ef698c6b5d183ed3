using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPVoyageSummaryRelations
	{
		/// <summary>
		/// Built once per type load; this mirrors the static voyage detail relations.
		/// </summary>
		internal static readonly IEntityRelation SEEMPHeaderEntityUsingSphIdStatic = new SEEMPVoyageSummaryRelations().SEEMPHeaderEntityUsingSphId;
		internal static readonly IEntityRelation PoslistEntityUsingPosIdVesIdStatic = new SEEMPVoyageSummaryRelations().PoslistEntityUsingPosIdVesId;

		/// <summary>CTor</summary>
		static StaticSEEMPVoyageSummaryRelations()
		{
		}
	}
}
