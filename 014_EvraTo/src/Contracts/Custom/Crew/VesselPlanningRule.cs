using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselPlanningRule
    /// </summary>
    public class VesselPlanningRule
    {
        /// <summary>
        /// Gets or Sets PlanningVesselRuleId
        /// </summary>
        public string PlanningVesselRuleId { get; set; }

        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets BerthId
        /// </summary>
        public string BerthId { get; set; }

        /// <summary>
        /// Gets or Sets DepartmentId
        /// </summary>
        public string DepartmentId { get; set; }

        /// <summary>
        /// Gets or Sets RankCategoryId
        /// </summary>
        public string RankCategoryId { get; set; }

        /// <summary>
        /// Gets or Sets RankId
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or Sets RuleType
        /// </summary>
        public int? RuleType { get; set; }

        /// <summary>
        /// Gets or Sets ActiveFrom
        /// </summary>
        public DateTime? ActiveFrom { get; set; }

        /// <summary>
        /// Gets or Sets ActiveTo
        /// </summary>
        public DateTime? ActiveTo { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalType
        /// </summary>
        public int? ApprovalType { get; set; }

        /// <summary>
        /// Gets or Sets ApprovedBy
        /// </summary>
        public int? ApprovedBy { get; set; }

        /// <summary>
        /// Gets or Sets Notes
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or Sets IsCancelled
        /// </summary>
        public bool? IsCancelled { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalCellId
        /// </summary>
        public string ApprovalCellId { get; set; }

        /// <summary>
        /// Gets or Sets IsEnabled
        /// </summary>
        public bool? IsEnabled { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalDetails
        /// </summary>
        public List<VesselPanningApprovalDetails> ApprovalDetails { get; set; }

        /// <summary>
        /// Gets or Sets RecruitmentCellId
        /// </summary>
        public string RecruitmentCellId { get; set; }
    }
}
