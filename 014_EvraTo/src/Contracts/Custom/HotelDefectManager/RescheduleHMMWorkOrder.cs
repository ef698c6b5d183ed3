/*
 * One reschedule request on a hotel defect work order. It holds requester and approver comments,
 * roles and timestamps, the previous, requested and new due dates, and a status enum serialized as
 * text. PreviousDueDate and RequestedOn are non-nullable and read DateTime.MinValue when unset,
 * while NewDueDate, RequestedDueDate and ApprovedOn are nullable.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class RescheduleHMMWorkOrder
    {
        public string HdrId { get; set; }
        public string HdwId { get; set; }
        public string PwrId { get; set; }
        /// <summary>
        /// This string status sits beside the RescheduleStatus enum below; nothing here keeps the
        /// two in step.
        /// </summary>
        public string RescheduleWorkOrderStatus { get; set; }
        public string RequesterComment { get; set; }
        public string ApproverComment { get; set; }
        public string WorkOrderReasonDescription { get; set; }
        public DateTime? NewDueDate { get; set; }
        public DateTime PreviousDueDate { get; set; }
        public DateTime? RequestedDueDate { get; set; }
        public string RequestedBy { get; set; }
        public DateTime RequestedOn { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string RequesterRoleDescription { get; set; }
        public string ApproverRoleDescription { get; set; }
        public string StatusShortCode { get; set; }
        /// <summary>
        /// Newtonsoft writes this enum as its member name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Vessel.WorkOrderRescheduleStatus RescheduleStatus { get; set; }
        public bool IsActive { get; set; }
        public string ScheduleJobIntervalTypeId { get; set; }
    }
}
