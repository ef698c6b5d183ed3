/*
 * Holds header fields for a lineup memo view: lineup, vessel and port names and the arrival and
 * departure dates, all nullable.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLineupMemoHeaderDetail
    {
        public string? LineupName { get; set; }
        public string? VesselName { get; set; }
        public string? PortName { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
    }
}
