/*
 * Keys the invoicing summary of one order by CoyId and OrderNo.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSummaryPoInvoicingRequest
    {
        public string CoyId { get; set; }

        public string OrderNo { get; set; }
    }
}
