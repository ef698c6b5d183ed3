namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Asks for a chart template's cost split by budget option and account code.
    /// </summary>
    public class GetChartTemplateCostSplitUpRequest
    {
        public string BudgetOptionId { get; set; }
        public string AccountCode { get; set; }
    }
}
