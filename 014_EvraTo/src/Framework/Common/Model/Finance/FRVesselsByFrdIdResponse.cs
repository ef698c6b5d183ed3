/*
 * Lists one vessel for an FrdId with its company, vessel name and two chart names.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FRVesselsByFrdIdResponse
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public string ChartName { get; set; }
        public string ClientChartName { get; set; }
    }
}
