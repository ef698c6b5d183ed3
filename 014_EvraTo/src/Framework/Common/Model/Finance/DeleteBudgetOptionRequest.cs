/*
 * Carries a budget option id and a bid request id, both as plain strings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteBudgetOptionRequest
    {
        public string BudgetOptionId { get; set; }
        public string BidRequestId { get; set; }
    }
    
}
