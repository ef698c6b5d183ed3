/*
 * Keys a delivery summary lookup by AccountingCompanyId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetPOSummaryDeliveryDetail
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
