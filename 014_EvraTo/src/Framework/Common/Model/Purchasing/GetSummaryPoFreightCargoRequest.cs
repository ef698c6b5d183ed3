/*
 * Keys the freight cargo summary by AccountingCompanyId and OrderNo.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSummaryPoFreightCargoRequest
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNo { get; set; }
    }
}
