/*
 * Search text, a hub flag and a company id for querying site details.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SiteDetailsWithCompanyRequest
    {
        public string SearchText { get; set; }
        public Boolean IsHubRequired { get; set; }
        public string CompanyId { get; set; }
    }
}
