/*
 * One spare forecast row joining a work order job with a spare part: job, interval and due date,
 * part stock and cost, status, allocation and reorder figures, plus flags for risk, defect and
 * work order.
 */
using System;

namespace EvraTo.Contracts.Custom.SpareForecast
{
    public class SpareForecastSummaryDetail
    {
        public string PwoId { get; set; }
        public string PstId { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string VivId { get; set; }
        public string ComponentName { get; set; }
        public string JobName { get; set; }
        public DateTime? DueDate { get; set; }        
        public string JobTypeId { get; set; }
        public string JobType { get; set; }
        public string JobTypeShortCode { get; set; }
        public string Interval { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        /// <summary>
        /// IsPartCritical and IsCritical are two distinct flags, both kept on the row.
        /// </summary>
        public bool IsPartCritical { get; set; }
        /// <summary>
        /// Quantities are nullable, so null means no figure was supplied rather than zero; check
        /// for null before doing arithmetic.
        /// </summary>
        public int? RequiredQuantity { get; set; }
        public int? ROB { get; set; }
        /// <summary>
        /// Nullable decimal, so a cost keeps its fraction and may also be absent.
        /// </summary>
        public decimal? UnitCost { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string IntervalTypeId { get; set; }
        /// <summary>
        /// Interval is a string, while IntervalFromValue and IntervalValue hold numbers, with
        /// IntervalType and its short code alongside.
        /// </summary>
        public int? IntervalFromValue { get; set; }
        public int? IntervalValue { get; set; }
        public string IntervalType { get; set; }
        public string IntervalTypeShortCode { get; set; }
        /// <summary>
        /// Nullable dates bounding a due-date range, carried on the row itself.
        /// </summary>
        public DateTime? FromRangeDueDate { get; set; }
        public DateTime? ToRangeDueDate { get; set; }
        public string PtrParentId { get; set; }
        public string ComponentMakerId { get; set; }
        public string ComponentMaker { get; set; }
        public int? PendingOrdersQuantity { get; set; }
        public bool IsCritical { get; set; }



        public string DueDateIntervalTypeId { get; set; }
        public string JobIntervalTypeId { get; set; }



        public string WorkOrderIndicationId { get; set; }
        /// <summary>
        /// Total allocated and allocated-to-job quantities are separate fields, so one row can show
        /// both.
        /// </summary>
        public int? TotalAllocatedQuantity { get; set; }
        public int? QuantityAllocatedToJob { get; set; }
        public string WbdId { get; set; }
        public string WidId { get; set; }
        public string AllocationSourceTypeId { get; set; }
        public string AllocationSourceType { get; set; }

        // For additional details
        public int? BurnRate { get; set; }
        public int? TechnicalMin { get; set; }
        public int? OperationalMin { get; set; }
        public int? LeadTime { get; set; }
        public bool IsJobAtRisk { get; set; }
        public int? AverageLeadTime { get; set; }
        public int? ReorderQuantity { get; set; }
        public string ReorderRemarks { get; set; }


        /// <summary>
        /// Unlike the other quantities this is non-nullable, so it reads zero when unset.
        /// </summary>
        public int TotalRequestedQuantity { get; set; }
        public string PurchaseBasketPtrId { get; set; }
        /// <summary>
        /// IsDefect and IsWorkOrder are independent booleans.
        /// </summary>
        public bool IsDefect { get; set; }
        public bool IsWorkOrder { get; set; }
    }
}
