using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind code from update component request
    /// </summary>
    public class UpdateComponentCodeRequest
    {
        /// <summary>
        /// To bind vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// To bind code detail
        /// </summary>
        public List<SearchComponentsResponse> ComponentsToUpdate { get; set; }
    }
}
