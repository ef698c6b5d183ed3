/*
 * Describes one view record for a file: its version, vessel, who viewed it and when, comments,
 * creator, role and a log identifier.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;

    public class DocumentManagerReadFilesResponse
    {
        public int? Version { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string ViewedBy { get; set; }
        /// <summary>
        /// ViewedOn, CreatedOn and UtcDate are non-nullable, so an unset record holds
        /// DateTime.MinValue in each.
        /// </summary>
        public DateTime ViewedOn { get; set; }
        public string Comments { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string DmcId { get; set; }
        public DateTime UtcDate { get; set; }
        public string VersionNumber { get; set; }
        public string RoleIdentifier { get; set; }
        public string RoleName { get; set; }
        public string LogId { get; set; }
    }
}
