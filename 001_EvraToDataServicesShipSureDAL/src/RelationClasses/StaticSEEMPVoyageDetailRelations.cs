using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPVoyageDetailRelations
	{
		/// <summary>
		/// Built once per type load and then shared by the sync code.
		/// </summary>
		internal static readonly IEntityRelation SEEMPHeaderEntityUsingSphIdStatic = new SEEMPVoyageDetailRelations().SEEMPHeaderEntityUsingSphId;
		internal static readonly IEntityRelation PoslistEntityUsingPosIdVesIdStatic = new SEEMPVoyageDetailRelations().PoslistEntityUsingPosIdVesId;

		/// <summary>CTor</summary>
		static StaticSEEMPVoyageDetailRelations()
		{
		}
	}
}
