using System;
namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The vessel delivery feedback detail request sent with GetSupplierVesselDeliveryFeedbackPaged.
    /// </summary>
    public class VesselDeliveryFeedbackDetailRequest
    {
        public string CmpId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
