namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VesselDashboardMappingDetail
    {
        public string VesId { get; set; }
        public string AlkId_ExcludeFromDashboard { get; set; }
        public string VdmId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
