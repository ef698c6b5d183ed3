/*
 * Keys the supplier summary of one order by CoyId and OrderNo.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSummaryPoSuppliersRequest
    {
        public string CoyId { get; set; }

        public string OrderNo { get; set; }
    }
}
