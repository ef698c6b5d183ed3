using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.PcInventory
{
    /// <summary>
    /// PcInventoryRequest
    /// </summary>
    public class PcInventoryRequest
    {
        /// <summary>
        /// Gets or sets the user menu filter.
        /// </summary>
        /// <value>User Menu Filter.</value>
        public UserMenuItem UserMenuFilter { get; set; }

        /// <summary>
        /// VesselIds
        /// </summary>
        public List<string> VesselIds { get; set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Computer Name
        /// </summary>
        public string PciName { get; set; }

        /// <summary>
        /// Device Type Ids
        /// </summary>
        public List<string> DeviceTypeIds { get; set; }
    }
}
