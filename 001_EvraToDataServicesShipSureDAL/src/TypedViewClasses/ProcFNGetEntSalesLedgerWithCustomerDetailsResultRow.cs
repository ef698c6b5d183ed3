using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetEntSalesLedgerWithCustomerDetailsResult</summary>
	[Serializable]
	public class ProcFNGetEntSalesLedgerWithCustomerDetailsResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetEntSalesLedgerWithCustomerDetailsResultRow()
		{
		}
		
		/// <summary>Property for column AbsDesc</summary>
		public string AbsDesc { get; set; }
		
		/// <summary>Property for column AgentAccount</summary>
		public string AgentAccount { get; set; }
		
		/// <summary>Property for column ApCoyId</summary>
		public string ApCoyId { get; set; }
		
		/// <summary>Property for column ApCustStatus</summary>
		public string ApCustStatus { get; set; }
		
		/// <summary>Property for column ApCustStatusCode</summary>
		public Nullable<Int32> ApCustStatusCode { get; set; }
		
		/// <summary>Property for column ApVoucherId</summary>
		public string ApVoucherId { get; set; }
		
		/// <summary>Property for column ArCoyId</summary>
		public string ArCoyId { get; set; }
		
		/// <summary>Property for column ArCurrencyId</summary>
		public string ArCurrencyId { get; set; }
		
		/// <summary>Property for column ArCustVoucherNo</summary>
		public string ArCustVoucherNo { get; set; }
		
		/// <summary>Property for column ArDetailsCount</summary>
		public Nullable<Int32> ArDetailsCount { get; set; }
		
		/// <summary>Property for column ArDocumentId</summary>
		public string ArDocumentId { get; set; }
		
		/// <summary>Property for column ArFunctionalAmt</summary>
		public Nullable<Decimal> ArFunctionalAmt { get; set; }
		
		/// <summary>Property for column ArInhAptype</summary>
		public string ArInhAptype { get; set; }
		
		/// <summary>Property for column ArInhId</summary>
		public string ArInhId { get; set; }
		
		/// <summary>Property for column ArInhJournalType</summary>
		public string ArInhJournalType { get; set; }
		
		/// <summary>Property for column ArInhOrder</summary>
		public string ArInhOrder { get; set; }
		
		/// <summary>Property for column ArInhOutstandingAmt</summary>
		public Nullable<Decimal> ArInhOutstandingAmt { get; set; }
		
		/// <summary>Property for column ArInhOutstandingFuncAmt</summary>
		public Nullable<Decimal> ArInhOutstandingFuncAmt { get; set; }
		
		/// <summary>Property for column ArInhPaidAmt</summary>
		public Nullable<Decimal> ArInhPaidAmt { get; set; }
		
		/// <summary>Property for column ArInhPaidFuncAmt</summary>
		public Nullable<Decimal> ArInhPaidFuncAmt { get; set; }
		
		/// <summary>Property for column ArInvDateSup</summary>
		public Nullable<DateTime> ArInvDateSup { get; set; }
		
		/// <summary>Property for column ArInvoiceAmt</summary>
		public Nullable<Decimal> ArInvoiceAmt { get; set; }
		
		/// <summary>Property for column ArInvoiceDate</summary>
		public Nullable<DateTime> ArInvoiceDate { get; set; }
		
		/// <summary>Property for column ArInvoiceDesc</summary>
		public string ArInvoiceDesc { get; set; }
		
		/// <summary>Property for column ArInvoiceNumber</summary>
		public string ArInvoiceNumber { get; set; }
		
		/// <summary>Property for column ArMaxAccountNumber</summary>
		public string ArMaxAccountNumber { get; set; }
		
		/// <summary>Property for column ArPaidDate</summary>
		public Nullable<DateTime> ArPaidDate { get; set; }
		
		/// <summary>Property for column ArPayRunNo</summary>
		public string ArPayRunNo { get; set; }
		
		/// <summary>Property for column ArPostDate</summary>
		public Nullable<DateTime> ArPostDate { get; set; }
		
		/// <summary>Property for column ArStatus</summary>
		public string ArStatus { get; set; }
		
		/// <summary>Property for column ArStatusCode</summary>
		public Nullable<Int32> ArStatusCode { get; set; }
		
		/// <summary>Property for column CostCenter</summary>
		public string CostCenter { get; set; }
		
		/// <summary>Property for column CustCmpAddress</summary>
		public string CustCmpAddress { get; set; }
		
		/// <summary>Property for column CustCmpAuxiliaryCode</summary>
		public string CustCmpAuxiliaryCode { get; set; }
		
		/// <summary>Property for column CustCmpCountryDesc</summary>
		public string CustCmpCountryDesc { get; set; }
		
		/// <summary>Property for column CustCmpPostCode</summary>
		public string CustCmpPostCode { get; set; }
		
		/// <summary>Property for column CustCmpState</summary>
		public string CustCmpState { get; set; }
		
		/// <summary>Property for column CustCmpTown</summary>
		public string CustCmpTown { get; set; }
		
		/// <summary>Property for column CustCmpVatTaxNumber</summary>
		public string CustCmpVatTaxNumber { get; set; }
		
		/// <summary>Property for column CustomerCoyId</summary>
		public string CustomerCoyId { get; set; }
		
		/// <summary>Property for column CustomerId</summary>
		public string CustomerId { get; set; }
		
		/// <summary>Property for column CustomerName</summary>
		public string CustomerName { get; set; }

		/// <summary>Property for column DocumentEttId</summary>
		public string DocumentEttId { get; set; }
		
		/// <summary>Property for column GroupEffectiveClientCompany</summary>
		public string GroupEffectiveClientCompany { get; set; }
		
		/// <summary>Property for column InvoicePromisedDate</summary>
		public Nullable<DateTime> InvoicePromisedDate { get; set; }
		
		/// <summary>Property for column MemoExist</summary>
		public Nullable<Boolean> MemoExist { get; set; }
		
		/// <summary>Property for column MgmtOffice</summary>
		public string MgmtOffice { get; set; }
		
		/// <summary>Property for column OwnerComp</summary>
		public string OwnerComp { get; set; }
		
		/// <summary>Property for column Reference1</summary>
		public string Reference1 { get; set; }
		
		/// <summary>Property for column Reference2</summary>
		public string Reference2 { get; set; }
		
		/// <summary>Property for column Reference3</summary>
		public string Reference3 { get; set; }

		/// <summary>Property for column SgrDescr</summary>
		public string SgrDescr { get; set; }
		
		/// <summary>Property for column TotalCount</summary>
		public Nullable<Int32> TotalCount { get; set; }
		
		/// <summary>Property for column TravelDate</summary>
		public Nullable<DateTime> TravelDate { get; set; }
		
		/// <summary>Property for column VtyDesc</summary>
		public string VtyDesc { get; set; }
	}
}
