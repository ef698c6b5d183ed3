using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskTypeRequest
    /// </summary>
    public class UserTaskTypeRequest
    {
        /// <summary>
        /// Gets or Sets TypeIds
        /// </summary>
        public List<int> TypeIds { get; set; }

        /// <summary>
        /// Gets or Sets GroupTypeIds
        /// </summary>
        public List<int> GroupTypeIds { get; set; }
    }
}
