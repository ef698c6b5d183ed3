/*
 * Holds three relation objects, each read once from a new ApsCrewArMappedAllotmentRelations; the
 * explicit static constructor makes these initializers run on first use of the class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsCrewArMappedAllotmentRelations
	{
		/// <summary>
		/// Readonly fixes only the reference, so every reader shares one relation object.
		/// </summary>
		internal static readonly IEntityRelation ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic = new ApsCrewArMappedAllotmentRelations().ApsCrewAllotmentEntityUsingAcaIdCrewAllotment;
		/// <summary>
		/// AarIdCrewAr is the field ApsCrewArRelations pairs with ApsCrewAr.AarId in its 1:n
		/// relation.
		/// </summary>
		internal static readonly IEntityRelation ApsCrewArEntityUsingAarIdCrewArStatic = new ApsCrewArMappedAllotmentRelations().ApsCrewArEntityUsingAarIdCrewAr;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdMappedAllotmentStatusStatic = new ApsCrewArMappedAllotmentRelations().ApsListItemEntityUsingAliIdMappedAllotmentStatus;

		/// <summary>CTor</summary>
		static StaticApsCrewArMappedAllotmentRelations()
		{
		}
	}
}
