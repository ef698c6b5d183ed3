/*
 * Carries an optional search text and a nullable active flag.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ActiveSiteRequest
    {
        public string searchText { get; set; }
        public bool? isActive { get; set; }
    }
}
