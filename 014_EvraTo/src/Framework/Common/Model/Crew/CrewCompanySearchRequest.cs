/*
 * Filters for a company search: two lists of company types, three flags for groups marked not
 * required, one required company id and a lookup flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewCompanySearchRequest
    {
        public List<string> CompanyTypes { get; set; }
        public List<string> GlobalSiteCompanyTypes { get; set; }
        public bool DevEnvironmentNotRequired { get; set; }
        public bool IsCMSBlockedNotRequired { get; set; }
        public bool IsGlobalSiteNotRequired { get; set; }
        public string RequiredCompanyId { get; set; }
        public bool IsCompanyRequiredInLookup { get; set; }
    }
}
