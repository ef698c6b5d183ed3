/*
 * Plain holder of an EpmId with its name and description strings.
 */
namespace EvraTo.Contracts.Custom.EPermit
{
    public class RecommendedPermitResponse
    {
        public string EpmId { get; set; }

        public string EpmName { get; set; }

        public string EpmDescription { get; set; }
    }
}
