using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    ///  To carry bad weather details for the event.
    /// </summary>
    public class VoyageEventBadWeatherDetailsWrapper
    {
        /// <summary>
        /// Null when the JSON omits it, since nothing here creates the list.
        /// </summary>
        public List<VoyageEventBadWeatherDetails> BadWeatherDetails { get; set; }

        /// <summary>
        /// Numeric counterpart of CharterWindForce; null when absent.
        /// </summary>
        public int? CharterWindForceScale { get; set; }

        public string CharterWindForce { get; set; }

        public string CharterLengthScale { get; set; }

        public string CharterSwellLength { get; set; }

        /// <summary>
        /// Property identifying the posid
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Property identifying the plaid
        /// </summary>
        public string PlaId { get; set; }
    }
}
