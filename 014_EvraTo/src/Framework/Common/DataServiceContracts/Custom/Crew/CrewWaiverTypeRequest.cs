using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Waiver type lookup. A null IsCancelled leaves the active state unset rather than asking for
    /// either value.
    /// </summary>
    public class CrewWaiverTypeRequest
    {
        /// <summary>
        /// Gets or sets the list of waiver type ids
        /// </summary>
        public List<string> WaiverTypeIds { get; set; }

        /// <summary>
        /// Gets or sets whether to fetch active type or inactive/cancelled waiver types
        /// </summary>
        public bool? IsCancelled { get; set; }
    }
}
