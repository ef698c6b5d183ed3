/*
 * A replication site with its name, short name and number. Its transport type and vessel profile
 * each appear as an id plus a description, alongside nullable file sync and profile active flags
 * and a version string.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class SiteDetail
    {
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteShortName { get; set; }
        public string SiteNo { get; set; }
        public int TransportTypeId { get; set; }
        public string TransportDesc { get; set; }
        public int VesselProfileId { get; set; }
        public string VesselProfileName { get; set; }
        public bool? IsFileSync { get; set; }
        public bool? IsProfileActive { get; set; }
        public string ShipsureVersion { get; set; }
    }
}
