using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The purchase order detail request sent with GetPurchaseOrderListPaged.
    /// </summary>
    public class PurchaseOrderDetailRequest
    {
        public string CompanyId { get; set; }
        public string CoyID { get; set; }
        public DateTime? FromDate { get; set; }
        public int IsHazard { get; set; }
        public DateTime? ToDate { get; set; }
        public string VesselId { get; set; }
    }
}
