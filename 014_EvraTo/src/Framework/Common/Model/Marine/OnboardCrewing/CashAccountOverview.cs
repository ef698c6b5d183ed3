namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Period totals for a vessel cash account. The fields are non-nullable, so any missing figure
    /// reads as 0.
    /// </summary>
    public class CashAccountOverview
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Balance Carry Foward
        /// </summary>
        public decimal BalanceCarryForward { get; set; }

        /// <summary>
        /// Total Receipts
        /// </summary>
        public decimal TotalReceipts { get; set; }

        /// <summary>
        /// Total Payments
        /// </summary>
        public decimal TotalPayments { get; set; }

        /// <summary>
        /// Balance
        /// </summary>
        public decimal Balance { get; set; }

        /// <summary>
        /// Cash Returned to Specify party
        /// </summary>
        public decimal CashReturnedToSpecifyParty { get; set; }

        /// <summary>
        /// Commission on slopchest
        /// </summary>
        public decimal CommissionOnSlopchest { get; set; }

        /// <summary>
        /// Cash Advance to crew
        /// </summary>
        public decimal CashAdvanceToCrew { get; set; }

        /// <summary>
        /// Transfer to welfare
        /// </summary>
        public decimal TransferToWelfare { get; set; }

        /// <summary>
        /// Cash to offsigners
        /// </summary>
        public decimal CashToOffsigners { get; set; }

        /// <summary>
        /// Cash purchases
        /// </summary>
        public decimal CashPurchases { get; set; }

        /// <summary>
        /// Slopchest Purchases
        /// </summary>
        public decimal SlopchestPurchases { get; set; }

        /// <summary>
        /// Welfare purchases
        /// </summary>
        public decimal WelfarePurchases { get; set; }

        /// <summary>
        /// Provisions
        /// </summary>
        public decimal Provisions { get; set; }

        /// <summary>
        /// Others
        /// </summary>
        public decimal Others { get; set; }
    }
}
