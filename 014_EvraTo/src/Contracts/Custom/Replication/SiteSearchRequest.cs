/*
 * Search text and a hub flag for finding sites.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class SiteSearchRequest
    {
        public string searchText { get; set; }
        public bool isHubRequired { get; set; }
    }
}
