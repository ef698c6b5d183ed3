/*
 * Carries the filters for searching crew while planning: name and PCN, rank with an option to
 * match it, vessel and berth, pools, cells and fleets, availability and preferred onboard dates,
 * required experience, nationalities and documents. It also carries switches for suggested
 * relievers, endorsed candidates, higher license and mapped documents.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewSearchRequestForPlanning
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string RankId { get; set; }
        public List<string> MobilisationCellIdList { get; set; }
        /// <summary>
        /// The plain bool switches here default to false when a caller leaves them out.
        /// </summary>
        public bool IsInActive { get; set; }
        public bool IsPreviouslyOnBoard { get; set; }
        public string VesselId { get; set; }
        public bool IsMatchRank { get; set; }
        public bool IsCrewInWorkingList { get; set; }
        public List<string> ClientPoolIds { get; set; }
        public string ThirdPartyAgentId { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? PreferredOnboard { get; set; }
        /// <summary>
        /// The experience requirements are nullable ints, so a missing value stays null, distinct
        /// from a given 0.
        /// </summary>
        public int? RankExperienceRequired { get; set; }
        public int? CompanyExperienceRequired { get; set; }
        public List<string> NationalitiesRequired { get; set; }
        public bool GetSuggestedReliever { get; set; }
        public string PlanningRestrictedStatusId { get; set; }
        public string BerthId { get; set; }
        public int? VesselTypeGroupExperienceRequired { get; set; }
        /// <summary>
        /// ReadyForPromotion and IsOutOfPool are nullable bools, so each has three states: true,
        /// false, or null when not given.
        /// </summary>
        public bool? ReadyForPromotion { get; set; }
        public List<string> OwnerFleetsRequired { get; set; }
        public bool? IsOutOfPool { get; set; }
        public bool IsExcludeOnboard { get; set; }
        public DateTime? OnboardCrewContractEndDate { get; set; }
        public List<string> DocumentIdList { get; set; }
        public List<string> PlanningCellIds { get; set; }
        public DateTime? DocumentExpiryLimitDate { get; set; }
        public string RequirementId { get; set; }
        public bool IsEndorsed { get; set; }
        public List<string> TechnicalFleetIds { get; set; }
        public List<string> CMPCellIds { get; set; }
        public bool IsHigherLicense { get; set; }
        public bool IsEnableMappedDocument { get; set; }
        public string OwnerPoolCmpId { get; set; }
    }
}
