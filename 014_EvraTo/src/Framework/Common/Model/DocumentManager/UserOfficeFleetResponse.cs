/*
 * One association row for a user, with both the id and the display name for company, fleet and
 * vessel.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class UserOfficeFleetResponse
    {
        public string UserId { get; set; }
        public string CompanyId { get; set; }
        public string FleetId { get; set; }
        public string FleetType { get; set; }
        public string VesselId { get; set; }
        public string CompanyName { get; set; }
        public string FleetName { get; set; }
        public string VesselName { get; set; }
    }
}
