/*
 * Describes a port planning header: the port and country, the activity and its status, start and
 * end dates, charter details, the agent count and alert flag, whether it can be edited, and the
 * port's events with their dates and codes.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanningHeaderDetail - API contract class for port header detail
    /// </summary>
    public class PortPlanningHeaderDetail
    {
        public string PortId { get; set; }
        public string PosId { get; set; }
        public string VesselId { get; set; }
        public string PortName { get; set; }
        public string CountryCode { get; set; }
        public string ActivityName { get; set; }
        public string ActivityId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool HasPortAgent { get; set; }
        public string CharterId { get; set; }
        public bool IsEditable { get; set; }
        /// <summary>
        /// EventDates, EventCodes and Events are three separate lists, and nothing in this type
        /// ties their lengths or order together.
        /// </summary>
        public List<DateTime?> EventDates { get; set; }
        public List<string> EventCodes { get; set; }
        public List<PositionListPreviewEvent> Events { get; set; }
        public string CharterCompanyCode { get; set; }
        public string CharterVessel { get; set; }
        public string CharterType { get; set; }
        public string CharterNumber { get; set; }
        public int? CharterVoyage { get; set; }
        /// <summary>
        /// HasPortAlert is nullable here but a plain bool on PortPlanningReport.
        /// </summary>
        public bool? HasPortAlert { get; set; }
        public int NumberOfAgents { get; set; }
        public string PlkIdActivityStatus { get; set; }
        public string ActivityStatusName { get; set; }
    }
}
