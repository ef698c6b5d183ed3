/*
 * Carries one drill campaign history record as settable properties with no behaviour. It holds
 * schedule fields (due date, interval value and type), completion fields (completed date, result,
 * remarks), status and category descriptions, its attendee rows as DrillCampaignCrewDetail items
 * in CrewList, and an hour breakdown as DrillHourRequest items in HourOfDayList.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class DrillCampaignHistoryDetail
    {
        /// <summary>
        /// VdhId, VdcId and ReportedBy are declared non-nullable but have no initializer, so they
        /// are null until set.
        /// </summary>
        public string VdhId { get; set; }
        public string VdcId { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string? Remarks { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Nullable int, so an interval that was never supplied stays null and is not confused with
        /// 0.
        /// </summary>
        public int? IntervalValue { get; set; }
        public string? IntervalType { get; set; }
        /// <summary>
        /// May be null as well as empty, so readers must check for both.
        /// </summary>
        public List<DrillCampaignCrewDetail>? CrewList { get; set; }
        public string? IntervalTypeShortCode { get; set; }
        public string? Title { get; set; }
        public string? Description { get; set; }
        public string? ResponsibilityDesc { get; set; }
        /// <summary>
        /// Non-nullable flags such as IsCritical, HasAttachedment and IsReportDoneCompleted default
        /// to false when omitted.
        /// </summary>
        public bool IsCritical { get; set; }
        public string? GroupName { get; set; }
        public string? GroupId { get; set; }
        public bool HasAttachedment { get; set; }
        public string? IntervalTypeCode { get; set; }
        public string? CategoryId { get; set; }
        public string? CategoryName { get; set; }
        public string? TypeName { get; set; }
        public string? Purpose { get; set; }
        public bool IsReportDoneCompleted { get; set; }
        public string? RefrenceNumber { get; set; }
        public string? StatusId { get; set; }
        public string? StatusShortCode { get; set; }
        public string? StatusDescription { get; set; }
        public string? SubCategory { get; set; }
        public string? VmaId { get; set; }
        public string? PtrId { get; set; }
        public string? ComponentName { get; set; }
        public string? DclIdResult { get; set; }
        public string? Result { get; set; }
        public string ReportedBy { get; set; }
        public string? DcdId { get; set; }
        public string? VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// A decimal, so fractional hours such as 1.5 keep their exact base-10 value.
        /// </summary>
        public decimal? TotalHours { get; set; }
        /// <summary>
        /// A nullable bool, so it has three states: true, false and unset.
        /// </summary>
        public bool? ConsiderPreviousDay { get; set; }
        public List<DrillHourRequest>? HourOfDayList { get; set; }
        public DateTime? DrillFromDate { get; set; }

        public string? DclIdScheduleBasedOn { get; set; }
    }
}
