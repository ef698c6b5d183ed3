using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// External event result. PreviousEventDetails has this same type, so results can chain; with
    /// default Newtonsoft settings, a chain that loops back fails serialization.
    /// </summary>
    public class ExternalIntegrationResponse
    {
        /// <summary>
        /// Identify VSPFLT Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Identify B2B Vessel Id(Image Vessel Code)
        /// </summary>
        public string VesselReferenceId { get; set; }

        /// <summary>
        /// Identify Activity Id
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// Identify Event Id
        /// </summary>
        public string EventId { get; set; }

        /// <summary>
        /// Identify Event Date
        /// </summary>
        public DateTime? EventDate { get; set; }

        /// <summary>
        /// Identify Event Json Data
        /// </summary>
        public string EventJsonData { get; set; }

        /// <summary>
        /// FAOP Event Details
        /// </summary>
        public SeaPassageDetail FaopEventDetail { get; set; }

        /// <summary>
        /// Noon Report Event Details
        /// </summary>
        public NoonReportDetails NoonReportDetail { get; set; }

        /// <summary>
        /// EOSP Event Details
        /// </summary>
        public NoonReportDetails EospEventDetail { get; set; }

        /// <summary>
        /// Previous Event Details
        /// </summary>
        public ExternalIntegrationResponse PreviousEventDetails { get; set; }

        /// <summary>
        /// Event Last Updated Date
        /// </summary>
        public DateTime? LastUpdatedDate { get; set; }

        /// <summary>
        /// Change In Destination Event Details
        /// </summary>
        public ChangeInDestination ChangeInDestinationDetail { get; set; }

        /// <summary>
        /// Plain text value.
        /// </summary>
        public string XmlReportType { get; set; }

    }
}
