/*
 * Carries PcwId, CountryId and DefWarehouseId, all strings that are null until set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CountryWarehouseMappingRequest
    {
        public string PcwId { get; set; }
        public string CountryId { get; set; }
        public string DefWarehouseId { get; set; }
    }
}
