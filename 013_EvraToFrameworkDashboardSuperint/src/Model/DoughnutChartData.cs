namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// One slice of the procurement budget doughnut chart (ProcurementBudgetViewModel.DonutData).
    /// </summary>
    public class DoughnutChartData
    {
    }
}
