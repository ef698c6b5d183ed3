using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// Risk Assessment Filter Request
    /// </summary>
    public class RiskAssessmentFilterRequest
    {
        /// <summary>
        /// System Area Id
        /// </summary>
        public List<string> SystemAreaIds { get; set; }
        /// <summary>
        /// Work Activity Name
        /// </summary>
        public string WorkActivityName { get; set; }
    }
}
