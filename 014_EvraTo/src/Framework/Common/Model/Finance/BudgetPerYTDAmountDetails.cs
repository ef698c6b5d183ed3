/*
 * Pairs an AccId with its decimal YtdAmount, which is zero when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BudgetPerYTDAmountDetails
    {
        public string AccId { get; set; }
        public decimal YtdAmount { get; set; }
    }
}
