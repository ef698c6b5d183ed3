namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceCompanyLogoEntity</summary>
	public class InvoiceCompanyLogoFields
	{
		/// <summary>Creates a new InvoiceCompanyLogoFields.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCompanyLogoFieldIndex.CmpId);}}
		/// <summary>Creates a new InvoiceCompanyLogoFields.IlgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IlgId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCompanyLogoFieldIndex.IlgId);}}
		/// <summary>Creates a new InvoiceCompanyLogoFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCompanyLogoFieldIndex.Rowguid);}}
		/// <summary>Creates a new InvoiceCompanyLogoFields.TlpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TlpId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCompanyLogoFieldIndex.TlpId);}}
	}
}
