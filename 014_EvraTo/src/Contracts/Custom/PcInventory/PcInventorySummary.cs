using System;

namespace EvraTo.Contracts.Custom.PcInventory
{
    /// <summary>
    /// PcInventorySummary
    /// </summary>
    public class PcInventorySummary
    {
        /// <summary>
        /// PciId
        /// </summary>
        public string PciId { get; set; }

        /// <summary>
        /// VesId
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// PciAuditDate
        /// </summary>
        public DateTime? PciAuditDate { get; set; }

        /// <summary>
        /// InstalledDate
        /// </summary>
        public DateTime? InstalledDate { get; set; }
       
        /// <summary>
        /// Ram
        /// </summary>
        public string Ram { get; set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets Vlk DeviceTypeId
        /// </summary>
        public string VlkIdDeviceType { get; set; }

        /// <summary>
        /// Gets or sets the DeviceType.
        /// </summary>
        /// <value>DeviceType.</value>
        public string DeviceType { get; set; }
    }
}
