/*
 * Describes one vessel as seen from a crew pool. It holds the owner, flag, onboard crew count,
 * pool, fleet and manager names, default and cell settings, an optional active window and a
 * cancelled flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewVesselDetail
    {
        public string CrewPoolVesselId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselOwnerName { get; set; }
        public string VesselFlagId { get; set; }
        public string VesselFlagDescription { get; set; }
        public int OnboardCrewCount { get; set; }
        public string CrewPoolDescription { get; set; }
        public string PlanningFleetDescription { get; set; }
        public string CrewPoolManager { get; set; }
        public bool IsDefault { get; set; }
        public string CrewCoordinatorPotId { get; set; }
        /// <summary>
        /// These counts are nullable, unlike OnboardCrewCount, so null means no figure rather than
        /// zero.
        /// </summary>
        public int? CellCount { get; set; }
        public string DefaultCellId { get; set; }
        public int? AssignToMobilisationCellSiteCount { get; set; }
        public DateTime? VesselStartDate { get; set; }
        public DateTime? VesselEndDate { get; set; }
        public bool IsCancelled { get; set; }
    }
}
