/*
 * Data shapes for the drill and campaign module: dashboard and overview rows per vessel, a
 * statistics request with its per-category response, maintainer records with their mapping lists,
 * header details, a maintainer filter and audit log rows. Every class holds only properties and
 * none inherits from another, so classes that share members have to be copied member by member.
 * Most members are nullable, so readers must expect null. Plain bool, int and DateTime members
 * fall back to false, zero and DateTime.MinValue when they are not set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
   /// <summary>
   /// Its five members also open DrillAndCampaignOverviewDetail, which adds three statistics lists.
   /// </summary>
   public class DrillCampaignDashboardResponse
    {
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }
    }

    //Overview
    public class DrillAndCampaignOverviewDetail
    {
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }
        /// <summary>
        /// Each of the three lists is nullable with no initializer, so a new overview holds null
        /// rather than empty lists.
        /// </summary>
        public List<DrillCampaignStatisticsResponse>? NotPlannedDetail { get; set; }
        public List<DrillCampaignStatisticsResponse>? DueDetail { get; set; }
        public List<DrillCampaignStatisticsResponse>? OverdueDetail { get; set; }
    }

    public class DrillCampaignStatisticsRequest
    {
        /// <summary>
        /// Default value need to send DrillAndCampaign to get only drillAndCampaign vessel count
        /// </summary>
        public DataServices.Shared.Contracts.Common.UserMenuItem Item { get; set; } = DataServices.Shared.Contracts.Common.UserMenuItem.DrillAndCampaign;
        public string? VesselId { get; set; }
        /// <summary>
        /// MenuType, FleetId and VesselRatings are declared non-nullable but have no initializer,
        /// so a new request still holds null in each of them until it is set.
        /// </summary>
        public string MenuType { get; set; }
        public string FleetId { get; set; }
        public List<string> VesselRatings { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// ViewType and InDays are plain ints, so a request that omits them carries zero.
        /// </summary>
        public int ViewType { get; set; }
        public int InDays { get; set; }
    }

    public class DrillCampaignStatisticsResponse
    {
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? CategoryId { get; set; }
        public string? CategoryName { get; set; }
        public int DueCount { get; set; }
        public int OverdueCount { get; set; }
        public int NotPlannedCount { get; set; }
        public bool IsMappedToVesselSchedule { get; set; }
        /// <summary>
        /// TotalCount is stored next to DueCount, OverdueCount and NotPlannedCount rather than
        /// computed from them, so nothing here keeps it equal to their sum.
        /// </summary>
        public int TotalCount { get; set; }
    }


    public class DrillCampaignNextDueDate
    {
        public string? VdcId { get; set; }
        public DateTime? DueDate { get; set; }
        public bool IsComplete { get; set; }
        /// <summary>
        /// IntervalValue and IntervalType are both nullable and stored apart, so an entry can carry
        /// a value without a type, or a type without a value.
        /// </summary>
        public int? IntervalValue { get; set; }
        public string? IntervalType { get; set; }
        public string? StatusId { get; set; }
    }
    /// <summary>
    /// A smaller pair of counts than DrillCampaignStatisticsResponse, with no vessel or category
    /// attached.
    /// </summary>
    public class DrillCampaignStatistics
    {
        public int DueCount { get; set; }
        public int OverDueCount { get; set; }
    }

   /// <summary>
   /// Keeps paired id and name members side by side (VgtId/VgtName, VtyId/VtyName, FltId/FltName),
   /// and nothing here ties each name to its id.
   /// </summary>
   public class DrillCampaignVesTypeFleetMapping
    {
        public string? DvfId { get; set; }
        public string? VgtId { get; set; }
        public string? VgtName { get; set; }
        public bool IsPartialMapped { get; set; }
        public string? VtyId { get; set; }
        public string? VtyName { get; set; }
        public string? FltId { get; set; }
        public string? FltName { get; set; }
        public string? CompanyName { get; set; }
        public string? VesName { get; set; }
        public bool IsDeleted { get; set; }
        public int VesselGroupChildCount { get; set; }
    }

    /// <summary>
    /// Rows carry their own IsDeleted flag, so a list can hold rows marked deleted next to live
    /// ones, and readers must check the flag.
    /// </summary>
    public class DrillCampaignVesselMapping
    {
        public string? DvfId { get; set; }
        public bool IsDeleted { get; set; }
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? Type { get; set; }
        public string? IMO { get; set; }
        public string? Client { get; set; }
        public string? VesselStatus { get; set; }
        public DateTime? DueDate { get; set; }
    }

    /// <summary>
    /// Row type of TreeNodeMappingList, pairing a category with a subcategory, each given by both
    /// id and name.
    /// </summary>
    public class DrillCampaignTreeNodeMapping
    {
        public string? DcmId { get; set; }
        public string? DcdId { get; set; }
        public string? CategoryId { get; set; }
        public string? SubCategoryId { get; set; }
        public bool IsDeleted { get; set; }
        public string? CategoryName { get; set; }
        public string? SubCategoryName { get; set; }
    }

  /// <summary>
  /// Both members are nullable, and nothing here requires either one to be set.
  /// </summary>
  public  class DrillCampaignAuditLogRequest
    {
        public string? VesselId { get; set; }
        public string? VdcId { get; set; }
    }
   public class DrillCampaignAuditLog
    {
        public string? VdcId { get; set; }
        public string? DcdId { get; set; }
        public string? RefNo { get; set; }
        public string? EventType { get; set; }
        public string? Description { get; set; }
        public string? OldValue { get; set; }
        public string? NewValue { get; set; }
        public string? UserName { get; set; }
        public string? UserRole { get; set; }
        /// <summary>
        /// LogDateLocal and LogDateUTC are plain DateTime, so neither can be null, and an unset one
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime LogDateLocal { get; set; }
        public DateTime LogDateUTC { get; set; }
    }
    public class DrillCampaignMaintainer
    {
        public string? DcdId { get; set; }
        public string? DclIdCategory { get; set; }
        public string? DclIdGroup { get; set; }
        /// <summary>
        /// DcdrefNo is a nullable int while DcdCampaignRefNo is a string, and the two are separate
        /// members.
        /// </summary>
        public int? DcdrefNo { get; set; }
        public string? DcdCampaignRefNo { get; set; }
        public string? DcdTitle { get; set; }
        public string? DcdDescription { get; set; }
        public int? DcdIntervalValue { get; set; }
        public string? PjiIdIntervaltype { get; set; }
        public string? RnkIdResponsibility { get; set; }
        public string? RankName { get; set; }
        public string? RankShortCode { get; set; }
        /// <summary>
        /// IsCritical, IsStanding and IsDefault are nullable bools with three states, while
        /// IsDueDateSetByOffice further down is a plain bool that defaults to false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public bool? IsStanding { get; set; }
        public DateTime? DueDate { get; set; }
        public bool? IsDefault { get; set; }
        /// <summary>
        /// All three mapping lists are nullable, and each row type carries its own IsDeleted flag.
        /// </summary>
        public List<DrillCampaignVesTypeFleetMapping>? VesTypeFleetMappingList { get; set; }
        public List<DrillCampaignVesselMapping>? VesselMappingList { get; set; }
        public List<DrillCampaignTreeNodeMapping>? TreeNodeMappingList { get; set; }
        public string? StatusId { get; set; }
        public string? TypeId { get; set; }
        public string? CategoryName { get; set; }
        public string? GroupName { get; set; }
        public string? TypeName { get; set; }
        public string? IntervalType { get; set; }
        public string? Purpose { get; set; }
        public bool IsDueDateSetByOffice { get; set; }
        public string? DclIdScheduleBasedOn { get; set; }
        public int? DayOfInterval { get; set; }
    }

    public class DrillCampaignHeaderDetail
    {
        public string? DcdId { get; set; }
        public string? VdcId { get; set; }
        public string? Title { get; set; }
        /// <summary>
        /// ReferenceNumber is a nullable int and CampaignReferenceNumber a string, the same types
        /// as the matching pair in DrillCampaignMaintainer.
        /// </summary>
        public int? ReferenceNumber { get; set; }
        public string? Group { get; set; }
        public string? Category { get; set; }
        public string? SubCategory { get; set; }
        public string? CampaignReferenceNumber { get; set; }
    }

    public class DrillCampaignMaintainerHeaderDetail
    {
        public string? DcdId { get; set; }
        public string? Title { get; set; }
        public int? ReferenceNumber { get; set; }
        public string? CampaignReferenceNumber { get; set; }
        public string? Group { get; set; }
        public string? Category { get; set; }
        public string? Subcategory { get; set; }
        public string? Responsibility { get; set; }
        public int? IntervalValue { get; set; }
        public string? IntervalTypeShortCode { get; set; }
        public string? IntervalTypeDescription { get; set; }
        public string? Status { get; set; }
        /// <summary>
        /// Unlike in DrillCampaignMaintainer, IsStanding here is a plain bool, so a missing value
        /// becomes false rather than null.
        /// </summary>
        public bool IsStanding { get; set; }
        public string? RankShortCode { get; set; }
        public string? StatusId { get; set; }
    }

    /// <summary>
    /// The list filters are nullable, but IsActive and IsCritical are plain bools, so an omitted
    /// flag arrives as false rather than as absent.
    /// </summary>
    public class DrillCampaignMaintainerFilter
    {
        public List<string>? GroupList { get; set; }
        public List<string>? CategoryList { get; set; }
        public bool IsActive { get; set; }
        public bool IsCritical { get; set; }
        public string? Title { get; set; }
        public List<string>? StatusList { get; set; }
        public List<string>? TypeList { get; set; }
        public List<string>? ResponsibilityList { get; set; }
    }

    /// <summary>
    /// Same members as DrillCampaignAuditLog, except that VdcId is dropped and CategoryType is
    /// added.
    /// </summary>
    public class DrillCampaignMaintainerAuditLog
    {
        public string? DcdId { get; set; }
        public string? RefNo { get; set; }
        public string? EventType { get; set; }
        public string? Description { get; set; }
        public string? OldValue { get; set; }
        public string? NewValue { get; set; }
        public string? UserName { get; set; }
        public string? UserRole { get; set; }
        public DateTime LogDateLocal { get; set; }
        public DateTime LogDateUTC { get; set; }
        public string? CategoryType { get; set; }
    }
}
