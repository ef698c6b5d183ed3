using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Wraps the invoice filter with paging and two optional scopes.
    /// </summary>
    public class GetAccountsPayableInvoicePagedRequest
    {
        public InvoiceSearchRequest Search { get; set; }
        public PagedRequest PagedRequest { get; set; }

        /// <summary>
        /// Both flags are nullable, so null leaves that scope unfiltered, while false restricts it.
        /// </summary>
        public bool? IsFuturePostedVouchers { get; set; }
        public bool? IsInterCompany { get; set; }
    }

    /// <summary>
    /// Filter for payable invoices of one company by status code.
    /// </summary>
    public class InvoiceSearchRequest
    {
        public string InputId { get; set; }
        public int? MenuItem { get; set; }
        public string PayMethod { get; set; }
        public string InvoiceStatusCodeId { get; set; }
        //(The invoice is fetched for the company. The company can be Billing company or Source company based on the intercompany billing)
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// For Accrual Wise Accounts for cash balance
        /// </summary>
        public bool IsFetchAccounts { get; set; }
        /// <summary>
        /// The comparator statuses to list; null lists every status.
        /// </summary>
        public List<InvoiceComparatorStatus> ComparatorStatus { get; set; }
        public string VesselId { get; set; }
        public string OfficeIdentifier { get; set; }
        public UserMenuItemType UserMenuItemType { get; set; }
    }
}
