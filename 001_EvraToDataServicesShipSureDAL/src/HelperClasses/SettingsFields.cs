using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which represents the fields for entity 'Settings'.</summary>
	public class SettingsFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'B2BUrl'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 B2BUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.B2BUrl);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgAccrualLimit'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgAccrualLimit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgAccrualLimit);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgApprovalDate'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgApprovalDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgApprovalDate);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgAuthCost'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgAuthCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgAuthCost);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgChartCode'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgChartCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgChartCode);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgEvolveSupp'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgEvolveSupp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgEvolveSupp);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgExactEquipment'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgExactEquipment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgExactEquipment);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgExactPart'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgExactPart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgExactPart);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgFaxPrefix'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgFaxPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgFaxPrefix);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgFreightCode'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgFreightCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgFreightCode);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgFreightLimit'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgFreightLimit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgFreightLimit);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgGraphicalcomms'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgGraphicalcomms { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgGraphicalcomms);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgIamapprovalDate'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgIamapprovalDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgIamapprovalDate);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgId'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgId);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgInvoiceHigh'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgInvoiceHigh { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgInvoiceHigh);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgIssueDate'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgIssueDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgIssueDate);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgMincost'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgMincost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgMincost);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgNoInvoiceDays'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgNoInvoiceDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgNoInvoiceDays);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgNoPricePo'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgNoPricePo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgNoPricePo);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgOrdInvBal'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgOrdInvBal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgOrdInvBal);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgPriceCompare'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgPriceCompare { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgPriceCompare);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgSafetyCodeServicing'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgSafetyCodeServicing { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgSafetyCodeServicing);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgSafetyCodeStores'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgSafetyCodeStores { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgSafetyCodeStores);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgSatPrefix'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgSatPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgSatPrefix);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgTelexPrefix'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgTelexPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgTelexPrefix);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgUpdatedBy'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgUpdatedOn'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgVatcode'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgVatcode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgVatcode);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgVatcode2'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgVatcode2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgVatcode2);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgVatcode3'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgVatcode3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgVatcode3);}}
		/// <summary>Returns a new IEntityField2 object which represents the IEntityField of type 'StgVatdate'.<br/><br/></summary>
		public  static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StgVatdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SettingsFieldIndex.StgVatdate);}}
		#endregion
		#region Custom Code

		#endregion
	}
}
