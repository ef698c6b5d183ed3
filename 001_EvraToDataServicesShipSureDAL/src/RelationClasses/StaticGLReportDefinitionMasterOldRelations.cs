using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGLReportDefinitionMasterOldRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticGLReportDefinitionMasterOldRelations()
		{
			// Created once on first access of the static class and shared afterwards.
			GLReportDefinitionHeaderOldEntityUsingRdmIdStatic = new GLReportDefinitionMasterOldRelations().GLReportDefinitionHeaderOldEntityUsingRdmId;
			// Shared instance of the report type link, matched on RtdId and RdmReportType.
			GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic = new GLReportDefinitionMasterOldRelations().GeneralLedgerReportTypeEntityUsingRdmReportType;
		}
		#endregion
		/// <summary>CustomFilter for the relationship: GLReportDefinitionMasterOld.RdmId - GLReportDefinitionHeaderOld.RdmId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionHeaderOldEntityUsingRdmIdStatic;
		/// <summary>CustomFilter for the relationship: GeneralLedgerReportType.RtdId - GLReportDefinitionMasterOld.RdmReportType</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic;
	}
}
