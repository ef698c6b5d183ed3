/*
 * Describes one line of a warehouse order: its identifier, an optional UnitPrice, a Quantity that
 * defaults to 0, and a warehouse id.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderLineDetail
    {
        public string OrderLineIdentifier { get; set; }

        public decimal? UnitPrice { get; set; }

        public int Quantity { get; set; }

        public string VivIdWarehouse { get; set; }
    }
}
