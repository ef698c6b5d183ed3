/*
 * Lookup filter for offices: two company-type lists, a required company id, and four bool
 * switches. Each switch is false when left out of a request, so every exclusion is off by default.
 */
using System.Collections.Generic;






namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewOfficeSearchRequest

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
