/*
 * Holds the same two members as PurchLedgerInvSearchPagedRequest: a purchase ledger invoice search
 * and its PagedRequest.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PurchaseLedgerInvoiceSearchRequestPaged
    {
        public PurchaseLedgerInvoiceSearchRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
