/*
 * Filter and paging options for a vessel's work basket: date range, job types, statuses,
 * criticality and display switches.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work basket detail request sent with NavigateWorkBasket.
    /// </summary>
    public class WorkBasketDetailRequest
    {
        /// <summary>
        /// Nullable ints, so Criticality and OfficeApproval can be left unset as null.
        /// </summary>
        public int? Criticality { get; set; }
        public DateTime? FromDate { get; set; }
        public List<string> JobTypeIds { get; set; }
        public int? OfficeApproval { get; set; }
        /// <summary>
        /// Plain ints defaulting to zero when the caller sets nothing.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public bool ShowAllScheduleTask { get; set; }
        public bool ShowCurrentMonthOverdue { get; set; }
        public bool ShowDue { get; set; }
        public bool ShowPreviousMonthsOverdue { get; set; }
        public DateTime? ToDate { get; set; }
        public string VesselId { get; set; }
        public List<string> WorkOrderStatusIds { get; set; }
    }
}
