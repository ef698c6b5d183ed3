/*
 * One row of the operational working crew list: identity, rank, nationality, the cells and office
 * the crew belongs to, current and last vessel, availability, planned records, memos and TPA
 * flags. Most values are nullable, so a row can leave any part empty without a default value
 * standing in for it.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class OperationalWorkingCrewListResponse
    {     
        public string ClientName { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Nullable bool: null keeps an unset state apart from false.
        /// </summary>
        public bool? CrewReadyForPromotion { get; set; }
        public string CrewPid { get; set; }
        public string CrewSurname { get; set; }
        public string CrewForeName { get; set; }
        public string RnkDescription { get; set; }
        public string RnkShortCode { get; set; }
        public string NatId { get; set; }
        public string MobilisationCellDesc { get; set; }
        public string PlanningCellDesc { get; set; }
        public string CMPCellDesc { get; set; }
        public string CrewStatus { get; set; }
        public string CurrentVesselName { get; set; }
        public string CurrentVesselId { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public string CompanyName { get; set; }
        public string CrewEmploymentType { get; set; }
        public string CrewEmploymentEntity { get; set; }
        public string CrewAvlId { get; set; }
        public DateTime? CrewAvlFrom { get; set; }
        public DateTime? CrewPreferredOnBoardDate { get; set; }
        public bool? CrewIsEstimated { get; set; }
        public int? PlanningRestrictedStatusId { get; set; }
        public string LastVesselName { get; set; }
        public DateTime? LastContactedDate { get; set; }
        /// <summary>
        /// Count of planned records, held as a nullable int next to PlannedStartDate and
        /// PlannedVesselName.
        /// </summary>
        public int? NumberOfPlannedRecords { get; set; }
        public DateTime? PlannedStartDate { get; set; }
        public string PlannedVesselName { get; set; }
        public string RecruitmentCellDesc { get; set; }
        public string CrewRecruiter { get; set; }
        public string CrewSupplyOfficeDescription { get; set; }
        public string EmployeeId { get; set; }
        public int? MemoCount { get; set; }
        public string LastMemoDesc { get; set; }
        /// <summary>
        /// Two separate nullable flags, one for the user and one for the crew member.
        /// </summary>
        public bool? IsUserTPA { get; set; }
        public bool? IsCrewTPA { get; set; }

        /// <summary>
        /// Last vessel's DWT and contract wage total; the wage is in the currency named by
        /// LastVesselContractWageCurrency.
        /// </summary>
        public decimal? LastVesselDWT { get; set; }
        public decimal? LastVesselContractWageTotal { get; set; }
        public string LastVesselContractWageCurrency { get; set; }
        public bool? IsLastVesselContractPermanent { get; set; }
    }
}
