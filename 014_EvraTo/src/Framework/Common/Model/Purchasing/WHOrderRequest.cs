/*
 * Warehouse order filter of two strings, OrderStatus and WareHouseId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WHOrderRequest
    {
        public string OrderStatus { get; set; }
        public string WareHouseId { get; set; }

    }
}
