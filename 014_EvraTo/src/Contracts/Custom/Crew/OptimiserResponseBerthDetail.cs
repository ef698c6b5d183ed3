/*
 * One berth row of an optimiser response: the berth with its vessel, rank, department and planning
 * cell, the assigned crew member and the crew member on board, the relief, slot and availability
 * dates, and a breakdown of cost and bonus terms. Each money term is a decimal with the same name
 * as a cost field on OptimiserVesselDetailResponse, and ComplianceRatio is a double in both types.
 * CreatedBy, CreatedOn, UpdatedBy and UpdatedOn record who wrote the row and when.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserResponseBerthDetail
    {
        public string ResponseBerthId { get; set; }
        public string ResponseId { get; set; }
        public string BerthId { get; set; }
        /// <summary>
        /// The unprefixed crew fields and the OnBoardCrew-prefixed fields form two separate sets of
        /// id, names and company number, one set for each person.
        /// </summary>
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// RequestDate and the relief dates are non-nullable and read as DateTime.MinValue when
        /// unset, whereas the availability, slot and reliever start dates further down are
        /// nullable.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public DateTime ReliefStartDate { get; set; }
        public DateTime ReliefEndDate { get; set; }
        /// <summary>
        /// Cost and bonus terms are decimals that read as 0 when not supplied, and this type holds
        /// no total of them.
        /// </summary>
        public decimal TravelCost { get; set; }
        public decimal WageCost { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string PlanningCellId { get; set; }
        public string PlanningCellDescription { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string OnBoardCrewId { get; set; }
        public string OnBoardCrewFirstName { get; set; }
        public string OnBoardCrewMiddleName { get; set; }
        public string OnBoardCrewLastName { get; set; }
        public string OnBoardCrewPersonalCompanyNumber { get; set; }
        public string DeptId { get; set; }
        public string DeptShortName { get; set; }
        public decimal RecruitmentCost { get; set; }
        public decimal EscalationCost { get; set; }
        public decimal PromotionCost { get; set; }
        public decimal CoeExtensionCost { get; set; }
        public decimal PreferenceFactorBonus { get; set; }
        public decimal BudgetedNationalityCost { get; set; }
        public decimal CrewChangeLocationCost { get; set; }
        public decimal RankExperienceBonus { get; set; }
        public decimal PreviousExperienceBonuses { get; set; }
        public string SlotsDescription { get; set; }
        public DateTime? AvailabilityDate { get; set; }
        public string RelieverNationalityId { get; set; }
        public string PoolStatus { get; set; }
        /// <summary>
        /// The reliever planning cell fields are separate from PlanningCellId, so one row can name
        /// two different cells.
        /// </summary>
        public string RelieverPlanningCelId { get; set; }
        public string RelieverPlanningCellDescription { get; set; }
        public DateTime? SlotStartDate { get; set; }
        public DateTime? SlotEndDate { get; set; }
        public decimal ObtainableDocumentCost { get; set; }
        public decimal AssignedRankCost { get; set; }
        public decimal SeafarerDesiredCoeCost { get; set; }
        /// <summary>
        /// A double rather than a decimal, unlike the money terms, so it is subject to binary
        /// rounding.
        /// </summary>
        public double ComplianceRatio { get; set; }
        public string RankShortCode { get; set; }
        public DateTime? RelieverStartDate { get; set; }
        public string LocationDescription { get; set; }
    }
}
