/*
 * Nine decimal totals for a slopchest account, all non-nullable so unset figures read as 0. The
 * class does not compute Balance from the others.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class SlopchestAccountOverview
    {
        public decimal BalanceCarryForward { get; set; }
        public decimal TotalReceipts { get; set; }
        public decimal TotalPayments { get; set; }
        public decimal Balance { get; set; }
        public decimal CommissionOnSlopchest { get; set; }
        public decimal SoldToCrew { get; set; }
        public decimal OnChartererAccount { get; set; }
        public decimal OnOwnerAccount { get; set; }
        public decimal TransferTogalley { get; set; }
    }
}
