/*
 * Wraps an invoice lookup request with a paid-fetch flag.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.Contracts.Custom.Accounts;

    public class SearchVesARInvoicesPagedRequest
    {
        public InvoiceLookupRequest LookupRequest { get; set; }

        public bool IsFetchForPaid { get; set; }
    }
}
