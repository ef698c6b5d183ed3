/*
 * Describes one port in a vessel's port planning report: port and country, EospDate and EtdDate,
 * the activity and its status, charter details, the agent count, alert and key hub flags,
 * acknowledgement dates on the vessel and in the office, priority, and an alert acknowledgement
 * enable date.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanningReport - API Response contract class for Ports
    /// </summary>
    public class PortPlanningReport
    {
        public string PosId { get; set; }
        public string CountryCode { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public DateTime? EospDate { get; set; }
        public DateTime? EtdDate { get; set; }
        public string ActivityId { get; set; }
        public string ActivityName { get; set; }
        public string CharterId { get; set; }
        public string VesselId { get; set; }
        public bool HasPortAgent { get; set; }

        public bool IsEditable { get; set; }
        /// <summary>
        /// EventDates, EventCodes and Events are separate lists, with nothing here linking their
        /// positions.
        /// </summary>
        public List<DateTime?>  EventDates { get; set; }

        public List<string> EventCodes { get; set; }

        public List<PositionListPreviewEvent> Events { get; set; }

        public string CharterCompanyCode { get; set; }

        public string CharterVessel { get; set; }

        public string CharterType { get; set; }

        public string CharterNumber { get; set; }

        public int?  CharterVoyage { get; set; }

        /// <summary>
        /// HasPortAlert is a plain bool here, unlike the nullable one on PortPlanningHeaderDetail,
        /// so it defaults to false.
        /// </summary>
        public bool HasPortAlert { get; set; }
        public int NumberOfAgents { get; set; }
        public bool IsKeyHubPort { get; set; }
        /// <summary>
        /// The vessel and office acknowledgement dates are kept apart, and both are nullable.
        /// </summary>
        public DateTime? LastAcknowledgeDateOnVessel { get; set; }
        public DateTime? LastAcknowledgeDateOnOffice { get; set; }
        /// <summary>Activity status</summary>
        public string PlkIdActivityStatus { get; set; }
        public string ActivityStatusName { get; set; }
        /// <summary>Indicates priority value</summary>
        public string Priority { get; set; }
        /// <summary>Indicates id of a mla record for the priority list value</summary>
        public string PriorityId { get; set; }

        public DateTime? AlertAckEnableDate { get; set; }
    }
}
