namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerReportDefinitionDetailEntity</summary>
	public class GeneralLedgerReportDefinitionDetailFields
	{
		/// <summary>Creates a new GeneralLedgerReportDefinitionDetailFields Instance</summary>
		public GeneralLedgerReportDefinitionDetailFields()
		{
		}

		/// <summary>Gets the Field instance which points to the AccId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.AccId))); } }
		/// <summary>Gets the Field instance which points to the RddAdHoc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAdHoc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddAdHoc))); } }
		/// <summary>Gets the Field instance which points to the RddAuxanalysis field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxanalysis { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxanalysis))); } }
		/// <summary>Gets the Field instance which points to the RddAuxfrom field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxfrom { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxfrom))); } }
		/// <summary>Gets the Field instance which points to the RddAuxto field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxto { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxto))); } }
		/// <summary>Gets the Field instance which points to the RddAuxtype field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxtype { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddAuxtype))); } }
		/// <summary>Gets the Field instance which points to the RddCol field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddCol { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddCol))); } }
		/// <summary>Gets the Field instance which points to the RddCustomize field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddCustomize { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddCustomize))); } }
		/// <summary>Gets the Field instance which points to the RddDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddDesc))); } }
		/// <summary>Gets the Field instance which points to the RddDlineAfter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDlineAfter { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddDlineAfter))); } }
		/// <summary>Gets the Field instance which points to the RddDrcr field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDrcr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddDrcr))); } }
		/// <summary>Gets the Field instance which points to the RddId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddId))); } }
		/// <summary>Gets the Field instance which points to the RddLevel field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLevel { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddLevel))); } }
		/// <summary>Gets the Field instance which points to the RddLine field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLine { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddLine))); } }
		/// <summary>Gets the Field instance which points to the RddLineAfter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLineAfter { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddLineAfter))); } }
		/// <summary>Gets the Field instance which points to the RddLineBefore field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLineBefore { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddLineBefore))); } }
		/// <summary>Gets the Field instance which points to the RddLineType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLineType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddLineType))); } }
		/// <summary>Gets the Field instance which points to the RddPageAfter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddPageAfter { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddPageAfter))); } }
		/// <summary>Gets the Field instance which points to the RddPageBefore field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddPageBefore { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddPageBefore))); } }
		/// <summary>Gets the Field instance which points to the RddRepAccNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddRepAccNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddRepAccNo))); } }
		/// <summary>Gets the Field instance which points to the RddReversesign field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddReversesign { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddReversesign))); } }
		/// <summary>Gets the Field instance which points to the RddSpaceAfter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddSpaceAfter { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceAfter))); } }
		/// <summary>Gets the Field instance which points to the RddSpaceBefore field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddSpaceBefore { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddSpaceBefore))); } }
		/// <summary>Gets the Field instance which points to the RddUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedBy))); } }
		/// <summary>Gets the Field instance which points to the RddUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddUpdatedOn))); } }
		/// <summary>Gets the Field instance which points to the RddYtdprofit field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddYtdprofit { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofit))); } }
		/// <summary>Gets the Field instance which points to the RddYtdprofitCol field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddYtdprofitCol { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RddYtdprofitCol))); } }
		/// <summary>Gets the Field instance which points to the RdhId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.RdhId))); } }
		/// <summary>Gets the Field instance which points to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionDetailFieldIndex.Rowguid))); } }
	}
}
