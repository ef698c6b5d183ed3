/*
 * Holds relation objects that link the attribute lookup entity to other entities. Each field is
 * filled once, when the class is first used, by reading one property from a new
 * SEEMPAttributeLookupRelations instance, so all callers share the same objects.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPAttributeLookupRelations
	{
		/// <summary>
		/// These initializers run in the order written, during type initialization; if any getter
		/// throws, the whole class becomes unusable through a TypeInitializationException.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingSalIdStatusStatic = new SEEMPAttributeLookupRelations().SEEMPHeaderEntityUsingSalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPTargetEntityUsingSalIdTargetTypeStatic = new SEEMPAttributeLookupRelations().SEEMPTargetEntityUsingSalIdTargetType;
		/// <summary>
		/// This field and the next both target SEEMPVesselParameter, but through different lookup
		/// columns, so they are separate relations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselParameterEntityUsingSalIdFuelTypeStatic = new SEEMPAttributeLookupRelations().SEEMPVesselParameterEntityUsingSalIdFuelType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselParameterEntityUsingSalIdParameterNameStatic = new SEEMPAttributeLookupRelations().SEEMPVesselParameterEntityUsingSalIdParameterName;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingEetFuelTypeIdStatic = new SEEMPAttributeLookupRelations().EUMRVFuelTypeEmissionFactorEntityUsingEetFuelTypeId;
		/// <summary>
		/// Named for the same SalNewStatusId link that StaticSEEMPAuditEventLogRelations holds from
		/// the audit log side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAuditEventLogEntityUsingSalNewStatusIdStatic = new SEEMPAttributeLookupRelations().SEEMPAuditEventLogEntityUsingSalNewStatusId;


	}



}
