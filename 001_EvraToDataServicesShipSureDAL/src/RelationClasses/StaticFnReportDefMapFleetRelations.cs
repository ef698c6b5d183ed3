/*
 * Caches the two m:1 relations of FnReportDefMapFleet, to GeneralLedgerReportDefinitionHeader over
 * RdhId and to Fleet over FltId, as single shared objects.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FnReportDefMapFleetEntity</summary>
	internal static class StaticFnReportDefMapFleetRelations
	{
		static StaticFnReportDefMapFleetRelations()
		{
		}

		internal static readonly IEntityRelation GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic = new FnReportDefMapFleetRelations().GeneralLedgerReportDefinitionHeaderEntityUsingRdhId;
		/// <summary>
		/// Built once, so the getter's inheritance lookups through InheritanceInfoProviderSingleton
		/// are not repeated on later reads.
		/// </summary>
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new FnReportDefMapFleetRelations().FleetEntityUsingFltId;
	}
}
