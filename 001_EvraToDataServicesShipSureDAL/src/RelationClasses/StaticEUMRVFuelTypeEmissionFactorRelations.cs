/*
 * Holds one shared instance of each relation that EUMRVFuelTypeEmissionFactorRelations builds,
 * filled once on first use of the class rather than rebuilt as a fresh EntityRelation on every
 * getter call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Used to get IEntityRelation implementations for static access to the relations.
	/// </summary>
	internal static class StaticEUMRVFuelTypeEmissionFactorRelations
	{
		/// <summary>
		/// Only this relation points at SEEMPAttributeLookup, pairing its SalId with EetFuelTypeId;
		/// the next two pair EUMRVAttributeLookup.EalId with EalIdFactorRef and with
		/// EalIdFuelOrigin.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAttributeLookupEntityUsingEetFuelTypeIdStatic = new EUMRVFuelTypeEmissionFactorRelations().SEEMPAttributeLookupEntityUsingEetFuelTypeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdFactorRefStatic = new EUMRVFuelTypeEmissionFactorRelations().EUMRVAttributeLookupEntityUsingEalIdFactorRef;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdFuelOriginStatic = new EUMRVFuelTypeEmissionFactorRelations().EUMRVAttributeLookupEntityUsingEalIdFuelOrigin;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EUMRVFuelTypeEmissionFactorRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticEUMRVFuelTypeEmissionFactorRelations()
		{
		}
	}
}
