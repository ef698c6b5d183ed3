using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.LandingBasket
{
    /// <summary>
    /// Landing Basket Requet Object
    /// </summary>
    public class LandingBasketRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Landing Basket Source Id.
        /// </summary>
        public string MlaIdSource { get; set; }
        /// <summary>
        /// VivIds  - Inventory 
        /// Orderlines- OrderIds
        /// </summary>
        public List<string> VivIds { get; set; }
        /// <summary>
        /// Serial numbers
        /// </summary>
        public List<string> SerialNumbers { get; set; }
        /// <summary>
        /// Landing Reason Id
        /// </summary>
        public string MlaIdReason { get; set; }
        /// <summary>
        /// LandingBasketSourceId  - LandingBasketSourceId or OrderLineId or VivId
        /// </summary>
        public string LandingBasketSourceId { get; set; }
        /// <summary>
        /// LandingFormTypeId  - Standard/Faccet
        /// </summary>
        public string LandingFormTypeId { get; set; }
    }
}
