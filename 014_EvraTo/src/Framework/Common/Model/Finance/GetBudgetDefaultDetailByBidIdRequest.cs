/*
 * Carries a bid request id and a nullable year, which stays null when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetDefaultDetailByBidIdRequest
    {
        public string BidRequestId { get; set; }
        public int? Year { get; set; }
    }
}
