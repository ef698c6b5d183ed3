/*
 * Carries a sales order id, the new status, a reason id, and descriptions for a close reason and a
 * reject reason.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class UpdateSalesOrderStatusRequest
    {
        //SOL-2100
        public string SalesOrderId { get; set; }
        //SOL-3196
        public string Status { get; set; }
        public string ReasonId { get; set; }
        //SOL-3800
        public string CloseReasonDesc { get; set; }
        public string RejectReasonDesc { get; set; }
    }
}
