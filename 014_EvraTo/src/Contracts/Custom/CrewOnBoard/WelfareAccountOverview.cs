/*
 * Four decimal welfare account totals. Balance is set directly and is not computed from the other
 * three.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class WelfareAccountOverview
    {
        public decimal BalanceCarryForward { get; set; }
        public decimal TotalReceipts { get; set; }
        public decimal TotalPayments { get; set; }
        public decimal Balance { get; set; }
    }
}
