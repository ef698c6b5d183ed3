/*
 * Carries a bid request id and a budget option id for an options lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetOptionsByBidRequest
    {
        public string BidRequestId { get; set; }

        public string BudgetOptionId { get; set; }
    }
}
