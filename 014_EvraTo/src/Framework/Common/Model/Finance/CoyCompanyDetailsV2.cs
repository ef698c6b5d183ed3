/*
 * One company detail entry: a ccId, a deleted flag, the entChargeBearer value, and cmpId and
 * legalCmpId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyCompanyDetailsV2
    {
        public int ccId { get; set; }
        public bool isDeleted { get; set; }
        public string entChargeBearer { get; set; }
        public string cmpId { get; set; }
        public string legalCmpId { get; set; }
    }
}
