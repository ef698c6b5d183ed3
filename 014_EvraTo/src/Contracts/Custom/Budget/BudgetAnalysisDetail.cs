/*
 * Pairs a chart header with nullable budget, actual and two further amounts, so a missing figure
 * stays null rather than zero; ReportHeaderDate is not nullable and reads DateTime.MinValue when
 * unset.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetAnalysisDetail
    {
        public decimal? BudgetAmount { get; set; }
        public decimal? ActualAmount { get; set; }
        public decimal? BCGAmount { get; set; }
        public decimal? AldaVanAmount { get; set; }
        public string ChartHeaderId { get; set; }
        public string ChartHeaderDescription { get; set; }
        /// <summary>
        /// One string serves as either a budget id or a vessel id; the field itself does not say
        /// which.
        /// </summary>
        public string BudgetOrVesselId { get; set; }
        public string BGH_Id { get; set; }
        public string COY_Id { get; set; }
        public System.DateTime ReportHeaderDate { get; set; }
    }
}
