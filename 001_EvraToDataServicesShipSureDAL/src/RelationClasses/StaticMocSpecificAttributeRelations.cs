/*
 * Keeps one shared object for each of the three many-to-one MocSpecificAttribute relations, set
 * once from a new MocSpecificAttributeRelations, whose properties otherwise build a fresh relation
 * on every read.
 */
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to provide static access to relations without having an instance.</summary>
	internal static class StaticMocSpecificAttributeRelations
	{
		internal static readonly IEntityRelation MocAttributeLookupEntityUsingMoaIdStatic = new MocSpecificAttributeRelations().MocAttributeLookupEntityUsingMoaId;
		internal static readonly IEntityRelation SecSubModuleEntityUsingSsmIdStatic = new MocSpecificAttributeRelations().SecSubModuleEntityUsingSsmId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new MocSpecificAttributeRelations().VesselEntityUsingVesId;

	}
}
