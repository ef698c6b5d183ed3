/*
 * Paged query for consolidated invoices in posting and payment, by AccountingCompanyId and an
 * InvoiceStatusCodeId string.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PostingAndPaymentInvoicesConsolidatedPagedRequest
    {
        public PagedRequest   PagedRequest { get; set; }
        public string AccountingCompanyId { get; set; }
        public string InvoiceStatusCodeId { get; set; }
        /// <summary>
        /// Three-state: null is distinct from false.
        /// </summary>
        public bool? isFuturePostedVouchers { get; set; }

    }
}
