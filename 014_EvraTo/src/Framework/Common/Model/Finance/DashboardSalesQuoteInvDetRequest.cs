/*
 * Like DashboardSalesQuoteDetailsRequest, but filters on a nullable SalesInvoiceStatus and has no
 * paging.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DashboardSalesQuoteInvDetRequest
    {
        public string CoyId { get; set; }
        public SalesInvoiceStatus? StatusId { get; set; }
        public bool IsShowAll { get; set; }
        public string UserId { get; set; }
    }
}
