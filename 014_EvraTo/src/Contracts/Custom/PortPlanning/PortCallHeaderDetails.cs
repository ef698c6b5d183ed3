namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.VoyageReporting;

    /// <summary>
    /// Represents header level details for port call
    /// </summary>
    public class PortCallHeaderDetails
    {
        /// <summary>
        /// Port Call Unique ID
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Country code sits beside the port UNLOCODE, whose first two letters also denote the
        /// country.
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Port UNLOCODE 
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// Port Name
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Arrival Date at Port (ATA Date)
        /// </summary>
        public Nullable<DateTime> EospDate { get; set; }

        /// <summary>
        /// Departure Date from Port (ATD Date)
        /// </summary>
        public Nullable<DateTime> EtdDate { get; set; }

        /// <summary>
        /// Port activity id, with its display name in ActivityName.
        /// </summary>
        public string ActivityId { get; set; }

        public string ActivityName { get; set; }

        /// <summary>
        /// Links to PortCharterDetail; the charter fields below repeat its summary values.
        /// </summary>
        public string CharterId { get; set; }
        /// <summary>
        /// Vessel ID on specific event
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Flag indicating if the port has any agent mapped against the port
        /// </summary>
        public bool HasPortAgent { get; set; }

        /// <summary>
        /// Whether the client may edit this port call.
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// EventDates and EventCodes appear to be parallel lists; keep their order aligned.
        /// </summary>
        public List<Nullable<DateTime>> EventDates { get; set; }

        public List<string> EventCodes { get; set; }

        /// <summary>
        /// Full preview events, kept alongside the flat dates and codes.
        /// </summary>
        public List<PositionListPreviewEvent> Events { get; set; }

        public string CharterCompanyCode { get; set; }

        public string CharterVessel { get; set; }

        public string CharterType { get; set; }

        public string CharterNumber { get; set; }

        /// <summary>
        /// Null when no charter voyage applies.
        /// </summary>
        public Nullable<int> CharterVoyage { get; set; }

        /// <summary>
        /// Null means the alert state was not evaluated.
        /// </summary>
        public Nullable<bool> HasPortAlert { get; set; }

        /// <summary>
        /// Number of agents; HasPortAgent is the boolean form of this count.
        /// </summary>
        public int NumberOfAgents { get; set; }

        /// <summary>
        /// Marks a key hub port.
        /// </summary>
        public bool IsKeyHubPort { get; set; }

        /// <summary>
        /// Null when no acknowledgement has happened on board.
        /// </summary>
        public Nullable<DateTime> LastAcknowledgeDateOnVessel { get; set; }

        public Nullable<DateTime> LastAcknowledgeDateOnOffice { get; set; }

        /// <summary>
        /// Range bounds, separate from EospDate and EtdDate; either may be null.
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        public Nullable<DateTime> EndDate { get; set; }
    }
}
