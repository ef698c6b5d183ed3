using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderPreview
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public PurchaseOrderStatus OrderStatus { get; set; }
        public PurchaseOrderStage OrderStage { get; set; }
        public string VesselId { get; set; }
        public string AccountId { get; set; }
        public string OrderTitle { get; set; }
        public PurchaseOrderType OrderType { get; set; }
        public string VesselName { get; set; }
        public string SupplierId { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderId { get; set; }

        /// <summary>
        /// The vessel id under the spelling some callers read it by.
        /// </summary>
        public string VesselID
        {
            get { return VesselId; }
        }
    }
}
