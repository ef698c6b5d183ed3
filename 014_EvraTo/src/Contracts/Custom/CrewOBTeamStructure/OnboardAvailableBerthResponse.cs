/*
 * Flat record that puts rank, department, nationality, crew identity, sign-on and sign-off dates,
 * team ids and role flags together for one SvlId. OnboardCrewTeamDetail nests a list of these rows
 * under a team.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class OnboardAvailableBerthResponse
    {
        public string SvlId { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// A non-nullable int, so an absent rank sequence arrives as 0 and cannot be told apart
        /// from a real 0.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string JobCode { get; set; }
        public string CostCenter { get; set; }
        public string NatId { get; set; }
        public string NationDescription { get; set; }
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Both dates are nullable, so a row can lack either one, and readers must check HasValue
        /// before using them.
        /// </summary>
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string CthId { get; set; }
        public string CtdId { get; set; }
        public string TcdId { get; set; }
        public string AssignedTeamName { get; set; }
        /// <summary>
        /// Sits on the row itself rather than on a wrapper, so any total travels with each item.
        /// </summary>
        public int TotalRecords { get; set; }
        public string ParentCthId { get; set; }
        public bool IsCrewMemberActive { get; set; }
        public bool IsApprover { get; set; }
        public bool IsAppraiser { get; set; }
        public bool IsSignOff { get; set; }
        public bool IsBerthAccessDeleted { get; set; }
        /// <summary>
        /// Decimal and nullable, unlike the int RankSequenceNumber, so it can hold both fractional
        /// values and absence.
        /// </summary>
        public decimal? SequenceNumber { get; set; }
        public string Description { get; set; }
        public bool IsWKRApprover { get; set; }
        public bool IsWKRDataAdmin { get; set; }
        public string VesselId { get; set; }
    }
}
