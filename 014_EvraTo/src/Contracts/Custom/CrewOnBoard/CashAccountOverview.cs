namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// CashAccountOverview
    /// </summary>
    public class CashAccountOverview
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets BalanceCarryForward
        /// </summary>
        public decimal BalanceCarryForward { get; set; }

        /// <summary>
        /// Gets or Sets TotalReceipts
        /// </summary>
        public decimal TotalReceipts { get; set; }

        /// <summary>
        /// Gets or Sets TotalPayments
        /// </summary>
        public decimal TotalPayments { get; set; }

        /// <summary>
        /// Gets or Sets Balance
        /// </summary>
        public decimal Balance { get; set; }

        /// <summary>
        /// Gets or Sets CashReturnedToSpecifyParty
        /// </summary>
        public decimal CashReturnedToSpecifyParty { get; set; }

        /// <summary>
        /// Gets or Sets CommissionOnSlopchest
        /// </summary>
        public decimal CommissionOnSlopchest { get; set; }

        /// <summary>
        /// Gets or Sets CashAdvanceToCrew
        /// </summary>
        public decimal CashAdvanceToCrew { get; set; }

        /// <summary>
        /// Gets or Sets TransferToWelfare
        /// </summary>
        public decimal TransferToWelfare { get; set; }

        /// <summary>
        /// Gets or Sets CashToOffsigners
        /// </summary>
        public decimal CashToOffsigners { get; set; }

        /// <summary>
        /// Gets or Sets CashPurchases
        /// </summary>
        public decimal CashPurchases { get; set; }

        /// <summary>
        /// Gets or Sets SlopchestPurchases
        /// </summary>
        public decimal SlopchestPurchases { get; set; }

        /// <summary>
        /// Gets or Sets WelfarePurchases
        /// </summary>
        public decimal WelfarePurchases { get; set; }

        /// <summary>
        /// Gets or Sets Provisions
        /// </summary>
        public decimal Provisions { get; set; }

        /// <summary>
        /// Gets or Sets Others
        /// </summary>
        public decimal Others { get; set; }
    }
}
