/*
 * Describes one lineup row for an onboard crew member and a reliever: the onboard person's
 * identity, rank, gender, sign-on and due-relief dates and service, the reliever's id, PCN, names
 * and service, and lineup, movement and planning status fields. Three TPA flags cover the onboard
 * crew, the reliever and the user.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDetailsForLineup
    {
        public string SvlId { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string Nationality { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        /// <summary>
        /// Reliever fields are independent strings, so a row without a reliever can leave all of
        /// them null while the crew fields stay filled.
        /// </summary>
        public string RelieverId { get; set; }
        public string RelieverPCN { get; set; }
        public string RelieverFirstName { get; set; }
        public string RelieverMiddleName { get; set; }
        public string RelieverLastName { get; set; }
        public string CrewServiceId { get; set; }
        public string MovementTypeId { get; set; }
        public string CrewCurrentStatus { get; set; }
        public string PlanningStatusId { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string CrewGender { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string RelieverServiceId { get; set; }
        /// <summary>
        /// The three TPA flags are non-nullable and read as false when not set.
        /// </summary>
        public bool IsOnboardCrewTPA { get; set; }
        public bool IsRelieverTPA { get; set; }
        public bool IsUserTPA { get; set; }
    }
}
