/*
 * Holds one paid invoice row as plain serializable get/set properties. Unlike the row read by pay
 * run number, it has InvoiceHeaderId but no payee or invoice currency fields.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultRow
    {
        /// <summary>
        /// InvoicePaidDate, InvoiceDate and DatePosted are DateTime? values that nothing orders or
        /// compares, so each may be null on its own. StatusCode is short?, and the three amounts
        /// are decimal? with none derived from another. A DiscountAmount of 5.00 on an
        /// InvoiceAmount of 100.00 leaves InvoiceAmount at 100.00.
        /// </summary>
        public string AccountingCompanyId { get; set; } public string AccountingCompanyName { get; set; } public string AccountNumber { get; set; } public System.Nullable<int> AccountNumberCount { get; set; } public string AstId { get; set; } public System.Nullable<System.DateTime> DatePosted { get; set; } public System.Nullable<decimal> DiscountAmount { get; set; } public string DocumentId { get; set; } public string EnteredBy { get; set; } public System.Nullable<decimal> FunctionalAmount { get; set; } public string FunctionalCurrency { get; set; } public string InhOrigin { get; set; } public System.Nullable<decimal> InvoiceAmount { get; set; } public System.Nullable<System.DateTime> InvoiceDate { get; set; } public string InvoiceHeaderId { get; set; } public string InvoiceNumber { get; set; } public System.Nullable<System.DateTime> InvoicePaidDate { get; set; } public string JournalType { get; set; } public string Orders { get; set; } public string PaymentType { get; set; } public string PayNoteNum { get; set; } public string PayRunNo { get; set; } public string RemittanceAdviceDocumentId { get; set; } public System.Nullable<short> StatusCode { get; set; } public string VoucherNumber { get; set; }
    }
}
