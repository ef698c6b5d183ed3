/*
 * Bundles a sales ledger invoice search with its PagedRequest; the class creates neither, so both
 * are null until assigned.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesLedgerInvPagedRequest
    {
        #region Properties

        public SalesLedgerInvoiceSearchRequest SalesLedgerInvSearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }

        #endregion
    }
}
