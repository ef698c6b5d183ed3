/*
 * Pairs an optional package number with an optional package type id.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class RegenerateRequestPackagesInfo
    {
        public int? PackageNo { get; set; }

        public int? PackageTypeId { get; set; }
    }
}
