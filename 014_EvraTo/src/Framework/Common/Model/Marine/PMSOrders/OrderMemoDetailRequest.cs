/*
 * Request for the memos of one order within an accounting company.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class OrderMemoDetailRequest
    {
        public string OrderNumber { get; set; }

        public string AccountingCompanyId { get; set; }
    }
}
