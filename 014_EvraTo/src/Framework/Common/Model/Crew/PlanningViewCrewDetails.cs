/*
 * One row of the planning view: a berth on a vessel with its crew, service, rank, contract, cost
 * centre, lineup and access flags. Non-nullable fields such as ServiceActiveStatusId,
 * RankSequenceNumber, BerthPlannedRecords and the bool flags read zero or false when unset, while
 * dates and ContractDays stay null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PlanningViewCrewDetails
    {
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string BerthAssignmentId { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string SvlId { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string CrewServiceId { get; set; }
        public string CrewCurrentStatus { get; set; }
        /// <summary>
        /// Contract length count, read together with the ContractLengthUnits string.
        /// </summary>
        public Int32? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        /// <summary>
        /// Integer sequence for the rank; a row that never sets it reads zero.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public string JobCode { get; set; }
        public string CostCentre { get; set; }
        public string CostCentreId { get; set; }
        public string CostCentreDesc { get; set; }
        /// <summary>
        /// Planning cell access flag for the current user; false unless set.
        /// </summary>
        public bool IsUserHavePlanningCellAccess { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public bool IsUserTPA { get; set; }
        /// <summary>
        /// IsUserTPA holds the flag for the user, IsOnboardCrewTPA the one for the onboard crew.
        /// </summary>
        public bool IsOnboardCrewTPA { get; set; }
        public int BerthPlannedRecords { get; set; }
        public bool? IsPlanningApplicable { get; set; }
        public string PlanningStatusId { get; set; }
        public bool SafeManning { get; set; }
        public string DepartmentName { get; set; }
        public string Nationality { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string CrewOffice { get; set; }
        public string Notes { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public DateTime? LineUpDate { get; set; }
        public bool IsRelieverNotRequired { get; set; }
        public bool IsBerthDeleted { get; set; }
        /// <summary>
        /// Permanent contract flags kept separately for the onboard crew member and for the
        /// reliever.
        /// </summary>
        public bool IsOnBoardPermanentContract { get; set; }
        public bool IsRelieverPermanentContract { get; set; }
        public string CrewContractDetailId { get; set; }
        public string RankCategoryId { get; set; }
    }
}
