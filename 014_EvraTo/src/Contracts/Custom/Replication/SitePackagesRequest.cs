/*
 * Query for one site's packages, with an optional display package number, a package type id, and
 * flags for log, out, hub, unprocessed and missing packages.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class SitePackagesRequest
    {
        public int SiteId { get; set; }
        public int? DisplayPackageNumber { get; set; }
        public bool IsLogPackage { get; set; }
        public bool IsOutPackage { get; set; }
        public bool IsHub { get; set; }
        public bool IsPackageNotProcessed { get; set; }
        public bool IsMissingPackage { get; set; }
        public int PackageTypeId { get; set; }
    }
}
