namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Share financial summary
    /// </summary>
    public class CrewBudgetActualAccountSummary
    {
        /// <summary>
        /// Gets or sets total budgeted amount
        /// </summary>
        public double? TotalBudgetCost { get; set; }

        /// <summary>
        /// Gets or sets total actual amount
        /// </summary>
        public double? TotalActualCost { get; set; }

        /// <summary>
        /// Gets or sets sum of accounting type (Crew, Cash Advance, Fine, Incentive, Port cash, Travel, Resignation, Cash Report, Mob, Medical, Reimbursements)
        /// </summary>
        public string SummaryAccountType { get; set; }
    }
}
