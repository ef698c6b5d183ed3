namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Used to get IEntityRelation implementations for static access to the relations.
	/// </summary>
	internal static class StaticEUMRVCalculationRelations
	{
		/// <summary>
		/// These fields are created once per application domain and then shared. For each call, the
		/// instance property returns a new object. These fields return the same object on every
		/// access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageHeaderEntityUsingEvhIdStatic = new EUMRVCalculationRelations().EUMRVVoyageHeaderEntityUsingEvhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EUMRVCalculationRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticEUMRVCalculationRelations()
		{
		}
	}
}
