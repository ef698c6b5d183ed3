/*
 * Returns an order's AccountingCompanyId and OrderNumber together with an IsSplitOrder flag.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseOrderResponse
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        public bool IsSplitOrder { get; set; }
    }
}
