/*
 * Holds one prebuilt copy of each many-to-one relation from PrlPayscaleEquivalentRelations, so
 * callers share a single object instead of getting a new one from each getter call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPayscaleEquivalentRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdCoreStatic = new PrlPayscaleEquivalentRelations().CrewRankEntityUsingRnkIdCore;
		/// <summary>
		/// Same CrewRank target as the field above, but joined on RnkIdEquivalent under the name
		/// CrewRank1.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdEquivalentStatic = new PrlPayscaleEquivalentRelations().CrewRankEntityUsingRnkIdEquivalent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleHeaderEntityUsingPhaIdStatic = new PrlPayscaleEquivalentRelations().PrlPayscaleHeaderEntityUsingPhaId;

		/// <summary>CTor</summary>
		static StaticPrlPayscaleEquivalentRelations()
		{
		}
	}
}
