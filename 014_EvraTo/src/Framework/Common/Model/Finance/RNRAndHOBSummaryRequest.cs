/*
 * Requests one page of summary rows for a company, narrowed by the customer's CmpId and CoyId.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RNRAndHOBSummaryRequest
    {
        public PagedRequest PagedRequest { get; set; }
        public string CoyId { get; set; }
        public string CustomerCmpId { get; set; }
        public string CustomerCoyId { get; set; }
    }
}
