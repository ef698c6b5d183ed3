/*
 * Delivery details of a purchase order, including the supplier company, port and dates. The status
 * enums are left out of JSON. After filling them, callers must run SetStatus and SetPreviousStatus
 * so that the string fields carry their descriptions; otherwise those strings stay null.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderDeliveryDetail
    {
        public CompanyDetail CompanyDetail { get; set; }

        public DateTime? ExpectedDate { get; set; }

        public DateTime? ReceivedDate { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }

        public int? ExWorksDays { get; set; }

        public DateTime? PoConfirmationDate { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus OrderStatus { get; set; }
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Copies the description of OrderStatus into Status. If OrderStatus changes later, this
        /// must be called again.
        /// </summary>
        public void SetStatus()
        {
            Status = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(OrderStatus);
        }

        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? OrderPreviousStatus { get; set; }
        public string PreviousStatus { get; set; }

        /// <summary>
        /// When OrderPreviousStatus is null, PreviousStatus is left untouched, so any earlier value
        /// remains.
        /// </summary>
        public void SetPreviousStatus()
        {
            if (OrderPreviousStatus.HasValue)
            {
                PreviousStatus = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(OrderPreviousStatus.Value);
            }
        }
        public DateTime? OrderDate { get; set; }
    }

}
