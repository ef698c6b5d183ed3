/*
 * Flat row for one work basket entry combining component, job, schedule task, work order,
 * frequency, responsible rank and reschedule data.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work basket detail response returned by GetVesselWorkBasketDetail.
    /// </summary>
    public class WorkBasketDetailResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// Both dates are nullable, so a job never completed or without a due date stays null.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public DateTime? LastCompletedDate { get; set; }
        public string DwoId { get; set; }
        /// <summary>
        /// Frequency is a string, with its type and short code in separate strings.
        /// </summary>
        public string Frequency { get; set; }
        public string FrequencyType { get; set; }
        public string FrequencyTypeShortCode { get; set; }
        public string JobId { get; set; }
        public string JobIntervalTypeId { get; set; }
        public string JobName { get; set; }
        public string JobTypeDescription { get; set; }
        public string JobTypeId { get; set; }
        /// <summary>
        /// Non-nullable flags default to false; MappedJsaId is a separate string id.
        /// </summary>
        public bool JsaPermitRequired { get; set; }
        public bool JsaRequired { get; set; }
        public string MappedJsaId { get; set; }
        public string ParentPtrId { get; set; }
        /// <summary>
        /// Nullable, so a missing reschedule count reads as null rather than zero.
        /// </summary>
        public int? RescheduleCount { get; set; }
        public string RescheduleType { get; set; }
        public string ResponsibleRankDescription { get; set; }
        public string ResponsibleRankShortCode { get; set; }
        public string ScheduleTaskId { get; set; }
        /// <summary>
        /// Status is text, separate from the status id and description pair below.
        /// </summary>
        public string Status { get; set; }
        public string SystemAreaId { get; set; }
        public string Type { get; set; }
        public string WorkOrderId { get; set; }
        public string WorkOrderIndicationTypeId { get; set; }
        public string WorkOrderStatusDescription { get; set; }
        public string WorkOrderStatusId { get; set; }
    }
}
