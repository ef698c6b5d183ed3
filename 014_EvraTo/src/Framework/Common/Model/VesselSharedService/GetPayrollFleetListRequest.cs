/*
 * Filters payroll fleets by name and office; IsActive is nullable, so it may be left unset.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetPayrollFleetListRequest
    {
        public string FleetName { get; set; }
        public string OfficeId { get; set; }
        public bool? IsActive { get; set; }
    }
}
