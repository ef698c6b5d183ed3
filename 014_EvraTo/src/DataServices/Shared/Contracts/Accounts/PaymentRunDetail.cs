/*
 * Describes one paid invoice line of a payment run: company, voucher, order, account, posting
 * date, payee, and the ids of its documents and invoice header.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The payment run detail returned by GetPaidInvoicesByPayeePaged.
    /// </summary>
    public class PaymentRunDetail
    {
        /// <summary>
        /// A plain int, so it reads zero rather than null when no count is given.
        /// </summary>
        public int AccountNumberCount { get; set; }
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
        public string Order { get; set; }
        public string RemittanceAdviceDocumentId { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// Nullable, so a row without a posting date can still be carried.
        /// </summary>
        public DateTime? DatePosted { get; set; }
        public string PayeeName { get; set; }
        public string AstId { get; set; }
        public string InhOrigin { get; set; }
        public string DocumentId { get; set; }
        public string FinanceDocumentEttId { get; set; }
        public string FunctionalCurrency { get; set; }
        public string InvoiceHeaderId { get; set; }
    }
}
