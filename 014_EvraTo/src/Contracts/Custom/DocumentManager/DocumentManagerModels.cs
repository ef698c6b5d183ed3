/*
 * Data shapes for the document manager: a subscription ties one DmId to two lists of mapping rows,
 * one for vessels and one for tree-node categories. Each row repeats the DmId and carries its own
 * IsDeleted flag, and nothing here checks that a row's DmId matches its parent's. Further classes
 * describe unread file entries and vessel rows. None of the classes holds logic or inherits from
 * another.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DocumentManager
{
    public class DocManVesselMapping
    {
        public string? DsvId { get; set; }
        public string? DmId { get; set; }
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public bool IsDeleted { get; set; }
    }
    public class DocManTreeNodeMapping
    {
        public string? DstId { get; set; }
        public string? DmId { get; set; }
        public string? Category { get; set; }
        public string? CategoryId { get; set; }
        public bool IsDeleted { get; set; }
    }
    public class DocManSubscription
    {
        public string? DmId { get; set; }
        /// <summary>
        /// Both lists are nullable and have no initializer, so a new subscription holds null rather
        /// than empty lists, and readers must handle null.
        /// </summary>
        public List<DocManVesselMapping>? VesselMappingList { get; set; }
        public List<DocManTreeNodeMapping>? TreeNodeMappingList { get; set; }
    }

    public class DocManUnreadFiles
    {
        public string? DmId { get; set; }
        public string? DmfId { get; set; }
        public string? FileName { get; set; }
        public string? FolderName { get; set; }
        public string? VesselName { get; set; }
        public string? VesselId { get; set; }
        public string? OfficeName { get; set; }
        public string? FleetName { get; set; }
        /// <summary>
        /// UploadedDate and ReadDate are plain DateTime, so a value that is never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime UploadedDate { get; set; }
        public string? ReadBy { get; set; }
        public DateTime ReadDate { get; set; }
        /// <summary>
        /// Nullable bool with three states: true, false, or not given.
        /// </summary>
        public bool? IsApplicableForAllUsers { get; set; }
    }

    /// <summary>
    /// Has the same member names and types as DrillCampaignMaintainerVesselDetails, but the two
    /// classes are unrelated types, so moving data between them means copying member by member.
    /// </summary>
    public class DocManVesselDetails
    {
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? ImoNumber { get; set; }
        public DateTime? BuiltDate { get; set; }
        public string? Size { get; set; }
        public string? VesselType { get; set; }
        public int? TotalRecords { get; set; }
        public string? OfficeName { get; set; }
        public string? GroupName { get; set; }
        public string? ClientName { get; set; }
        public string? Flag { get; set; }
        public int? OnBoardCount { get; set; }
        public string? VtyId { get; set; }
        public string? VesGenTypeId { get; set; }
        public string? VesGeTypeDescription { get; set; }
        public string? Country { get; set; }
        public string? GroupId { get; set; }
        public string? DimensionId { get; set; }
        public string? OfficeId { get; set; }
        public string? FleetId { get; set; }
        public string? FleetName { get; set; }
        public string? ClientId { get; set; }
        public string? ClientFleetId { get; set; }
        public string? ClientFleetName { get; set; }
        public bool IsMappedRecord { get; set; }
    }
}
