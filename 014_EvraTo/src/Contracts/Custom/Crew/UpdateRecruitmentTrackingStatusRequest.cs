using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UpdateRecruitmentTrackingStatusRequest
    /// </summary>
    public class UpdateRecruitmentTrackingStatusRequest
    {
        /// <summary>
        /// Gets or Sets CrewId
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or Sets ServiceId
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// Gets or Sets RecruitmentTrackingId
        /// </summary>
        public string RecruitmentTrackingId { get; set; }

        /// <summary>
        /// Gets or Sets PlanningStatus
        /// </summary>
        public string PlanningStatus { get; set; }

        /// <summary>
        /// Gets or Sets CrewRequirementStatus
        /// </summary>
        public string CrewRequirementStatus { get; set; }

        /// <summary>
        /// Gets or Sets SetStartDate
        /// </summary>
        public DateTime? SetStartDate { get; set; }

        /// <summary>
        /// Gets or Sets RccCreatedOn
        /// </summary>
        public DateTime? RccCreatedOn { get; set; }
    }
}
