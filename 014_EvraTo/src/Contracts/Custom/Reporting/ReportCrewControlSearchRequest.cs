/*
 * Search criteria for the crew lookup; it uses LastName where the response uses SurName.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportCrewControlSearchRequest
    {
        public string ForeName { get; set; }

        public string LastName { get; set; }

        public string PCN { get; set; }

        public string Nationality { get; set; }
    }
}
