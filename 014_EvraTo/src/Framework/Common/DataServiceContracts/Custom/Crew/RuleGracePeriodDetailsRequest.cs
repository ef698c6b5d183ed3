using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Matrix compliance ids whose grace period details are wanted.
    /// </summary>
    public class RuleGracePeriodDetailsRequest
    {
        /// <summary>
        /// Get List of Mapped matrix compliance Ids which are not final
        /// </summary>
        public List<string> MatrixComplianceIds { get; set; }
    }
}
