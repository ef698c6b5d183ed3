using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Response Model of a Voyage List
    /// </summary>
    public class VoyageListPreview
    {
        /// <summary>
        /// Property identifying the vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Property identifying the voyage Id
        /// </summary>
        public string VoyageId { get; set; }

        /// <summary>
        /// Property identifying the start port name
        /// </summary>
        public string StartPortName { get; set; }

        /// <summary>
        /// Property identifying the end port name
        /// </summary>
        public string EndPortName { get; set; }

        /// <summary>
        /// Property identifying the start date
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Property identifying the end date
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Property identifying the vessel name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Property identifying the start port country code
        /// </summary>
        public string StartPortCountryCode { get; set; }

        /// <summary>
        /// Property identifying the end port country code
        /// </summary>
        public string EndPortCountryCode { get; set; }

        /// <summary>
        /// Property identifying if last activity port event
        /// </summary>
        public bool IsLastActivityPortEvent { get; set; }

        /// <summary>
        /// Property identifying the vessel type description
        /// </summary>
        public string VesselTypeDescription { get; set; }

        /// <summary>
        /// Property identifying the status
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VoyageStatus Status { get; set; }

        /// <summary>
        /// Is Leisure Vessel
        /// </summary>
        public bool IsLeisureVessel { get; set; }

        /// <summary>
        /// Property identifying the charterer
        /// </summary>
        public string Charterer { get; set; }

        /// <summary>
        /// Property identifying the voyage number
        /// </summary>
        public string VoyageNumber { get; set; }

        /// <summary>
        /// Property identifying the chartererId
        /// </summary>
        public string ChartererId { get; set; }

        /// <summary>
        /// Property identifying the voyage code
        /// </summary>
        public string VoyageCode { get; set; }
    }
}
