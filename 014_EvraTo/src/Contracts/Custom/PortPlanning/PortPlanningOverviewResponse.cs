/*
 * Holds one row of the port planning overview: a vessel at a port with its country, activity and
 * date range, four activity date and status slots, counts of deliveries, certificates, crew
 * sign-ons, sign-offs and port activities, office and fleet names, up to three agents, mapping and
 * alert flags, vessel age, type and flag, PSC data, and priority.
 */
using System;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanning  - API Response contract class for Overveiw Search
    /// </summary>
    public class PortPlanningOverviewResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// HUBPort is nullable and has three states, like the other bool? flags in this row.
        /// </summary>
        public bool? HUBPort { get; set; }
        public string PosId { get; set; }
        public string ActivityId { get; set; }
        public string Activity { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Activities are flattened into four numbered date and status pairs rather than a list, so
        /// at most four fit in one row.
        /// </summary>
        public DateTime? ActivityDate1 { get; set; }
        public DateTime? ActivityDate2 { get; set; }
        public DateTime? ActivityDate3 { get; set; }
        public DateTime? ActivityDate4 { get; set; }
        public string ActivityStatus1 { get; set; }
        public string ActivityStatus2 { get; set; }
        public string ActivityStatus3 { get; set; }
        public string ActivityStatus4 { get; set; }
        public bool? HasPortAgent { get; set; }
        /// <summary>
        /// These counts are nullable, so a missing count is null rather than 0.
        /// </summary>
        public int? ExpectedDeliveryCount { get; set; }
        public int? CertificateOverdueCount { get; set; }
        public int? CertificateDueNowCount { get; set; }
        public int? CrewSignOnCount { get; set; }
        public int? CrewSignOffCount { get; set; }
        public int? PortActivityCount { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string TechnicalFleetName { get; set; }
        /// <summary>
        /// Agents are flattened in the same way into three fixed sets of id, name, contact fields
        /// and notes.
        /// </summary>
        public string Agent1ID { get; set; }
        public string Agent1Name { get; set; }
        public string Agent1Address { get; set; }
        public string Agent1Telephone { get; set; }
        public string Agent1Email { get; set; }
        public string Agent1Fax { get; set; }
        public string Agent1Mobile { get; set; }
        public string Agent1Notes { get; set; }
        public string Agent2ID { get; set; }
        public string Agent2Name { get; set; }
        public string Agent2Address { get; set; }
        public string Agent2Telephone { get; set; }
        public string Agent2Email { get; set; }
        public string Agent2Fax { get; set; }
        public string Agent2Mobile { get; set; }
        public string Agent2Notes { get; set; }
        public string Agent3ID { get; set; }
        public string Agent3Name { get; set; }
        public string Agent3Address { get; set; }
        public string Agent3Telephone { get; set; }
        public string Agent3Email { get; set; }
        public string Agent3Fax { get; set; }
        public string Agent3Mobile { get; set; }
        public string Agent3Notes { get; set; }
        public bool? PortAlertAdded { get; set; }
        public bool? PortServiceMapped { get; set; }
        public bool? PortAgentMapped { get; set; }
        public bool? CompanyPortMapped { get; set; }
        /// <summary>
        /// TotalRecords sits on every row, so a paged result can carry the overall count alongside
        /// its items.
        /// </summary>
        public int? TotalRecords { get; set; }
        public int? VesselAge { get; set; }
        public string VesselType { get; set; }
        public string VesselFlag { get; set; }
        /// <summary>
        /// PSCRiskScore is a plain int, so a missing score reads as 0.
        /// </summary>
        public int PSCRiskScore { get; set; }
        public DateTime? LastPSCDate { get; set; }
        public string VesselFlagName { get; set; }
        public string Priority { get; set; }
        public string PriorityId { get; set; }
        public bool? AlertAcknowledgementPending { get; set; }
    }
}
