/*
 * One crew row for a compliance view: rank, department, identity, sign on and sign off dates,
 * contract length and several status flags. Plain settable properties with no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceCrewList
    {
        public string RankId { set; get; }

        public string RankDescription { set; get; }

        /// <summary>
        /// An int here, whereas BerthSummaryDetail uses long for the same kind of value.
        /// </summary>
        public int RankSequenceNumber { set; get; }

        public string DepartmentName { set; get; }

        public string Nationality { set; get; }

        public string CrewId { set; get; }

        public string CrewFirstName { set; get; }

        public string CrewMiddleName { set; get; }

        public string CrewLastName { set; get; }

        public string PersonalCompanyNumber { set; get; }

        public DateTime? CrewSignOn { set; get; }

        public DateTime? CrewSignOff { set; get; }

        /// <summary>
        /// Non-nullable, so a row built without it reads as zero.
        /// </summary>
        public int ServiceActiveStatusId { set; get; }

        public bool IsCategoryOfficer { set; get; }

        public string PlanningStatusId { set; get; }

        /// <summary>
        /// Read together with ContractLengthUnit; either may be null.
        /// </summary>
        public int? ContractLength { set; get; }

        public string ContractLengthUnit { set; get; }

        public string CrewCurrentStatus { set; get; }

        public string RankShortCode { set; get; }

        public string DepartmentDescription { set; get; }

        public string BerthId { set; get; }
        public string ServiceId { set; get; }

        public bool IsCrewTPA { set; get; }
        
        public bool IsUserTPA { set; get; }

        public string CrewOwnerPoolId { set; get; }
        
        public bool IsExcludedRnkId { set; get; }

        /// <summary>
        /// Nullable and separate from CrewSignOn; nothing here relates the two dates.
        /// </summary>
        public DateTime? CrewJoinedDate { set; get; }
    }
}
