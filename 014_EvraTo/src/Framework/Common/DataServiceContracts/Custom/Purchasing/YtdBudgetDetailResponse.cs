/*
 * Pairs a budget id with its budget year.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class YtdBudgetDetailResponse
    {
        public string BudId { get; set; }
        public int BudgetYear { get; set; }
    }
}
