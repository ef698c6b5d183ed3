/*
 * Caches, in static read-only fields, the relation objects between EUMRVAttributeLookup and the
 * entities whose fields refer to it, so callers can reuse them instead of asking a relations
 * instance each time. The fields are filled in their textual order the first time any static
 * member of the class is touched, because the explicit static constructor keeps the runtime from
 * running the initializers any earlier.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Used to get IEntityRelation implementations for static access to the relations.
	/// </summary>
	internal static class StaticEUMRVAttributeLookupRelations
	{
		/// <summary>
		/// Each field builds a throwaway EUMRVAttributeLookupRelations instance only to read one
		/// property; the relation object it gets back is then shared by every caller, so changing
		/// it would change it for all of them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEalIdEmissionSourceStatic = new EUMRVAttributeLookupRelations().EUMRVEmissionSourceEntityUsingEalIdEmissionSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEasUncertaintyLevelSourceStatic = new EUMRVAttributeLookupRelations().EUMRVEmissionSourceEntityUsingEasUncertaintyLevelSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEasSourceTypeStatic = new EUMRVAttributeLookupRelations().EUMRVEmissionSourceEntityUsingEasSourceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEalIdMethodStatic = new EUMRVAttributeLookupRelations().EUMRVEmissionSourceEntityUsingEalIdMethod;
		/// <summary>
		/// The names of these fields match the foreign-key fields that
		/// EUMRVEmissionSourceRelations, EUMRVFuelTankRelations and
		/// EUMRVFuelTypeEmissionFactorRelations pair with EUMRVAttributeLookup.EalId, seen here
		/// from the lookup side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTankEntityUsingEtfUncertaintyLevelSourceStatic = new EUMRVAttributeLookupRelations().EUMRVFuelTankEntityUsingEtfUncertaintyLevelSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingEalIdFactorRefStatic = new EUMRVAttributeLookupRelations().EUMRVFuelTypeEmissionFactorEntityUsingEalIdFactorRef;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingEalIdFuelOriginStatic = new EUMRVAttributeLookupRelations().EUMRVFuelTypeEmissionFactorEntityUsingEalIdFuelOrigin;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMeasuringEquipmentEntityUsingEalIdStatic = new EUMRVAttributeLookupRelations().EUMRVMeasuringEquipmentEntityUsingEalId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMonitoringMethodEntityUsingEalIdStatic = new EUMRVAttributeLookupRelations().EUMRVMonitoringMethodEntityUsingEalId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVProcedureAnnexEntityUsingEalIdSourceIdStatic = new EUMRVAttributeLookupRelations().EUMRVProcedureAnnexEntityUsingEalIdSourceId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageHeaderEntityUsingEvhStatusStatic = new EUMRVAttributeLookupRelations().EUMRVVoyageHeaderEntityUsingEvhStatus;

		/// <summary>CTor</summary>
		static StaticEUMRVAttributeLookupRelations()
		{
		}
	}
}
