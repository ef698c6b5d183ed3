/*
 * Position entry for a vessel: the port and its codes, the position date, the activity with its
 * from and to status and dates, and flags for port alerts and agents. It also carries the related
 * preview events.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselPositionLookup
    {
        public string CountryCode { get; set; }
        public string Port { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// PositionDate is non-nullable and defaults to DateTime.MinValue, while FromDate and
        /// ToDate are nullable and stay null when unset.
        /// </summary>
        public DateTime PositionDate { get; set; }
        public string PosId { get; set; }
        public string UNLocode { get; set; }
        public string ActivityName { get; set; }
        public string FromStatus { get; set; }
        public DateTime? FromDate { get; set; }
        public bool HasPortAlert { get; set; }
        public string ToStatus { get; set; }
        public DateTime? ToDate {get; set;}
        public bool HasPortAgent { get; set; }
        public string PlkIdActivityStatus { get; set; }
        public string PlaId { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// Events, EventDates and EventCodes are three separate lists, and nothing ties their
        /// lengths or order to one another.
        /// </summary>
        public List<PositionListPreviewEvent> Events {get;set;}
        public List<DateTime?> EventDates { get; set; }
        public List<string> EventCodes { get; set;}
        public string ActivityStatusName { get; set; }
    }
}
