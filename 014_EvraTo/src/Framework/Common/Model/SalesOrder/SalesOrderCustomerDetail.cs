/*
 * Holds a sales order's customer CmpId and CoyId, the customer's reference and the customer's own
 * order number.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderCustomerDetail
    {
        public string CustCmpId { get; set; }
        public string CustReference { get; set; }
        public string CustCoyId { get; set; }
        public string CustOrderNumber { get; set; }    
    }
}
