/*
 * Holds one row of blocked spare information: component and job names, code and description pairs
 * for job type, status and responsibility, interval settings, due dates, blocked quantity, source
 * references and request details.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class BlockedSpareDetail
    {
        public string PtrId { get; set; }

        public string PjbId { get; set; }

        public string PgrId { get; set; }

        public string PtrParentId { get; set; }

        public string ComponentName { get; set; }

        public string JobName { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public string WorkOrderStatusShortCode { get; set; }

        public string WorkOrderStatusDescription { get; set; }

        public string IntervalTypeId { get; set; }

        /// <summary>
        /// Both interval values are nullable, so an absent value stays null rather than reading as
        /// zero.
        /// </summary>
        public int? IntervalFromValue { get; set; }

        public int? IntervalValue { get; set; }

        /// <summary>
        /// DueDate sits beside a From and To pair of dates, and any of the three may be null.
        /// </summary>
        public DateTime? DueDate { get; set; }

        public DateTime? FromDueDate { get; set; }
        
        public DateTime? ToDueDate { get; set; }
        
        /// <summary>
        /// Non-nullable, so it holds false unless set.
        /// </summary>
        public bool IsCritical { get; set; }

        public string ResponsibilityShortCode { get; set; }

        public string ResponsibilityDescription { get; set; }

        /// <summary>
        /// Nullable, so an unknown total stays distinct from a blocked quantity of zero.
        /// </summary>
        public int? TotalBlockedQuantity { get; set; }

        public string IntervalType { get; set; }

        public string MlaIdSource { get; set; }

        public string SourceDescription { get; set; }

        public string SourceId { get; set; }

        public string SourceHistoryId { get; set; }

        /// <summary>
        /// To bind PST ID
        /// </summary>
        public string PstId { get; set; }

        /// <summary>
        /// Request details, each of which may be left null.
        /// </summary>
        public DateTime? RequestedOn { get; set; }
        public string RequestedBy { get; set; }
        public int? QuantityRequired { get; set; }
    }
}
