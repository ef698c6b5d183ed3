/*
 * Filters a user's fleets by name, with a nullable IsActive flag.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetUserFleetsRequest
    {
        public string FleetName { get; set; }

        public string UserId { get; set; }

        public bool? IsActive { get; set; }
    }
}
