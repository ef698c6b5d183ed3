/*
 * Returns one crew member's details for a compliance check: current and planning status, sign-on
 * and due-relief dates, PCN, names, nationality, rank, vessel and service id, plus an IsUserTPA
 * flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDetailsForCheckComplianceResponse
    {
        public string CrewCurrentStatusId { get; set; }
        public string CrewCurrentStatus { get; set; }
        public string PlanningStatusId { get; set; }
        /// <summary>
        /// Both dates are nullable, so a record with no date set carries null.
        /// </summary>
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewId { get; set; }
        public string Nationality { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CrewServiceId { get; set; }
        /// <summary>
        /// IsUserTPA is a plain bool, so an unset value reads as false.
        /// </summary>
        public bool IsUserTPA { get; set; }
    }
}
