/*
 * Holds one voyage activity row: its ids, ports, dates and distances, the vessel and charter, the
 * agent's contact fields, many status flags, and the preview events of its position list. Every
 * property is a plain auto-property with no logic, so each value is exactly what the producer set.
 * The non-nullable bools default to false when a producer leaves them unset, so an unset flag
 * reads the same as a false one.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage activity report returned by GetEOSPFAOPAttributesForPosId.
    /// </summary>
    public class VoyageActivityReport
    {
        public string ActivityDescription { get; set; }
        public string ActivityId { get; set; }
        public string ChtId { get; set; }
        public DateTime? Date1 { get; set; }
        /// <summary>
        /// Stays null unless a producer assigns a list, so readers must check for null before
        /// iterating.
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.PositionListPreviewEvent> Events { get; set; }
        public string FromPortName { get; set; }
        public bool IsVesselLoadedFlag { get; set; }
        public DateTime? LastReportEventDate { get; set; }
        public string PlaId { get; set; }
        public DateTime? PortEventToDate { get; set; }
        public string ShipVoyageNumber { get; set; }
        public decimal? SrvPpeValue { get; set; }
        public string SrvPpfId { get; set; }
        public string SrvROBTypeId { get; set; }
        public string ToPortName { get; set; }
        public string TradeType { get; set; }
        public string VesselId { get; set; }
        public string VoyId { get; set; }
        /// <summary>
        /// Distance and TotalDistance are nullable floats while SrvPpeValue is a nullable decimal,
        /// so arithmetic that mixes them needs an explicit cast.
        /// </summary>
        public float? Distance { get; set; }
        public DateTime? AlertAcknowledgementStartDate { get; set; }
        public string PlkIdActivityStatus { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public float? TotalDistance { get; set; }
        public bool IsSeaPassageEvent { get; set; }
        public bool IsOffHire { get; set; }
        public bool IsDelay { get; set; }
        public bool IsEditable { get; set; }
        public bool CargoDocsMissing { get; set; }
        public string ActivityName { get; set; }
        public string FromPortId { get; set; }
        public bool HasPortAgent { get; set; }
        public bool HasPortAlert { get; set; }
        public bool IsBadWeather { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public string VesselName { get; set; }
        public string FromPortCountryCode { get; set; }
        public string ToPortCountryCode { get; set; }
        public string FromStatus { get; set; }
        public string ToStatus { get; set; }
        public string ToPortId { get; set; }
        public string EventVerificationStatusName { get; set; }
        /// <summary>
        /// Unlike the other flags this one is nullable, so it has three states: true, false, or not
        /// known.
        /// </summary>
        public bool? IsPortAcknowledged { get; set; }
        public bool BDNDocsMissing { get; set; }
        public string AgentName { get; set; }
        public string AgentAddress { get; set; }
        public string AgentTelephone { get; set; }
        public string AgentEmail { get; set; }
        public string OfficeVoyageNumber { get; set; }
        public string SeaPassageActivityType { get; set; }
        /// <summary>
        /// The four position dates are independent nullable values; nothing here orders them or
        /// requires any of them to be set.
        /// </summary>
        public DateTime? PosDate1 { get; set; }
        public DateTime? PosDate2 { get; set; }
        public DateTime? PosDate3 { get; set; }
        public DateTime? PosDate4 { get; set; }
        public bool BunkeringEventMissing { get; set; }
        public bool ROBMismatch { get; set; }
        public bool CIIWithCorrection { get; set; }
    }
}
