using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResult</summary>
	[Serializable]
	public class ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultRow()
		{
		}
		
		/// <summary>Property for column Amount</summary>
		public Nullable<Decimal> Amount { get; set; }
		
		/// <summary>Property for column AmountBase</summary>
		public Nullable<Decimal> AmountBase { get; set; }
		
		/// <summary>Property for column AstId</summary>
		public string AstId { get; set; }
		
		/// <summary>Property for column CompanyAddress</summary>
		public string CompanyAddress { get; set; }
		
		/// <summary>Property for column CompanyAuxiliaryCode</summary>
		public string CompanyAuxiliaryCode { get; set; }
		
		/// <summary>Property for column CompanyPostCode</summary>
		public string CompanyPostCode { get; set; }
		
		/// <summary>Property for column CompanyState</summary>
		public string CompanyState { get; set; }
		
		/// <summary>Property for column CompanyTown</summary>
		public string CompanyTown { get; set; }
		
		/// <summary>Property for column CompanyVatTaxNumber</summary>
		public string CompanyVatTaxNumber { get; set; }
		
		/// <summary>Property for column CostCenter</summary>
		public string CostCenter { get; set; }
		
		/// <summary>Property for column CountryDesc</summary>
		public string CountryDesc { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column CurrencyId</summary>
		public string CurrencyId { get; set; }
		
		/// <summary>Property for column DateInvoiceDue</summary>
		public Nullable<DateTime> DateInvoiceDue { get; set; }
		
		/// <summary>Property for column DatePaid</summary>
		public Nullable<DateTime> DatePaid { get; set; }
		
		/// <summary>Property for column DetailsCount</summary>
		public Nullable<Int32> DetailsCount { get; set; }
		
		/// <summary>Property for column DocumentEttId</summary>
		public string DocumentEttId { get; set; }
		
		/// <summary>Property for column DocumentId</summary>
		public string DocumentId { get; set; }
		
		/// <summary>Property for column InhOrigin</summary>
		public string InhOrigin { get; set; }
		
		/// <summary>Property for column InvoiceDate</summary>
		public Nullable<DateTime> InvoiceDate { get; set; }
		
		/// <summary>Property for column InvoiceHeaderId</summary>
		public string InvoiceHeaderId { get; set; }
		
		/// <summary>Property for column InvoiceNumber</summary>
		public string InvoiceNumber { get; set; }
		
		/// <summary>Property for column InvoiceOrderNumber</summary>
		public string InvoiceOrderNumber { get; set; }
		
		/// <summary>Property for column InvoiceStatusCode</summary>
		public Nullable<Int32> InvoiceStatusCode { get; set; }
		
		/// <summary>Property for column InvoiceStatusName</summary>
		public string InvoiceStatusName { get; set; }
		
		/// <summary>Property for column InvoiceText</summary>
		public string InvoiceText { get; set; }
		
		/// <summary>Property for column MatchingInvoiceId</summary>
		public string MatchingInvoiceId { get; set; }
		
		/// <summary>Property for column MaxAccountNumber</summary>
		public string MaxAccountNumber { get; set; }
		
		/// <summary>Property for column MemoExist</summary>
		public Nullable<Boolean> MemoExist { get; set; }
		
		/// <summary>Property for column PayRunNo</summary>
		public string PayRunNo { get; set; }
		
		/// <summary>Property for column PostedDate</summary>
		public Nullable<DateTime> PostedDate { get; set; }
		
		/// <summary>Property for column ProtasInvoiceNumber</summary>
		public string ProtasInvoiceNumber { get; set; }
		
		/// <summary>Property for column RecordedDate</summary>
		public Nullable<DateTime> RecordedDate { get; set; }
		
		/// <summary>Property for column Reference1</summary>
		public string Reference1 { get; set; }
		
		/// <summary>Property for column Reference2</summary>
		public string Reference2 { get; set; }
		
		/// <summary>Property for column Reference3</summary>
		public string Reference3 { get; set; }
		
		/// <summary>Property for column RemittanceAdviceDocumentId</summary>
		public string RemittanceAdviceDocumentId { get; set; }
		
		/// <summary>Property for column SupplierCode</summary>
		public string SupplierCode { get; set; }
		
		/// <summary>Property for column SupplierCreditDays</summary>
		public Nullable<Int32> SupplierCreditDays { get; set; }
		
		/// <summary>Property for column SupplierName</summary>
		public string SupplierName { get; set; }
		
		/// <summary>Property for column SupplierType</summary>
		public string SupplierType { get; set; }
		
		/// <summary>Property for column VesselAux</summary>
		public string VesselAux { get; set; }
		
		/// <summary>Property for column VoucherNumber</summary>
		public string VoucherNumber { get; set; }
		
		/// <summary>Property for column VoucherType</summary>
		public string VoucherType { get; set; }
		
		/// <summary>Property for column VoucherTypeDesc</summary>
		public string VoucherTypeDesc { get; set; }
	}
}
