/*
 * Delivery dates, status texts and nested company information for an order. Both dates are
 * nullable, so an absent date stays null instead of becoming DateTime.MinValue.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityOrderDeliveryDetails
    {
        public DateTime? ExpectedDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string PsoId { get; set; }
        public string OrderPreviousStatus { get; set; }
        public string StatusDescription { get; set; }
        public string PreviouStatusDescription { get; set; }
        public EntitySupplierDeliveryDetails CompanyInfo { get; set; }
    }
}
