/*
 * Saves a tracking comment on one order; RefetchAfterSave defaults to false when omitted.
 */
namespace EvraTo.Framework.Common.Model.Purchasing {
    public class SaveOrderTrackingRequest {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string Comment { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
