/*
 * Carries a CmhAccId and a CmhId to find the clients that use a master chart.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetMasterChartUsedByClientsRequest
    {
        public string CmhAccId { get; set; }
        public string CmhId { get; set; }
    }
}
