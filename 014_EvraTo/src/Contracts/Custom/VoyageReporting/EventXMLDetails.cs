using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// External event fields, all held as text, including EventDate, whose format the type does not
    /// enforce.
    /// </summary>
    public class EventXMLDetails
    {
        /// <summary>
        /// Event Type
        /// </summary>
        public string EventType { get; set; }

        /// <summary>
        /// Hold Voyage no.
        /// </summary>
        public string Voyage { get; set; }

        /// <summary>
        /// Hold Event OperationMode
        /// </summary>
        public string OperationMode { get; set; }

        /// <summary>
        /// Hold Event Charter no
        /// </summary>
        public string Charter { get; set; }

        /// <summary>
        /// Hold Event Data Date Format
        /// </summary>
        public string EventDate { get; set; }

        /// <summary>
        /// Hold Event Data
        /// </summary>
        public string ExternalIntegrationEventData { get; set; }

    }

}
