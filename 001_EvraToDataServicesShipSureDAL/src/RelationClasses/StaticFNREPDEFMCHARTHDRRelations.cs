/*
 * Holds one shared IEntityRelation per FNREPDEFMCHARTHDRRelations property, built once, where each
 * property get otherwise builds a new EntityRelation.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FNREPDEFMCHARTHDREntity</summary>
	internal static class StaticFNREPDEFMCHARTHDRRelations
	{
		/// <summary>
		/// Being explicit, even though empty, it delays the field initializers until this class is
		/// first used.
		/// </summary>
		static StaticFNREPDEFMCHARTHDRRelations()
		{
		}

		internal static readonly IEntityRelation FNREPDEFMCHARTDETEntityUsingRmhIdStatic = new FNREPDEFMCHARTHDRRelations().FNREPDEFMCHARTDETEntityUsingRmhId;
		internal static readonly IEntityRelation GeneralLedgerReportDefinitionMasterEntityUsingRdmIdStatic = new FNREPDEFMCHARTHDRRelations().GeneralLedgerReportDefinitionMasterEntityUsingRdmId;
	}
}
