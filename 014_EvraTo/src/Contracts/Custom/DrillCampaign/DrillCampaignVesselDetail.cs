/*
 * Detail shapes for drills and campaigns: a vessel-level record with crew and hierarchy mapping
 * lists, a maintainer detail with status, type, category and deletion flags, a vessel search row
 * with a list of next due dates, and a vessel row for maintainer screens. Category enums go
 * through Newtonsoft's StringEnumConverter, so JSON carries their names. The classes hold no
 * logic, and nothing here keeps the many deletion flags consistent with one another.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class DrillCampaignVesselDetail
    {
        public string? VdcId { get; set; }
        public string? DcdId { get; set; }
        public string? VesId { get; set; }
        public string? DclIdCategory { get; set; }
        public int? VdcRefNo { get; set; }
        public string? DclIDGroup { get; set; }
        public string? VdcTitle { get; set; }
        public string? VdcDescription { get; set; }
        public int? VdcIntervalValue { get; set; }
        public string? PjiIntervalType { get; set; }
        public DateTime? VdcDueDate { get; set; }
        public string? RnkIDResponsibility { get; set; }
        public string? RnkIDResponsibilityDesc { get; set; }
        public string? DclStatus { get; set; }
        /// <summary>
        /// These four flags are plain bools, so each defaults to false and none of them can be left
        /// unknown.
        /// </summary>
        public bool VdcIsActive { get; set; }
        public bool VdcIsCritical { get; set; }
        public bool VdcIsStanding { get; set; }
        public bool VdcIsDeleted { get; set; }
        public string? IntervalType { get; set; }
        public string? VdcCampaignRefNo { get; set; }
        public string? GroupName { get; set; }
        public string? DclIdType { get; set; }
        public string? CategoryName { get; set; }
        public string? Purpose { get; set; }
        /// <summary>
        /// CrewList and HierarchyExplorerMapping are nullable lists with no initializer, so a new
        /// record holds null in both until they are filled.
        /// </summary>
        public List<DrillCampaignCrewDetail>? CrewList { get; set; }
        public string? VdhId { get; set; }
        public string? Remark { get; set; }
        public DateTime? CompletionDate { get; set; }
        public List<HierarchyExplorerMappingDetail>? HierarchyExplorerMapping { get; set; }
        /// <summary>
        /// DclIdResult and Result are separate members, and nothing here derives one from the
        /// other.
        /// </summary>
        public string? DclIdResult { get; set; }
        public string? Result { get; set; }
        public string? DclIdScheduleBasedOn { get; set; }
    }

    public class DrillCampaignMaintainerDetail
    {
        public string? DcdId { get; set; }
        /// <summary>
        /// Explicitly initialized to null, which is the default for a nullable enum anyway; when a
        /// value is present it is serialized as the member name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DrillCampaignCategory? Category { get; set; } = null;
        public string? GroupName { get; set; }
        /// <summary>
        /// The group, type and category deleted flags and the two IsMapped flags all start false;
        /// IsCategoryDeleted has no initializer, but as a bool it starts false too.
        /// </summary>
        public bool IsGroupDeleted { get; set; } = false;
        public string? Title { get; set; }
        public string? RecommendedInterval { get; set; }
        public string? Description { get; set; }
        public int? IntervalValue { get; set; }
        public string? IntervalType { get; set; }
        public string? IntervalDescription { get; set; }
        public string? RefNo { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string? UpdatedBy { get; set; }
        public bool IsCritical { get; set; }
        /// <summary>
        /// IsStanding and IsActive are nullable here while IsCritical is plain, so only the first
        /// two can be left unknown.
        /// </summary>
        public bool? IsStanding { get; set; }
        public DateTime? DueDate { get; set; }
        public bool IsMappedVesselType { get; set; } = false;
        public bool IsMappedVessel { get; set; } = false;
        public bool? IsActive { get; set; }
        public string? StatusId { get; set; }
        public string? StatusName { get; set; }
        public string? StatusCode { get; set; }
        public string? TypeId { get; set; }
        public string? TypeName { get; set; }
        public bool IsTypeDeleted { get; set; } = false;
        public string? CategoryName { get; set; }
        public bool IsCategoryDeleted { get; set; }
        /// <summary>
        /// Both are stored counts, and nothing here checks that the reported count stays within the
        /// total.
        /// </summary>
        public int TotalVesselCount { get; set; }
        public int TotalReportedVesselCount { get; set; }
        public string? ResponsibleRankId { get; set; }
        public string? Responsibility { get; set; }
        public string? ResponsibilityShortCode { get; set; }
    }

    public class DrillCampaignVesselSearchDetail
    {
        public string? VdcId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DrillCampaignCategory? Category { get; set; }
        public string? GroupName { get; set; }
        public string? GroupId { get; set; }
        public string? Title { get; set; }
        public string? RefNo { get; set; }
        public int? IntervalValue { get; set; }
        public string? IntervalType { get; set; }
        public string? IntervalTypeShortCode { get; set; }
        public string? Responsibility { get; set; }
        public DateTime? CurrentdueDate { get; set; }
        public DateTime? DueDateBeforeResc { get; set; }
        /// <summary>
        /// Unlike the other dates in this class, LastDoneDate starts at DateTime.MinValue rather
        /// than null, and it becomes null only when set so, for example by a JSON null. A check for
        /// a missing date must therefore test for both null and MinValue.
        /// </summary>
        public DateTime? LastDoneDate { get; set; } = DateTime.MinValue;
        public string? ResponsibilityShortCode { get; set; }
        /// <summary>
        /// A nullable list of entries, each with its own due date, completion flag and interval,
        /// kept separate from CurrentdueDate, DueDateBeforeResc and the reschedule dates.
        /// </summary>
        public List<DrillCampaignNextDueDate>? NextDueDateList { get; set; }
        public bool IsStanding { get; set; }
        public string? VdcDescription { get; set; }
        public string? Status { get; set; }
        public bool IsCritical { get; set; }
        public DateTime? RescheduledDate { get; set; }
        public DateTime? ReqRescheduledDate { get; set; }
        public string? DcdId { get; set; }
        public string? Remark { get; set; }
        public string? IntervalTypeCodeDesc { get; set; }
        public string? TypeName { get; set; }
        public string? CategoryName { get; set; }
        public string? Reason { get; set; }
        /// <summary>
        /// Six independent deletion flags, all plain bools defaulting to false, so a row can be
        /// marked deleted at one level while the others stay false.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string? ReasonToDelete { get; set; }
        public bool CategoryDeleted { get; set; }
        public bool GroupDeleted { get; set; }
        public bool TypeDeleted { get; set; }
        public bool MappingDeleted { get; set; }
        public bool DcdDeleted { get; set; }
    }

    /// <summary>
    /// Member for member the same as DocManVesselDetails, yet unrelated by type, so one cannot
    /// stand in for the other without copying.
    /// </summary>
    public class DrillCampaignMaintainerVesselDetails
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
