namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerReportDefinitionCustomMappingEntity</summary>
	public class GeneralLedgerReportDefinitionCustomMappingFields
	{
		/// <summary>Creates a new GeneralLedgerReportDefinitionCustomMappingFields Instance</summary>
		public GeneralLedgerReportDefinitionCustomMappingFields()
		{
		}

		/// <summary>Gets the Field instance which points to the RddId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionCustomMappingFieldIndex.RddId))); } }
		/// <summary>Gets the Field instance which points to the RdmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmId))); } }
		/// <summary>Gets the Field instance which points to the RdmPostingAccno field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmPostingAccno { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingAccno))); } }
		/// <summary>Gets the Field instance which points to the RdmPostingDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmPostingDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionCustomMappingFieldIndex.RdmPostingDesc))); } }
		/// <summary>Gets the Field instance which points to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerReportDefinitionCustomMappingFieldIndex.Rowguid))); } }
	}
}
