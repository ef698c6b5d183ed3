using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselPlanningConfiguration
    /// </summary>
    public class VesselPlanningConfiguration
    {
        /// <summary>
        /// Gets or Sets VesselCrewConfigurationId
        /// </summary>
        public string VesselCrewConfigurationId { get; set; }

        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets PHLevelOneFromWeeks
        /// </summary>
        public int? PHLevelOneFromWeeks { get; set; }

        /// <summary>
        /// Gets or Sets PHLevelOneToWeeks
        /// </summary>
        public int? PHLevelOneToWeeks { get; set; }

        /// <summary>
        /// Gets or Sets PHLevelTwoFromWeeks
        /// </summary>
        public int? PHLevelTwoFromWeeks { get; set; }

        /// <summary>
        /// Gets or Sets PHLevelTwoToWeeks
        /// </summary>
        public int? PHLevelTwoToWeeks { get; set; }

        /// <summary>
        /// Gets or Sets PHLevelThreeFromWeeks
        /// </summary>
        public int? PHLevelThreeFromWeeks { get; set; }

        /// <summary>
        /// Gets or Sets PHLevelThreeToWeeks
        /// </summary>
        public int? PHLevelThreeToWeeks { get; set; }

        /// <summary>
        /// Gets or Sets UseNANProcess
        /// </summary>
        public bool? UseNANProcess { get; set; }

        /// <summary>
        /// Gets or Sets NANExpiryDays
        /// </summary>
        public int? NANExpiryDays { get; set; }

        /// <summary>
        /// Gets or Sets NANWarningFlagDays
        /// </summary>
        public int? NANWarningFlagDays { get; set; }

        /// <summary>
        /// Gets or Sets VesselPlanningRuleList
        /// </summary>
        public List<VesselPlanningRule> VesselPlanningRuleList { get; set; }

        /// <summary>
        /// Gets or Sets IsRestrictNAN
        /// </summary>
        public bool? IsRestrictNAN { get; set; }

        /// <summary>
        /// Gets or Sets ConfigurationType
        /// </summary>
        public string ConfigurationType { get; set; }

        /// <summary>
        /// Gets or Sets IsVesselForwardPlanningApplicable
        /// </summary>
        public bool IsVesselForwardPlanningApplicable { get; set; }

        /// <summary>
        /// Gets or Sets WageScaleRequiredType
        /// </summary>
        public int? WageScaleRequiredType { get; set; }

        /// <summary>
        /// Gets or Sets VesselWageGroupId
        /// </summary>
        public string VesselWageGroupId { get; set; }

        /// <summary>
        /// Gets or Sets SfcTypeId
        /// </summary>
        public int? SfcTypeId { get; set; }

        /// <summary>
        /// Gets or Sets PolicyHeaderMapping
        /// </summary>
        public List<CrewPolicyHeaderVesselMapping> PolicyHeaderMapping { get; set; }

        /// <summary>
        /// Gets or Sets VesselMappingRunwayTemplateDetails
        /// </summary>
        public List<VesselRunwayTemplateDetails> VesselMappingRunwayTemplateDetails { get; set; }

        /// <summary>
        /// Gets or Sets IsPOEAPrintingEnable
        /// </summary>
        public bool? IsPOEAPrintingEnable { get; set; }

        /// <summary>
        /// Gets or Sets IsDebriefingEnabled
        /// </summary>
        public bool? IsDebriefingEnabled { get; set; }

        /// <summary>
        /// Gets or Sets TravelDays
        /// </summary>
        public int? TravelDays { get; set; }

        /// <summary>
        /// Gets or Sets OMRequirementTemplates
        /// </summary>
        public List<int> OMRequirementTemplates { get; set; }

        /// <summary>
        /// Gets or Sets TorvalixApproverRoleIds
        /// </summary>
        public List<string> TorvalixApproverRoleIds { get; set; }

        /// <summary>
        /// Gets or Sets IsVesselTorvalixRequired
        /// </summary>
        public bool? IsVesselTorvalixRequired { get; set; }

        /// <summary>
        /// Gets or Sets VesselMappedCostCentreIds
        /// </summary>
        public List<string> VesselMappedCostCentreIds { get; set; }

        /// <summary>
        /// Gets or Sets MobCheckListVesselTemplateMappingIds
        /// </summary>
        public List<string> MobCheckListVesselTemplateMappingIds { get; set; }

        /// <summary>
        /// Gets or Sets CMPCellMappingDetails
        /// </summary>
        public VesselCMPCellMappingDetails CMPCellMappingDetails { get; set; }

        /// <summary>
        /// Gets or Sets IsLOCHighlightEnable
        /// </summary>
        public bool? IsLOCHighlightEnable { get; set; }

        /// <summary>
        /// Gets or Sets IsShowCBA
        /// </summary>
        public bool? IsShowCBA { get; set; }

        /// <summary>
        /// Gets or Sets IsTemporaryRankEnabled
        /// </summary>
        public bool? IsTemporaryRankEnabled { get; set; }

        /// <summary>
        /// Gets or Sets FormVesselTemplateMappingIds
        /// </summary>
        public List<string> FormVesselTemplateMappingIds { get; set; }

        /// <summary>
        /// Gets or Sets IsChangeOBEndDateInGanttView
        /// </summary>
        public bool IsChangeOBEndDateInGanttView { get; set; }

        /// <summary>
        /// Gets or Sets IsAllowSameDayPlanningForReliever
        /// </summary>
        public bool IsAllowSameDayPlanningForReliever { get; set; }

        /// <summary>
        /// Gets or Sets MobCheckListExclusionIds
        /// </summary>
        public List<string> MobCheckListExclusionIds { get; set; }

        /// <summary>
        /// Gets or Sets IsRestrictMobOfficeToAssignedBudgetedBerths
        /// </summary>
        public bool IsRestrictMobOfficeToAssignedBudgetedBerths { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangeSkipPreJoinChecks
        /// </summary>
        public bool CrewChangeSkipPreJoinChecks { get; set; }

        /// <summary>
        /// Gets or Sets IsBackToBackCrewOnboardEnabled
        /// </summary>
        public bool IsBackToBackCrewOnboardEnabled { get; set; }

        /// <summary>
        /// Gets or Sets IsAddTravelEnabled
        /// </summary>
        public bool IsAddTravelEnabled { get; set; }

        /// <summary>
        /// Gets or Sets DefaultLOCDays
        /// </summary>
        public int? DefaultLOCDays { get; set; }

        /// <summary>
        /// Gets or Sets DefaultLOCUnit
        /// </summary>
        public string DefaultLOCUnit { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangeShowReplan
        /// </summary>
        public bool CrewChangeShowReplan { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangeAutoCreateLineup
        /// </summary>
        public bool CrewChangeAutoCreateLineup { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangeAutoCreateLeave
        /// </summary>
        public bool CrewChangeAutoCreateLeave { get; set; }
    }
}
