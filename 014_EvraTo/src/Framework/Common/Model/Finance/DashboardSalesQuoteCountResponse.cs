/*
 * An int count and a decimal amount, both zero when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DashboardSalesQuoteCountResponse
    {
        public int Count { get; set; }
        public decimal AmountUSD { get; set; }
    }
}
