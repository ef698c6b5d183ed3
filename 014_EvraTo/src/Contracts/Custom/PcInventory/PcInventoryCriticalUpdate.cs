using System;

namespace EvraTo.Contracts.Custom.PcInventory
{
    /// <summary>
    /// PcInventoryCriticalUpdate
    /// </summary>
    public class PcInventoryCriticalUpdate
    {
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// HotFixID
        /// </summary>
        public string HotFixId { get; set; }

        /// <summary>
        /// InstalledOn
        /// </summary>
        public DateTime InstalledOn { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Caption
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// ServicePackInEffect
        /// </summary>
        public string ServicePackInEffect { get; set; }
    }
}
