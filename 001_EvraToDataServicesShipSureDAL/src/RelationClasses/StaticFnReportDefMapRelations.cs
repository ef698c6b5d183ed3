using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FnReportDefMapEntity</summary>
	internal static class StaticFnReportDefMapRelations
	{
		/// <summary>
		/// The empty static constructor keeps initialization of the field below lazy.
		/// </summary>
		static StaticFnReportDefMapRelations()
		{
		}

		/// <summary>
		/// One cached relation to the report definition header, built once.
		/// </summary>
		internal static readonly IEntityRelation GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic = new FnReportDefMapRelations().GeneralLedgerReportDefinitionHeaderEntityUsingRdhId;
	}
}
