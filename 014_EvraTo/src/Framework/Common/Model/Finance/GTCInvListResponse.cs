/*
 * Describes one GTC invoice row: company and supplier ids, ATC code, invoice and functional
 * amounts and currencies, payment run and dates, status and selection flags.
 */
using System;
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GTCInvListResponse
    {
        public string InhId { get; set; }
        public string CoyId { get; set; }
        public string CmpId { get; set; }
        public string CompanyName { get; set; }
        public string ATCId { get; set; }
        public string ATCCode { get; set; }
        public decimal? NetValue { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string VoucherNumber { get; set; }
        /// <summary>
        /// InvoiceAmount is nullable, but FunctionalAmount is a plain decimal that reads 0 when
        /// absent.
        /// </summary>
        public decimal? InvoiceAmount { get; set; }
        public decimal FunctionalAmount { get; set; }
        /// <summary>
        /// Non-nullable, so a row never selected for payment shows DateTime.MinValue, while
        /// PaymentDate below can be null.
        /// </summary>
        public DateTime SelectedForPaymentDate { get; set; }
        public string InvoiceCurrency { get; set; }
        public string FunctionalCurrency { get; set; }
        public string PayRunNo { get; set; }
        public string PaymentType { get; set; }
        public string BankPaymentType { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string Status { get; set; }
        public string PayRef { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// TaxStatus is a nullable bool and TaxStatusGenOrPen a separate string.
        /// </summary>
        public bool? TaxStatus { get; set; }
        public string TaxStatusGenOrPen { get; set; }
        /// <summary>
        /// Spelled IsSuplierSelected and IsCreditNot as declared; both are plain bools that default
        /// to false.
        /// </summary>
        public bool IsSuplierSelected { get; set; }
        public bool IsCreditNot { get; set; }
    }
}
