/*
 * Sets the customer PO number on the sales order named by company id and order number.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SaveCustomerPoNumberRequest
    {
        public string CoyId { get; set; }
        public string SloOrderNo { get; set; }
        public string SloCustOrderNumber { get; set; }
    }
}
