/*
 * Links one purchase order to its freight order, each keyed by a company id and an order number.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PoFrightOrderDetailsRes
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }

        public string FreightCoyId { get; set; }

        public string FreightOrderNo { get; set; }
    }
}
