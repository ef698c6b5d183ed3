namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    /// <summary>
    /// Named in the technical manager dashboard's namespace, as its callers name it; built here, in the lower project, because VesselDashboardKpiDetail holds it.
    /// </summary>
    public class VesselDashboardMappingDetail
    {
        public string VesId { get; set; }
        public string AlkId_ExcludeFromDashboard { get; set; }
        public string VdmId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
