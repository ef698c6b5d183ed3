using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PcInventory
{
    /// <summary>
    /// PcInventoryDetails data model
    /// </summary>
    public class PcInventoryDetails
    {
        /// <summary>
        /// AuditDate
        /// </summary>
        public DateTime? AuditDate { get; set; }

        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Cpu
        /// </summary>
        public string Cpu { get; set; }
        /// <summary>
        /// DisplAdapt
        /// </summary>
        public string DisplAdapt { get; set; }

        /// <summary>
        /// File
        /// </summary>
        public string File { get; set; }

        /// <summary>
        /// GuId
        /// </summary>
        public string GuId { get; set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Keyboard
        /// </summary>
        public string Keyboard { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Manufact
        /// </summary>
        public string Manufact { get; set; }

        /// <summary>
        /// Model
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Monitor
        /// </summary>
        public string Monitor { get; set; }

        /// <summary>
        /// InstalledDate
        /// </summary>
        public DateTime? InstalledDate { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Net
        /// </summary>
        public bool? Net { get; set; }

        /// <summary>
        /// NetCard1
        /// </summary>
        public string NetCard1 { get; set; }


        /// <summary>
        /// NetCard2
        /// </summary>
        public string NetCard2 { get; set; }

        /// <summary>
        /// NetIp
        /// </summary>
        public string NetIp { get; set; }

        /// <summary>
        /// NetMac
        /// </summary>
        public string NetMac { get; set; }

        /// <summary>
        /// NetName
        /// </summary>
        public string NetName { get; set; }

        /// <summary>
        /// NetUser
        /// </summary>
        public string NetUser { get; set; }

        /// <summary>
        /// Os
        /// </summary>
        public string Os { get; set; }

        /// <summary>
        /// OsProdId
        /// </summary>
        public string OsProdId { get; set; }

        /// <summary>
        /// OsServPack
        /// </summary>
        public string OsServPack { get; set; }

        /// <summary>
        /// OsVers
        /// </summary>
        public string OsVers { get; set; }

        /// <summary>
        /// PciId
        /// </summary>
        public string PciId { get; set; }

        /// <summary>
        /// Ram
        /// </summary>
        public string Ram { get; set; }

        /// <summary>
        /// SerNo
        /// </summary>
        public string SerNo { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// UpdatedOn
        /// </summary>
        public DateTime UpdatedOn { get; set; }

        /// <summary>
        /// VesId
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Hardware
        /// </summary>
        public string Hardware { get; set; }

        /// <summary>
        /// Driver details
        /// </summary>
        public List<PcInventoryDriveDetails> DriveDetails { get; set; }

        /// <summary>
        /// Physical Drive Details
        /// </summary>
        public List<PhysicalDriveDetails> PhysicalDriveDetails { get; set; }

        /// <summary>
        /// Software details
        /// </summary>
        public List<PcInventorySoftwareDetails> SoftwareDetails { get; set; }

        /// <summary>
        /// Critical Updates
        /// </summary>
        public List<PcInventoryCriticalUpdate> CriticalUpdates { get; set; }

        /// <summary>
        /// DefaultGateway
        /// </summary>
        public string DefaultGateway { get; set; }

        /// <summary>
        /// SystemType
        /// </summary>
        public string SystemType { get; set; }

        /// <summary>
        /// BiosVers
        /// </summary>
        public string BiosVers { get; set; }

        /// <summary>
        /// SubnetMask
        /// </summary>
        public string SubnetMask { get; set; }

        /// <summary>
        /// DeviceTypeId
        /// </summary>
        public string DeviceTypeId { get; set; }
    }
}
