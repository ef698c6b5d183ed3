/*
 * Requests one page of detail lines for a company, narrowed by the customer's coy and comp ids.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RNRAndHOBDetailsPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
        public string CoyId { get; set; }
        public string CustomerCoyId { get; set; }
        public string CustomerCompId { get; set; }
    }
}
