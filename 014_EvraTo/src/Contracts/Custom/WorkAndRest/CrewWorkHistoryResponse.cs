/*
 * Groups one crew member's identity, rank, department and regime with a list of CrewMonthlyDetail
 * rows, plus flags for activity, comments and week errors, and team details.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewWorkHistoryResponse
    {
        public string WrkId { get; set; }
        public string DepId { get; set; }
        public string RnkId { get; set; }
        public string RgmId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Department { get; set; }
        public string DepartmentShortCode { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string RegimeName { get; set; }
        public bool IsSyncedCrewMember { get; set; }
        /// <summary>
        /// Three-state here, unlike the plain bool IsWeekError on CrewErrors and
        /// VarianceReportResponse.
        /// </summary>
        public bool? IsWeekError { get; set; }
        /// <summary>
        /// The property shares its name with its element type; the list is null until assigned.
        /// </summary>
        public List<CrewMonthlyDetail> CrewMonthlyDetail { get; set; }
        public bool IsActive { get; set; }
        public bool IsCommentAdded { get; set; }
        public string RankChangeMessage { get; set; }
        public string CrwId { get; set; }
        public string CrewIdTp { get; set; }
        public string SetId { get; set; }
        public string SvlId { get; set; }
        public string TeamName { get; set; }
    }
}
