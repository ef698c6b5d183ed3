using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// WorkflowAvailableControlRightsResponse
    /// </summary>
    public class WorkflowAvailableControlRightsResponse
    {
        /// <summary>
        /// Gets or sets the available rights.
        /// </summary>
        /// <value>The available rights.</value>
        public List<string> AvailableRights { get; set; }
    }
}
