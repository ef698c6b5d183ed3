namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Used to get IEntityRelation implementations for static access to the relations.
	/// </summary>
	internal static class StaticEUMRVFuelTankRelations
	{
		/// <summary>
		/// These fields are built once and shared by every caller. Changing one would affect every
		/// later query that uses it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSourceStatic = new EUMRVFuelTankRelations().EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EUMRVFuelTankRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticEUMRVFuelTankRelations()
		{
		}
	}
}
