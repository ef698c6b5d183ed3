using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselOptimisationDetail
    /// </summary>
    public class VesselOptimisationDetail
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets BerthOptimisationDetails
        /// </summary>
        public List<BerthOptimisationDetail> BerthOptimisationDetails { get; set; }

        /// <summary>
        /// Gets or Sets DeaultStops
        /// </summary>
        public List<VesselDefaultStopDetail> DeaultStops { get; set; }

        /// <summary>
        /// Gets or Sets IsOptimsationEnabled
        /// </summary>
        public bool IsOptimsationEnabled { get; set; }

        /// <summary>
        /// Gets or Sets ReliefRuleTemplateId
        /// </summary>
        public string ReliefRuleTemplateId { get; set; }

        /// <summary>
        /// Gets or Sets CombinedExperienceTemplateId
        /// </summary>
        public string CombinedExperienceTemplateId { get; set; }

        /// <summary>
        /// Gets or Sets ExperienceMatrixTypeId
        /// </summary>
        public string ExperienceMatrixTypeId { get; set; }

        /// <summary>
        /// Gets or Sets IsForwardPlanningEnabled
        /// </summary>
        public bool IsForwardPlanningEnabled { get; set; }
    }
}
