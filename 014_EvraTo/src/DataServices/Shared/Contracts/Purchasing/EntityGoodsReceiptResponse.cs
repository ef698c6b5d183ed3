/*
 * Returns the order keys and the order's status text after a goods receipt.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityGoodsReceiptResponse
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }

        public string OrderStatus { get; set; }
    }
}
