/*
 * Pairs a SalesInvoiceRequest with its PagedRequest in one object; both start null.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoiceDetailPagedRequest
    {
        #region Properties

        public PagedRequest PagedRequest { get; set; }

        public SalesInvoiceRequest Request { get; set; }

        #endregion
    }
}
