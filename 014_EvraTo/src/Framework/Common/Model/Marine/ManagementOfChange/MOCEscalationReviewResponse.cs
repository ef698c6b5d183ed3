using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class MOCEscalationReviewResponse.
    /// </summary>
    public class MOCEscalationReviewResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance has review escalation rights.
        /// </summary>
        /// <value><c>true</c> if this instance has review escalation rights; otherwise, <c>false</c>.</value>
        public bool HasReviewEscalationRights { get; set; }
        /// <summary>
        /// Gets or sets the escalation role ids.
        /// </summary>
        /// <value>The escalation role ids.</value>
        public List<string> EscalationRoleIds { get; set; }
        /// <summary>
        /// Gets or sets the user role ids.
        /// </summary>
        /// <value>The user role ids.</value>
        public List<string> UserRoleIds { get; set; }
    }
}
