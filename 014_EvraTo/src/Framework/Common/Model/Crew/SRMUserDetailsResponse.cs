/*
 * A user's id and name with company, country and sector, all held as plain strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class SRMUserDetailsResponse
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string CompanyName { get; set;}

        public string Country { get; set; }

        public string Sector { get; set; }
    }
}
