using System;
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class CompanyVesselBudget
    {
        public DateTime BudgetStartDate { get; set; }
        public decimal YtdAmount { get; set; }
        public DateTime BudgetStartEnd { get; set; }
    }
}
