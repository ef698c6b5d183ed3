/*
 * Groups the fields for a request into one settable object with no validation or defaults, so any
 * string left unset stays null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Belvito
{
    public class BelvitoApiRequest
    {
        public string VesselId { get; set; }

        public string OrderId { get; set; }

        public string AccessToken { get; set; }

        public string BaseUrl { get; set; }
        public string CategoryId { get; set; }

        /// <summary>
        /// ProductIds and SpareSupplyTypeIds are not initialised, so code reading them must check
        /// for null before enumerating.
        /// </summary>
        public List<string> ProductIds { get; set; }

        public string CoyId { get; set; }

        public string ComponentId { get; set; }

        public string PortCode { get; set; }

        public List<string> SpareSupplyTypeIds { get; set; }

        public string SyaId { get; set; }

        public string PgrId { get; set; }

        public string CatalogSourceVlkId { get; set; }

        public string OrderType { get; set; }
    }
}
