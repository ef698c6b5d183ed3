/*
 * Filters technical fleets by name and office, with a nullable IsActive flag that may be left
 * null.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetTechnicalFleetListRequest
    {
        public string FleetName { get; set; }
        public string OfficeId { get; set; }
        public bool? IsActive { get; set; }
    }
}
