/*
 * Wraps an invoice search and an optional future-posted flag; the using alias makes
 * InvoiceSearchRequest mean the Finance model type.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;

    public class GetCrewAccountsPayableInvoicePagedRequest
    {
        public InvoiceSearchRequest SearchRequest { get; set; }
        public bool? IsFuturePostedVouchers { get; set; }
    }
}
