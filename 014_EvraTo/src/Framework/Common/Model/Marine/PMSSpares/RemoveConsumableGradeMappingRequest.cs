using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    /// <summary>
    /// Removes grade mappings from the given inventory items of one vessel.
    /// </summary>
    public class RemoveConsumableGradeMappingRequest
    {
        /// <summary>
        /// Vessel Inventory Id of the spare
        /// </summary>
        public List<string> VivIds { get; set; }

        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesId { get; set; }
    }
}
