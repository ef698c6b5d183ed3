/*
 * Plain data holder pairing an EpmId with PermitAuthorityId and PermitName.
 */
namespace EvraTo.Contracts.Custom.EPermit
{
    public class EpermitMappedAuthority
    {
        public string EpmId { get; set; }

        public string PermitAuthorityId { get; set; }

        public string PermitName { get; set; }
    }
}
