/*
 * Carries package guids as one string together with a package type id.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class RegenerateOutPackagesRequest
    {
        public string PackageGuids { get; set; }
        public int PackageTypeId { get; set; }
    }

}
