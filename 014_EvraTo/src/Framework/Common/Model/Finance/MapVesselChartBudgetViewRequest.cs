/*
 * Carries one ChartHeaderId for a vessel chart budget view mapping.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MapVesselChartBudgetViewRequest
    {
        public string ChartHeaderId { get; set; }
    }
}
