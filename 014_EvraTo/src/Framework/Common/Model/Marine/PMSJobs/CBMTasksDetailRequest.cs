using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSJobs
{
    /// <summary>
    /// CBM Tasks details request.
    /// </summary>
    public class CBMTasksDetailRequest
    {
        /// <summary>
        /// CBM PjcIds
        /// </summary>
        public List<string> PjcId { get; set; }
    }
}
