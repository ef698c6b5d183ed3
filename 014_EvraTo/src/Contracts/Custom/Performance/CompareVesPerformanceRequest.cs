using System.Collections.Generic;


namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Compare vessel performance request
    /// </summary>
    public class CompareVesPerformanceRequest
    {
        /// <summary>
        /// Gets or sets TrialId
        /// </summary>
        public string TrialId { get; set; }

        /// <summary>
        /// Gets or sets EngineId
        /// </summary>
        public string EngineId { get; set; }

        /// <summary>
        /// Gets or sets TrialEngineParameters
        /// </summary>
        public List<string> TrialEngineParameters { get; set; } 

        /// <summary>
        /// Gets or sets MonthlyPerfEngineParameters
        /// </summary>
        public List<string> MonthlyPerfEngineParameters { get; set; }

        /// <summary>
        /// Gets or sets Ids of Monthly Performance selected by the user
        /// </summary>
        public List<string> MonthlyPerformanceIds { get; set; }
    }
}
