namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerReportDefinitionHeaderEntity</summary>
	public class GeneralLedgerReportDefinitionHeaderFields
	{
		/// <summary>Creates a new GeneralLedgerReportDefinitionHeaderFields Instance</summary>
		public GeneralLedgerReportDefinitionHeaderFields()
		{
		}

		/// <summary>Gets the Field instance which points to the ChhId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.ChhId))); } }
		/// <summary>Gets the Field instance which points to the RdhChartId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhChartId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhChartId))); } }
		/// <summary>Gets the Field instance which points to the RdhDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhDesc))); } }
		/// <summary>Gets the Field instance which points to the RdhId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhId))); } }
		/// <summary>Gets the Field instance which points to the RdhReportTitle field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhReportTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhReportTitle))); } }
		/// <summary>Gets the Field instance which points to the RdhRepType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhRepType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhRepType))); } }
		/// <summary>Gets the Field instance which points to the RdhUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedBy))); } }
		/// <summary>Gets the Field instance which points to the RdhUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdhUpdatedOn))); } }
		/// <summary>Gets the Field instance which points to the RdmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.RdmId))); } }
		/// <summary>Gets the Field instance which points to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionHeaderFieldIndex.Rowguid))); } }
	}
}
