/*
 * Carries name filters and a role list for an appraiser user search; this class requires none of
 * them.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System.Collections.Generic;

    public class AppraiserUserSearchRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public List<string> RoleList { get; set; }
    }
}
