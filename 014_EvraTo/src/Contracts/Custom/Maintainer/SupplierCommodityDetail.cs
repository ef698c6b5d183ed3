/*
 * Pairs a company id with one commodity type string.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SupplierCommodityDetail
    {
        public string CompanyId { get; set; }

        public string CommodityType { get; set; }
    }
}
