/*
 * Flat header row for one task: sequence number, description, optional estimated start date, and
 * the assigned crew name with rank code and description.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocTaskBreakDownHeaderDetail
    {
        public string SequenceNumber { get; set; }
        public string TaskDescription { get; set; }
        public DateTime? EstimateStartDate { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewSurname { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
    }
}
