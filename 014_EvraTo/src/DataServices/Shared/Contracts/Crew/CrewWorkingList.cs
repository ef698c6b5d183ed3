/*
 * A flat record for one entry in a crew working list, combining name, rank, nationality,
 * availability, department, promotion, planning, NTBR status, recruitment and contact fields with
 * two navigation hints. No logic is attached, so every field is whatever the filling code assigns.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewWorkingList
    {
        public string CrewId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewSurName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewRank { set; get; }
        public string CrewRankId { set; get; }
        public string CrewNationalityId { get; set; }
        public string PersonalCompanyNumber { set; get; }
        public string CrewWorkingListId { get; set; }
        /// <summary>
        /// Nullable, so a crew member with no known availability date carries null rather than a
        /// placeholder date.
        /// </summary>
        public DateTime? AvailableFrom { get; set; }
        public string CrewCurrentStatus { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false.
        /// </summary>
        public bool IsCrewUsingMobileApp { get; set; }
        public string DepartmentId { set; get; }
        public string DepartmentName { set; get; }
        public DateTime? TimeStamp { set; get; }
        public string CrewPromotionHeaderId { set; get; }
        /// <summary>
        /// Three-state: null keeps "not known" apart from an explicit false.
        /// </summary>
        public bool? IsPlanningApplicable { set; get; }
        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public string RecruitmentCellId { get; set; }
        public string ContractId { get; set; }
        public string CrewPrimaryEmailId { get; set; }
        public string CrewOwnerPoolId { get; set; }
        /// <summary>
        /// NavigateSelectedTab and IsNavigateToServiceHistoryTab are separate and nothing here
        /// links them. A caller can set both, and the consumer decides which one wins.
        /// </summary>
        public string NavigateSelectedTab { get; set; }
        public bool IsNavigateToServiceHistoryTab { get; set; }
    }
}
