/*
 * Describes one incident report: id, incident and report dates, description, severity, vessel and
 * classification, each code kept beside its display text.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewHazoccDetails
    {
        public string IncidentReportId { get; set; }
        public DateTime? IncidentDate { get; set; }
        public DateTime? IncidentReportDate { get; set; }
        public string IncidentDescription { get; set; }
        public string IncidentSeverityId { get; set; }
        public string IncidentSeverity { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ClassificationId { get; set; }
        public string Classification { get; set; }
    }
}
