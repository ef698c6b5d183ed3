/*
 * Request needing a crew id, with the service id and lineup id marked as optional.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewCloudDocumentDetailForLineupRequest
    {
        public string CrewId { get; set; }
        public string? ServiceId { get; set; }
        public string? LineupId { get; set; }
    }
}
