/*
 * Carries the GcmId and GchId pair that selects a customer group account mapping.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCustGroupAccMappingRequest
    {
        public string GcmId { get; set; }
        public string GchId { get; set; }
    }
}
