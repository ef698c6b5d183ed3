/*
 * Keeps the three many-to-one relations from a vessel bunker to its vessel, fresh-water-type
 * lookup row and tank cargo type, each built once on first access.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class to expose the relation objects globally.</summary>
	internal static class StaticVesselBunkerRelations
	{
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselBunkerRelations().VesselEntityUsingVesId;
		/// <summary>
		/// Pairs VesselAttributeLookup.VlkId with VesselBunker.VlkIdFreshWaterType. The lookup side
		/// exposes the reverse link.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdFreshWaterTypeStatic = new VesselBunkerRelations().VesselAttributeLookupEntityUsingVlkIdFreshWaterType;
		internal static readonly IEntityRelation VesselTankCargoTypeEntityUsingVctIdStatic = new VesselBunkerRelations().VesselTankCargoTypeEntityUsingVctId;

		/// <summary>CTor</summary>
		static StaticVesselBunkerRelations() { }
	}
}
