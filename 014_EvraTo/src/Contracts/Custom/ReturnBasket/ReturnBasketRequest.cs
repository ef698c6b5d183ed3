namespace EvraTo.Contracts.Custom.ReturnBasket
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the request object for returning supplier receipts via the Return Basket API.
    /// </summary>
    public class ReturnBasketRequest
    {
        /// <summary>
        /// The vessel id
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// The company id / supplier company id
        /// </summary>
        public string CoyId { get; set; }
        
        /// <summary>
        /// The Basket Source Id(MAL_ID_SOURCE) - Classified, EmergencySpareStores, LandingPort
        /// </summary>
        public string MlaIdSource { get; set; }

        /// <summary>
        /// A list of VivIds (component instance ids).
        /// </summary>
        public List<string> VivIds { get; set; }

        /// <summary>
        /// A list of serial numbers.
        /// </summary>
        public List<string> SerialNumbers { get; set; }
        
        /// <summary>
        /// The reason for the return (user provided).
        /// </summary>
        public string MlaIdReason { get; set; }
        
        /// <summary>
        /// Specific to LandingPort, this value comes from PORT_LANDING_FROM table
        /// </summary>
        public string LandingBasketSourceId { get; set; }
        
        /// <summary>
        /// Specific to LandingPort, this value comes from PORT_LANDING_FROM table
        /// </summary>
        public string ItemType { get; set; }
    }
}
