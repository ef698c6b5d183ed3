/*
 * Describes one critical or rejected planning case. It holds the crew member and vessel, days due,
 * rank, reject reason, planning cell, manager and recruiter, date received, status, and the visa
 * and berth fields.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CriticalRejectedPlanningDetail
    {
        public string CrewId { get; set; }
        public string VesName { get; set; }
        public int NoOfDueDays { get; set; }
        public string RankDescription { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }

        /// <summary>
        /// The typed CriticalPlanningTypeValue is written by name through StringEnumConverter,
        /// while PlanningTypeValue holds a separate nullable int.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CriticalPlanningType CriticalPlanningTypeValue { get; set; }

        public int? PlanningTypeValue { get; set; }
        public string RejectReason { get; set; }
        public string PlanningCell { get; set; }
        public string CellManager { get; set; }
        public string AssignedRecruiter { get; set; }
        public DateTime? DateReceived { get; set; }
        /// <summary>
        /// ExactDateNeeded is a string, not a date, so no parsing is done here.
        /// </summary>
        public string ExactDateNeeded { get; set; }
        public string Status { get; set; }
        public bool? USVisaRequired { get; set; }
        public bool? IsCritical { get; set; }
        public int? NumberOfberth { get; set; }
    }
}
