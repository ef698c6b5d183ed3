/*
 * Identifies a sales order and a purchase order, each by company id and order number, with SlpId.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class LinkedUnlinkedSalesPORequest
    {
        public string SlpId { get; set; }
        public string CoyIdSo { get; set; }
        public string OrderNoSo { get; set; }
        public string CoyIdPo { get; set; }
        public string OrderNoPo { get; set; }
    }
}
