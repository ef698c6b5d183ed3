/*
 * A lookup row for one charter: its identifiers, number and name, type, voyage, start and end
 * dates, ports and port names, vessel, headcounts and total distance. Every number and date is
 * nullable, so a missing value stays null rather than becoming zero.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class CharterDetailLookup
    {

        public string CharterId { get; set; }
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string CharterNumber { get; set; }
        public string CharterName { get; set; }
        public string CharterType { get; set; }
        public int? CharterVoyage { get; set; }
        public DateTime? CharterStartDate { get; set; }
        public DateTime? CharterEndDate { get; set; }
        public string StartPort { get; set; }
        public string EndPort { get; set; }
        public DateTime? CpDate { get; set; }
        /// <summary>
        /// Crew, passenger, supernumerary and project crew counts are separate nullable ints;
        /// nothing here sums or checks them.
        /// </summary>
        public int? CrewCount { get; set; }
        public int? PassengerCount { get; set; }
        public int? SuperNumaries { get; set; }
        public decimal? TotalDistance { get; set; }
        public string CharterVessel { get; set; }
        public string StartPortName { get; set; }
        public string EndPortName { get; set; }
        public string VesselName { get; set; }
        public string CharterRefNumber { get; set; }
        public int? ProjectCrewCount { get; set; }
        public string AppendedCharterNumber { get; set; }
    }
}
