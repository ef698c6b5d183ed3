/*
 * Holds one paid invoice row as plain serializable get/set properties, with invoice, functional
 * and discount amounts, payee, pay run and voucher fields side by side.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultRow
    {
        /// <summary>
        /// StatusCode is short?, so it holds -32,768 to 32,767 or null. Assigning a larger int
        /// needs an explicit cast, which wraps in an unchecked context: 40,000 becomes -25,536.
        /// InvoiceAmount, FunctionalAmount and DiscountAmount are separate decimal? values, with
        /// InvoiceCurrency and FunctionalCurrency as strings, and no conversion or check links
        /// them. PayeeType and AccountNumberCount are int?.
        /// </summary>
        public string AccountingCompanyId { get; set; } public string AccountingCompanyName { get; set; } public string AccountNumber { get; set; } public System.Nullable<int> AccountNumberCount { get; set; } public string AstId { get; set; } public System.Nullable<System.DateTime> DatePosted { get; set; } public System.Nullable<decimal> DiscountAmount { get; set; } public string DocumentId { get; set; } public string EnteredBy { get; set; } public System.Nullable<decimal> FunctionalAmount { get; set; } public string FunctionalCurrency { get; set; } public string InhOrigin { get; set; } public System.Nullable<decimal> InvoiceAmount { get; set; } public string InvoiceCurrency { get; set; } public System.Nullable<System.DateTime> InvoiceDate { get; set; } public string InvoiceNumber { get; set; } public System.Nullable<System.DateTime> InvoicePaidDate { get; set; } public string JournalType { get; set; } public string Orders { get; set; } public string PaidFromAccountDesc { get; set; } public string PaidFromAccountId { get; set; } public string PayeeId { get; set; } public string PayeeName { get; set; } public System.Nullable<int> PayeeType { get; set; } public string PaymentType { get; set; } public string PayNoteNum { get; set; } public string PayRunNo { get; set; } public string RemittanceAdviceDocumentId { get; set; } public System.Nullable<short> StatusCode { get; set; } public string VoucherNumber { get; set; }
    }
}
