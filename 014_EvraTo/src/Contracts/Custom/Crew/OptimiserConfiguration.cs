/*
 * Collects the settings for one optimiser run: feature switches, weights for each scoring term,
 * minimum experience thresholds, a date window and horizon, lists of type, status, department,
 * category, rank and berth ids, and counts of the berths, planning cells, vessels and slots
 * involved. Many scoring terms pair a non-nullable double Value with a nullable double Factor, and
 * some of them also sit behind an Is... switch. VesselMainType travels as an enum name through
 * StringEnumConverter, while VesselMainTypeId carries a separate integer. Lists stay null unless
 * assigned, so a consumer has to tell an absent list from an empty one.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserConfiguration
    {

        /// <summary>
        /// DefaultDocLeadTime and the two COE day counts are nullable, so null means the value was
        /// not supplied, which is different from an explicit 0.
        /// </summary>
        public int? DefaultDocLeadTime { get; set; }
        public int? COEOverInDays { get; set; }
        public int? COEUnderInDays { get; set; }
        public bool IsIncludePoolAdherance { get; set; }
        public bool IsPlanSingleReliever { get; set; }
        public bool IsIncludePP { get; set; }
        public bool IsIncludeRankEquivalence { get; set; }
        public bool IsIncludeIncompatibility { get; set; }
        public bool IsIncludeRequiredLanguage { get; set; }
        public bool IsMatchBudgetedNationality { get; set; }
        /// <summary>
        /// The Value is a plain double and the Factor is nullable, so an omitted factor arrives as
        /// null but an omitted value arrives as 0.
        /// </summary>
        public double MatchBudgetedNationalityValue { get; set; }
        public double? MatchBudgetedNationalityFactor { get; set; }
        public bool IsIncludeWaitingPenalty { get; set; }
        /// <summary>
        /// Unlike the other penalty and bonus terms, the waiting penalty has both its value and its
        /// factor nullable.
        /// </summary>
        public double? WaitingPenaltyValue { get; set; }
        public double? WaitingPenaltyFactor { get; set; }
        public bool IsConsiderForPromotion { get; set; }
        public double ConsiderForPromotionValue { get; set; }
        public double? ConsiderForPromotionFactor { get; set; }
        public bool IsIncludeCrewChangePenalty { get; set; }
        public double CrewChangePenaltyValue { get; set; }
        public double? CrewChangePenaltyFactor { get; set; }
        /// <summary>
        /// The preference bonus, the cost terms and the experience terms have no Is... switch
        /// beside them here; only their values and factors are carried.
        /// </summary>
        public double PreferenceFactorBonusValue { get; set; }
        public double? PreferenceFactorBonusFactor { get; set; }
        /// <summary>
        /// Travel and wage costs have a Value but no Factor.
        /// </summary>
        public double TravelCostValue { get; set; }
        public double WagesCostValue { get; set; }
        public double? RecruitmentCostFactor { get; set; }
        public double RecruitmentCostValue { get; set; }
        public double? EscalationCostFactor { get; set; }
        public double EscalationCostValue { get; set; }
        public double VesselExperienceValue { get; set; }
        public double? VesselExperienceFactor { get; set; }
        public double VMSExperienceValue { get; set; }
        public double? VMSExperienceFactor { get; set; }
        public double ClientExperienceValue { get; set; }
        public double? ClientExperienceFactor { get; set; }
        public double VesGenTypeExperienceValue { get; set; }
        public double? VesGenTypeExperienceFactor { get; set; }
        public double RankExperienceValue { get; set; }
        public double? RankExperienceFactor { get; set; }
        public double EngineCategoryExperienceValue { get; set; }
        public double? EngineCategoryExperienceFactor { get; set; }
        /// <summary>
        /// The planning date, the relief window and PlanningHorizonInDays are all nullable and set
        /// independently, so this type imposes no order between ReliefStartDate and ReliefEndDate.
        /// </summary>
        public System.DateTime? PlanningDate { get; set; }
        public System.DateTime? ReliefStartDate { get; set; }
        public System.DateTime? ReliefEndDate { get; set; }
        public int? PlanningHorizonInDays { get; set; }
        /// <summary>
        /// Tree root held alongside the flat UnplannedBerthIds list; the two are separate
        /// properties, and nothing here keeps them in step.
        /// </summary>
        public UnplannedBerthHierarchyItem UnplannedBerthTree { get; set; }
        public List<string> VesselTypeList { get; set; }
        /// <summary>
        /// Serialised as the enum member name, and null when unset, independently of the integer
        /// VesselMainTypeId.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Crew.VesselPlanningType? VesselMainType { get; set; }
        /// <summary>
        /// These id lists default to null, not empty, when a caller omits them.
        /// </summary>
        public List<string> PlanningStatusList { get; set; }
        public List<string> DepartmentIdList { get; set; }
        public List<string> CategoryIdList { get; set; }
        public List<string> RankIdList { get; set; }
        public double COEOverPenaltyValue { get; set; }
        public double? COEOverPenaltyFactor { get; set; }
        public double COEUnderPenaltyValue { get; set; }
        public double? COEUnderPenaltyFactor { get; set; }
        public List<string> UnplannedBerthIds { get; set; }
        /// <summary>
        /// Minimum experience thresholds are nullable ints, so null means no minimum was supplied,
        /// which is distinct from a minimum of 0.
        /// </summary>
        public int? EngineCategoryExpMinimumValue { get; set; }
        public int? RankExpMinimumValue { get; set; }
        public int? VesGenTypeExpMinimumValue { get; set; }
        public int? VesselExpMinimumValue { get; set; }
        public int? ClientExpMinimumValue { get; set; }
        public int? VMSExperienceMinimumValue { get; set; }
        /// <summary>
        /// Rank categories that go with the minimum experience values above; the list is null
        /// unless assigned.
        /// </summary>
        public List<string> RankCategoryForMinExperienceValues { get; set; }
        /// <summary>
        /// Override-type fields in this type are plain ints, so an unset one reads as 0.
        /// </summary>
        public int MinExperienceOverrideType { get; set; }
        /// <summary>
        /// Counts are non-nullable and read as 0 when the caller does not fill them.
        /// </summary>
        public int BerthCount { get; set; }
        public int PlanningCellCount { get; set; }
        public int VesselCount { get; set; }
        public int SlotsCount { get; set; }
        public bool IsConsiderForOneUpRank { get; set; }
        public double ConsiderForOneUpRankValue { get; set; }
        public double? ConsiderForOneUpRankFactor { get; set; }
        public bool IsConsiderForOneDownRank { get; set; }
        public double ConsiderForOneDownRankValue { get; set; }
        public double? ConsiderForOneDownRankFactor { get; set; }
        public bool IsPairedSeafarer { get; set; }
        public double PairedSeafarerValue { get; set; }
        public double? PairedSeafarerFactor { get; set; }
        public bool IsIncludeRecruitedBerth { get; set; }
        /// <summary>
        /// Integer solve-mode code; the same field appears on OptimiserRequestHeaderDetail and
        /// OptimiserRunDetail.
        /// </summary>
        public int SolveType { get; set; }
        public int VesselMainTypeId { get; set; }
        /// <summary>
        /// The open, applicant and SfC include switches each pair with a nullable count below, and
        /// a count may still be null while its switch is true.
        /// </summary>
        public bool IsIncludeOpenAndOpenEsc { get; set; }
        public bool IsIncludeApplicant { get; set; }
        public bool IsIncludeSfC { get; set; }
        public int? IncludeOpenAndOpenEscCount { get; set; }
        public int? IncludeApplicantCount { get; set; }
        public int? IncludeSfCCount { get; set; }
        public bool IncludeOptimiser { get; set; }
        public bool IncludeSuperRestrictedSf { get; set; }
        /// <summary>
        /// Holds a list of berth type ids, in the same way as BerthAttributeTypeId below.
        /// </summary>
        public List<string> BerthTypeId { get; set; }
        public int BerthAttributeOverrideType { get; set; }
        public List<string> BerthAttributeTypeId { get; set; }
        public int DocTimeOverrideType { get; set; }
        public int ReliefRuleOverrideType { get; set; }
        /// <summary>
        /// Selected template and matrix ids are strings and stay null until a caller assigns them.
        /// </summary>
        public string ReliefRuleSelectedTemplateId { get; set; }
        public int CombinedExperiencedOverrideType { get; set; }
        public string CombinedExperiencedSelectedTemplateId { get; set; }
        public string CombinedExperienceSelectedMatrixTypeId { get; set; }
        public bool IsVesselTypeExpForLastXMonths { get; set; }
        public bool IncludeEmptyBerth { get; set; }
        public bool IncludeAgeRestriction { get; set; }
        /// <summary>
        /// Plain int, so it reads as 0 if unset, even while IncludeAgeRestriction is true.
        /// </summary>
        public int AgeRestrictionLimit { get; set; }
        public bool IncludeTPACrew { get; set; }

    }
}
