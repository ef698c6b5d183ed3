using System;

namespace EvraTo.Contracts.Custom.LandingBasket
{
    /// <summary>
    /// Landing Basket Requested Qty Detail object
    /// </summary>
    public class LandingBasketRequestedQtyDetail
    {
        /// <summary>
        /// Request date
        /// </summary>
        public DateTime? RequestedDate { get; set; }
        /// <summary>
        /// Landing basket source id
        /// </summary>
        public string MlaIdSource { get; set; }
        /// <summary>
        /// Landing basket source description
        /// </summary>
        public string SourceDescription { get; set; }
        /// <summary>
        /// Landing basket UI Source id
        /// </summary>
        public string MlaIdUISource { get; set; }
        /// <summary>
        /// Landing basket UI Source description
        /// </summary>
        public string UISourceDescription { get; set; }
        /// <summary>
        /// Requested Quantity
        /// </summary>
        public int? RequestedQuantity { get; set; }
        /// <summary>
        /// Requested by
        /// </summary>
        public string RequestedBy { get; set; }
        /// <summary>
        /// Remarks
        /// </summary>
        public string Remarks { get; set; }
    }
}
