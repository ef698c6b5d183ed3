using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Deferred invoices of one accounting company, paged.
    /// </summary>
    public class GetDeferredInvoicePagedRequest
    {
        public string AccountingCompanyId { get; set; }

        public PagedRequest PagedRequest { get; set; }
        /// <summary>
        /// For Accrual Wise Accounts for cash balance
        /// </summary>
        public bool IsFetchAccounts { get; set; }
    }
}
