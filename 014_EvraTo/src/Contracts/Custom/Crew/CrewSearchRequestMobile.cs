/*
 * Carries crew search input: last name, forename, a filter string, nationality id and service
 * status.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewSearchRequestMobile
    {
        public string Lastname { get; set; }

        public string Forename { get; set; }

        public string Filter { get; set; }

        public string NationalityId { get; set; }

        public string ServiceStatus { get; set; }
    }
}
