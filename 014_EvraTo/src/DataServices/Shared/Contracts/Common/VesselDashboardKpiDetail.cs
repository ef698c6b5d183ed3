namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VesselDashboardKpiDetail
    {
        public string ActiveVessels { get; set; }
        public string DashboardMappingDetails { get; set; }
    }
}
