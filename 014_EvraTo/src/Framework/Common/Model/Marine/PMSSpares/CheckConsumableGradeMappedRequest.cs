using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    /// <summary>
    /// Checks whether a grade is mapped for the given inventory items of one vessel.
    /// </summary>
    public class CheckConsumableGradeMappedRequest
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
