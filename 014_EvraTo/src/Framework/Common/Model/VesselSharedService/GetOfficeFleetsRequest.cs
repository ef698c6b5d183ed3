/*
 * Filters office fleets by name and office, with a nullable active flag.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetOfficeFleetsRequest
    {
        public string FleetName { get; set; }
        public string OfficeId { get; set; }
        public bool? IsActive { get; set; }
    }
}
