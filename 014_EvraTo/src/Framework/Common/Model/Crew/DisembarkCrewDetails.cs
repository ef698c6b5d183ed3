/*
 * Describes one crew member signing off: names, rank, vessel, port, sign-off date, contract and
 * onboard duration, lineup, debriefing and last contact details.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class DisembarkCrewDetails
    {
        public string CrewId { get; set; }
        public string CrewSurname { get; set; }
        public string CrewForeName { get; set; }
        public string CrewPcn { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string VesselName { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// ContractLength and DaysOnboard are strings rather than numbers, so arithmetic on them
        /// needs parsing first.
        /// </summary>
        public string ContractLengthUnit { get; set; }
        public string ContractLength { get; set; }
        public string DaysOnboard { get; set; }
        public string Lineup { get; set; }
        public string DebriefingStatus { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? LastContactedOn { get; set; }
        public string LastContactedBy { get; set; }
        public DateTime? DebriefingDate { get; set; }
    }
}
