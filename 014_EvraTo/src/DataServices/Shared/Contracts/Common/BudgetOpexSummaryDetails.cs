namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class BudgetOpexSummaryDetails
    {
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        public string TotalActualOpeartingCostUSD { get; set; }
        public string TotalActualOtherCostUSD { get; set; }
        public string TotalActualSundryCostUSD { get; set; }
        public string TotalBudgetOperatingCostUSD { get; set; }
        public string TotalBudgetOtherCostUSD { get; set; }
        public string TotalBudgetSundryCostUSD { get; set; }
        public string TotalBudgetOperatingCost { get; set; }
        public string TotalBudgetOtherCost { get; set; }
        public string TotalBudgetSundryCost { get; set; }
        public string TotalActualOpeartingCost { get; set; }
        public string TotalActualOtherCost { get; set; }
        public string TotalActualSundryCost { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
    }
}
