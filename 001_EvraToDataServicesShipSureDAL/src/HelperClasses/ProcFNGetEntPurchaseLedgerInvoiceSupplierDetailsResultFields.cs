using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultEntity</summary>
	public class ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFields
	{
		/// <summary>Creates a new ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFields instance</summary>
		public ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFields()
		{
		}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CoyId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CoyId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'Amount'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Amount);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'AmountBase'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AmountBase { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.AmountBase);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CurrencyId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CurrencyId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CurrencyId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'DocumentId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DocumentId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'DatePaid'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DatePaid { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DatePaid);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceNumber'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceNumber);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceText'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceText { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceText);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceDate'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceDate);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'PostedDate'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 PostedDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.PostedDate);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'PayRunNo'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 PayRunNo { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.PayRunNo);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'DateInvoiceDue'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DateInvoiceDue { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DateInvoiceDue);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'RecordedDate'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 RecordedDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.RecordedDate);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'VoucherNumber'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VoucherNumber);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceStatusName'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceStatusName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceStatusName);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceStatusCode'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceStatusCode { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceStatusCode);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'SupplierName'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 SupplierName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierName);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'SupplierCode'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 SupplierCode { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierCode);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'VoucherType'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 VoucherType { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VoucherType);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'VoucherTypeDesc'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 VoucherTypeDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VoucherTypeDesc);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceHeaderId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceHeaderId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceHeaderId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'SupplierCreditDays'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 SupplierCreditDays { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierCreditDays);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'RemittanceAdviceDocumentId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 RemittanceAdviceDocumentId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.RemittanceAdviceDocumentId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InvoiceOrderNumber'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InvoiceOrderNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceOrderNumber);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'AstId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 AstId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.AstId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'InhOrigin'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 InhOrigin { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InhOrigin);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CompanyAddress'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CompanyAddress { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyAddress);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CompanyTown'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CompanyTown { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyTown);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CompanyState'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CompanyState { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyState);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CompanyPostCode'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CompanyPostCode { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyPostCode);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CountryDesc'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CountryDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CountryDesc);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CompanyVatTaxNumber'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CompanyVatTaxNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyVatTaxNumber);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CompanyAuxiliaryCode'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CompanyAuxiliaryCode { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyAuxiliaryCode);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'MatchingInvoiceId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 MatchingInvoiceId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.MatchingInvoiceId);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'MaxAccountNumber'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 MaxAccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.MaxAccountNumber);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'DetailsCount'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DetailsCount { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DetailsCount);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'SupplierType'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 SupplierType { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierType);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'MemoExist'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 MemoExist { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.MemoExist);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'ProtasInvoiceNumber'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 ProtasInvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.ProtasInvoiceNumber);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'Reference1'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Reference1 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Reference1);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'Reference2'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Reference2 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Reference2);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'Reference3'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 Reference3 { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Reference3);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'CostCenter'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 CostCenter { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CostCenter);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'VesselAux'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 VesselAux { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VesselAux);}}

		/// <summary>Gets an IEntityField2 instance which represents the entityfield object with the name 'DocumentEttId'.<br/><br/></summary>
		/// <returns>IEntityField2 instance</returns>
		public static EntityField2 DocumentEttId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DocumentEttId);}}

	}
}
