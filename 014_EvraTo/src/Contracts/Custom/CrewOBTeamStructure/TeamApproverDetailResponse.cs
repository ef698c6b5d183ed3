/*
 * Flat record of one crew member's identity, rank, department, nationality, sign-on and sign-off
 * dates and role flags. It has the same shape as OnboardAvailableBerthResponse but adds IsTeamLead
 * and leaves out the CthId-family ids and IsAppraiser.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class TeamApproverDetailResponse
    {
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// OnboardAvailableBerthResponse has no matching property, so copying fields from that type
        /// leaves this flag false.
        /// </summary>
        public bool IsTeamLead { get; set; }
        public bool IsApprover { get; set; }
        public bool IsSignOff { get; set; }
        public bool IsWKRApprover { get; set; }
        public string RankDescription { get; set; }
        public string AssignedTeamName { get; set; }
        public string RankShortCode { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string JobCode { get; set; }
        public string CostCenter { get; set; }
        public string NatId { get; set; }
        public string NationDescription { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string SvlId { get; set; }
        public bool IsWKRDataAdmin { get; set; }
        public string VesselId { get; set; }
    }
}
