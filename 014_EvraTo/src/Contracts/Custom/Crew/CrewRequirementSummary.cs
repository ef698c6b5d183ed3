/*
 * Condenses a crew requirement into vessel, rank, planning cell, integer status, received date,
 * critical and visa flags, recruiter, nationality, planning horizon and berth count.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRequirementSummary
    {
        public string VesselName { get; set; }
        public string CrewRequirementId { get; set; }
        public string Rank { get; set; }
        public string PlanningCell { get; set; }
        public int Status { get; set; }
        public DateTime? DateReceived { get; set; }
        public bool CriticalRequired { get; set; }
        public bool USVisaRequired { get; set; }
        public string AssignedRecruiter { get; set; }
        public string ExactDateNeeded { get; set; }
        /// <summary>
        /// Nationality appears both as one string and as the list below; the two are separate
        /// fields.
        /// </summary>
        public string Nationality { get; set; }
        public List<string> Nationalities { get; set; }
        public string PlanningHorizonLevel { get; set; }
        /// <summary>
        /// Nullable berth count, unlike the plain int Status.
        /// </summary>
        public int? NumberOfberth { get; set; }
    }
}
