using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.LandingBasket
{
    /// <summary>
    /// Reject Landing Request
    /// </summary>
    public class RejectLandingRequest
    {
        /// <summary>
        /// Reject Reason Id
        /// </summary>
        public string MlaIdRejectReason { get; set; }

        /// <summary>
        /// Rejeect Reason for landing.
        /// </summary>
        public string RejectReason { get; set; }

        /// <summary>
        /// Order Lines to Reject.
        /// </summary>
        public List<LandingBasketItemResponse> OrderLines { get; set; }
        /// <summary>
        /// for partial failed. This would be retry
        /// </summary>
        public List<LandingBasketItemResponse> LandingBasketItems { get; set; }
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
    }
}
