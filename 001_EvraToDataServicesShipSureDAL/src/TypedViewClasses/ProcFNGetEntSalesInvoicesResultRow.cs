using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetEntSalesInvoicesResult</summary>
	[Serializable]
	public class ProcFNGetEntSalesInvoicesResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetEntSalesInvoicesResultRow()
		{
		}
		
		/// <summary>Property for column Amount</summary>
		public Nullable<Decimal> Amount { get; set; }
		
		/// <summary>Property for column AmountInUsd</summary>
		public Nullable<Decimal> AmountInUsd { get; set; }
		
		/// <summary>Property for column ArinvoiceHeaderId</summary>
		public string ArinvoiceHeaderId { get; set; }
		
		/// <summary>Property for column ArstatusCode</summary>
		public string ArstatusCode { get; set; }
		
		/// <summary>Property for column ArstatusDesc</summary>
		public string ArstatusDesc { get; set; }
		
		/// <summary>Property for column Attribute</summary>
		public Int32 Attribute { get; set; }
		
		/// <summary>Property for column BankId</summary>
		public string BankId { get; set; }
		
		/// <summary>Property for column ClientCompanyName</summary>
		public string ClientCompanyName { get; set; }
		
		/// <summary>Property for column ClientCoy</summary>
		public string ClientCoy { get; set; }
		
		/// <summary>Property for column CurrencyId</summary>
		public string CurrencyId { get; set; }
		
		/// <summary>Property for column CustomerEffectiveClient</summary>
		public string CustomerEffectiveClient { get; set; }
		
		/// <summary>Property for column CustomerEmail</summary>
		public string CustomerEmail { get; set; }
		
		/// <summary>Property for column DepartmentDesc</summary>
		public string DepartmentDesc { get; set; }
		
		/// <summary>Property for column DepartmentId</summary>
		public string DepartmentId { get; set; }
		
		/// <summary>Property for column DestinationCmpId</summary>
		public string DestinationCmpId { get; set; }
		
		/// <summary>Property for column DestinationCompanyName</summary>
		public string DestinationCompanyName { get; set; }

		/// <summary>Property for column DestinationCoyId</summary>
		public string DestinationCoyId { get; set; }
		
		/// <summary>Property for column DocumentCount</summary>
		public Int32 DocumentCount { get; set; }
		
		/// <summary>Property for column DocumentEttId</summary>
		public string DocumentEttId { get; set; }
		
		/// <summary>Property for column DueDate</summary>
		public Nullable<DateTime> DueDate { get; set; }
		
		/// <summary>Property for column InvoiceDate</summary>
		public Nullable<DateTime> InvoiceDate { get; set; }
		
		/// <summary>Property for column InvoiceDocId</summary>
		public string InvoiceDocId { get; set; }
		
		/// <summary>Property for column InvoiceId</summary>
		public string InvoiceId { get; set; }
		
		/// <summary>Property for column InvoiceNotes</summary>
		public string InvoiceNotes { get; set; }
		
		/// <summary>Property for column InvoiceNumber</summary>
		public string InvoiceNumber { get; set; }
		
		/// <summary>Property for column IsAccountingCompanyApvalid</summary>
		public Nullable<Boolean> IsAccountingCompanyApvalid { get; set; }
		
		/// <summary>Property for column IsCreateAp</summary>
		public Boolean IsCreateAp { get; set; }
		
		/// <summary>Property for column IsHobinv</summary>
		public Boolean IsHobinv { get; set; }
		
		/// <summary>Property for column IsMultiPartInvoice</summary>
		public Boolean IsMultiPartInvoice { get; set; }
		
		/// <summary>Property for column IssuedDate</summary>
		public Nullable<DateTime> IssuedDate { get; set; }
		
		/// <summary>Property for column MemoExists</summary>
		public Boolean MemoExists { get; set; }
		
		/// <summary>Property for column MgmtTypeDesc</summary>
		public string MgmtTypeDesc { get; set; }
		
		/// <summary>Property for column OwnerName</summary>
		public string OwnerName { get; set; }
		
		/// <summary>Property for column PaymentTerm</summary>
		public Int32 PaymentTerm { get; set; }
		
		/// <summary>Property for column Ponumber</summary>
		public string Ponumber { get; set; }
		
		/// <summary>Property for column ProjectId</summary>
		public string ProjectId { get; set; }
		
		/// <summary>Property for column ProjectName</summary>
		public string ProjectName { get; set; }
		
		/// <summary>Property for column ReasonForRejection</summary>
		public string ReasonForRejection { get; set; }
		
		/// <summary>Property for column ResponsibleOffice</summary>
		public string ResponsibleOffice { get; set; }
		
		/// <summary>Property for column SalesOrderNo</summary>
		public string SalesOrderNo { get; set; }
		
		/// <summary>Property for column ServicePeriodEndDate</summary>
		public Nullable<DateTime> ServicePeriodEndDate { get; set; }
		
		/// <summary>Property for column ServicePeriodStartDate</summary>
		public Nullable<DateTime> ServicePeriodStartDate { get; set; }
		
		/// <summary>Property for column SourceCmpId</summary>
		public string SourceCmpId { get; set; }
		
		/// <summary>Property for column TaxCode</summary>
		public string TaxCode { get; set; }
		
		/// <summary>Property for column TaxPoint</summary>
		public Nullable<DateTime> TaxPoint { get; set; }
		
		/// <summary>Property for column TemplateId</summary>
		public string TemplateId { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
		
		/// <summary>Property for column VoucherNo</summary>
		public string VoucherNo { get; set; }
	}
}
