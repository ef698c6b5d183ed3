/*
 * Identifies one order by AccountingCompanyId and OrderNumber; OrderTrackingRequest carries these
 * in a list.
 */
namespace EvraTo.Framework.Common.Model.Purchasing {
    public class OrderDetailsRequest {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
