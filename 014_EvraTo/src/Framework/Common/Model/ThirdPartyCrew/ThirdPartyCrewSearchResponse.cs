/*
 * One row of a third-party crew search result: identity number, crew name, position, company and
 * free-text notes, all strings.
 */
namespace EvraTo.Framework.Common.Model.ThirdPartyCrew
{
    public class ThirdPartyCrewSearchResponse
    {
        public string IdentityNumber { get; set; }

        public string CrewName { get; set; }

        public string Position { get; set; }

        public string CompanyName { get; set; }

        public string Notes { get; set; }
    }
}
