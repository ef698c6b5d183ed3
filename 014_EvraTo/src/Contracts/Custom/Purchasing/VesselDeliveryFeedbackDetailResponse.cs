/*
 * Delivery record for one order: company, order and vessel identifiers, vessel name, received port
 * and a nullable received date.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class VesselDeliveryFeedbackDetailResponse
    {
        public string AccountingCompanyId { get;set; }
        public string OrderNumber { get;set; }
        public string VesselId { get;set; }
        public string OrderId { get; set; }
        public string VesselName { get; set; }
        public string ReceivedPort { get; set; }
        public DateTime? ReceivedDate { get; set; }
    }
}
