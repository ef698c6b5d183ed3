/*
 * Filter and paging request for dashboard sales quote rows: company, a nullable
 * EntitySalesOrderStatus, a show-all flag, the user and a PagedRequest.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DashboardSalesQuoteDetailsRequest
    {
        public string CoyId { get; set; }
        public EntitySalesOrderStatus? StatusId { get; set; }
        public bool IsShowAll { get; set; }
        public string UserId { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
