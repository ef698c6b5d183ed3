/*
 * Pairs a CoyId with a FileNameSuffix string; both may be null.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BacsFileSuffixDetails
    {
        public string CoyId { get; set; }
        public string FileNameSuffix { get; set; }
    }
}
