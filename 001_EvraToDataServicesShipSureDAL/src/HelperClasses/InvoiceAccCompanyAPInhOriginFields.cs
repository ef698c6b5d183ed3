namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceAccCompanyAPInhOriginEntity</summary>
	public class InvoiceAccCompanyAPInhOriginFields
	{
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.Attribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.Attribute);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.CoyId);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.DefaultTaxAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultTaxAccount
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.DefaultTaxAccount);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.DepId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.DepId);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.InhOrigin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrigin
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.InhOrigin);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.IsDefHideReference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefHideReference
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.IsDefHideReference);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.ItlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItlId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.ItlId);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.Rowguid);}}
		/// <summary>Creates a new InvoiceAccCompanyAPInhOriginFields.TaxId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAccCompanyAPInhOriginFieldIndex.TaxId);}}
	}
}
