using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    /// <summary>
    /// The order delivery detail request sent with GetExpectedOrderDeliveriesForDrydock.
    /// </summary>
    public class OrderDeliveryDetailRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string VesselId { get; set; }
    }
}
