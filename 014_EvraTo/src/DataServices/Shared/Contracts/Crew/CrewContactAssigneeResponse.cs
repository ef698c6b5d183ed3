/*
 * Carries a user's id, display name and site location name for a contact assignee.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewContactAssigneeResponse
    {
        public string UserId { get; set; }
        public string UserDisplayName { get; set; }
        public string SiteLocationName { get; set; }
    }
}
