/*
 * Per-vessel optimiser figures: counts of unplanned berths, slots, relievers, recruitments and
 * publish or discard actions, plus the decimal cost and bonus terms that also appear on
 * OptimiserResponseBerthDetail, and a compliance ratio.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserVesselDetailResponse
    {
        public string PlanningCellId { get; set; }
        public string PlanningCellDescription { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Counts are ints that read as 0 when unset; PublishDiscardCount has no counterpart on the
        /// berth-level type.
        /// </summary>
        public int UnplannedBerthCount { get; set; }
        public int SlotCount { get; set; }
        public int RelieverCount { get; set; }
        public int RecruitmentCount { get; set; }
        public decimal WageCost { get; set; }
        public decimal TravelCost { get; set; }
        public decimal RecruitmentCost { get; set; }
        public decimal EscalationCost { get; set; }
        public decimal PromotionCost { get; set; }
        public decimal CoeExtensionCost { get; set; }
        public decimal PreferenceFactorBonus { get; set; }
        public decimal BudgetedNationalityCost { get; set; }
        public decimal CrewChangeLocationCost { get; set; }
        public decimal RankExperienceBonus { get; set; }
        public decimal PreviousExperienceBonuses { get; set; }
        public int PublishDiscardCount { get; set; }
        public decimal ObtainableDocumentCost { get; set; }
        public decimal AssignedRankCost { get; set; }
        public decimal SeafarerDesiredCoeCost { get; set; }
        /// <summary>
        /// Kept as a double, unlike the decimal cost fields above it.
        /// </summary>
        public double ComplianceRatio { get; set; }
    }
}
