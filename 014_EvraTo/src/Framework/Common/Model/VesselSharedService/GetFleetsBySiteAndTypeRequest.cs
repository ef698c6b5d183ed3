/*
 * Filters fleets by site, fleet type and department, all passed as string ids.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetFleetsBySiteAndTypeRequest
    {
        public string SiteId { get; set; }
        public string FleetTypeId { get; set; }
        public string DepartmentId { get; set; }
    }
}
