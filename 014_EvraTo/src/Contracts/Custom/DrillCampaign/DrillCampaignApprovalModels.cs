/*
 * Data shapes for drill campaign rescheduling: one item awaiting approval, one row of reschedule
 * history with requester and approver details, and a request that carries a reschedule status, a
 * comment and a due date. Enum members are written to and read from JSON by name through
 * Newtonsoft's StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class RescheduleDCDetailForApproval
    {
        public string? VesId { get; set; }
        public string? VdrId { get; set; }
        public string? Title { get; set; }
        /// <summary>
        /// StringEnumConverter writes the enum as its member name instead of its number, and a null
        /// value stays JSON null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DrillCampaignCategory? CategoryName { get; set; }
        public string? GroupName { get; set; }
        public DateTime? Duedate { get; set; }
        public string? RefNo { get; set; }
        public int? IntervalValue { get; set; }
        public string? IntervalShortcode { get; set; }
        public DateTime? NextDueDate { get; set; }
        public string? Reason { get; set; }
        public string? VdcId { get; set; }
        public string? DclIdStatus { get; set; }
    }

    public class DrillRescheduleHistoryDetail
    {
        public string? VdrId { get; set; }
        public string? VdcId { get; set; }
        /// <summary>
        /// Each of the three due dates is nullable and set independently, so any one of them may be
        /// missing while the others are present.
        /// </summary>
        public DateTime? PreviousDueDate { get; set; }
        public DateTime? RequestedDueDate { get; set; }
        public DateTime? NewDueDate { get; set; }
        public string? RequesterName { get; set; }
        public string? RequesterRole { get; set; }
        public string? RequesterComment { get; set; }
        public string? ApproverName { get; set; }
        public string? ApproverRole { get; set; }
        public string? ApproverComment { get; set; }
        public string? StatusShortCode { get; set; }
        public string? StatusDescription { get; set; }
    }

    public class DrillRescheduleRequest
    {
        public string? VdrId { get; set; }
        public string? VdcId { get; set; }
        /// <summary>
        /// Serialized by name, in the same way as CategoryName in RescheduleDCDetailForApproval.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DrillRescheduleStatus? RescheduleStatus { get; set; }
        public string? Comment { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
