/*
 * Holds one shared instance of each relation that EUMRVEmissionSourceRelations builds, made once
 * when the class is first used; those getters create a new EntityRelation on every call, so these
 * fields spare callers from rebuilding the field pair and the inheritance lookups each time.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Used to get IEntityRelation implementations for static access to the relations.
	/// </summary>
	internal static class StaticEUMRVEmissionSourceRelations
	{
		/// <summary>
		/// The four EUMRVAttributeLookup relations differ only in which foreign-key field is paired
		/// with EalId and in the name string each getter passes to EntityRelation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdEmissionSourceStatic = new EUMRVEmissionSourceRelations().EUMRVAttributeLookupEntityUsingEalIdEmissionSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSourceStatic = new EUMRVEmissionSourceRelations().EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEasSourceTypeStatic = new EUMRVEmissionSourceRelations().EUMRVAttributeLookupEntityUsingEasSourceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdMethodStatic = new EUMRVEmissionSourceRelations().EUMRVAttributeLookupEntityUsingEalIdMethod;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EUMRVEmissionSourceRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticEUMRVEmissionSourceRelations()
		{
		}
	}
}
