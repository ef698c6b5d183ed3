/*
 * Holds one vessel budget's dates, allocated amount, actual spend, accruals, year-to-date amount
 * and status. All amounts are plain decimals that read 0 when unset.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class CompanyVesselBudget
    {
        public DateTime BudgetStartDate { get; set; }
        public decimal YtdAmount { get; set; }
        public DateTime BudgetStartEnd { get; set; }
        public decimal BudgetAmountAllocated { get; set; }
        public decimal BudgetActualSpend { get; set; }
        public decimal TotalAccruals { get; set; }
        public string BudgetStatus { get; set; }
        public string BudgetDetailId { get; set; }
    }
}
