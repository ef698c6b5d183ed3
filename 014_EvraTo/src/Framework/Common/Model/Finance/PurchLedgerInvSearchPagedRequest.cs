/*
 * Bundles a purchase ledger invoice search with its PagedRequest in one object; both properties
 * stay null until assigned.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PurchLedgerInvSearchPagedRequest
    {
        #region Properties

        public PurchaseLedgerInvoiceSearchRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }

        #endregion
    }
}
