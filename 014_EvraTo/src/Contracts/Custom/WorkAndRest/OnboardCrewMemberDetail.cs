/*
 * Flat record for one crew member: ids, names, rank and department labels, service dates, an
 * optional active flag and team details.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class OnboardCrewMemberDetail
    {
        public string WrkId { get; set; }
        public string RnkId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        /// <summary>
        /// Both dates are nullable, so either one can be absent.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Nullable here, while VesselCrewMember and CrewWorkHistoryResponse use a plain bool for
        /// IsActive.
        /// </summary>
        public bool? IsActive { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string SetId { get; set; }
        public string SvlId { get; set; }
        public string TeamName { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
    }
}
