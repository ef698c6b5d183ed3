/*
 * Filters fleets by fleet type and department string ids.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetFleetsByTypeAndDeptRequest
    {
        public string FleetTypeId { get; set; }
        public string DepartmentId { get; set; }
    }
}
