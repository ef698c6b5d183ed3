/*
 * Plain data shapes for MOC dashboard statistics: a request carrying menu, vessel and status
 * filters, a response with three nullable counts, and a per-record response with dates, status
 * fields and three whole-number counts. None of the types has logic, and values move only through
 * public auto-properties.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.MOC
{
    public class DashboardMocCountStatisticResponse
    {
        /// <summary>
        /// The counts are nullable, so a count that was never filled in stays null and can be told
        /// apart from a real zero.
        /// </summary>
        public int? approvalPendingCount { get; set; }
        public int? requestForChangeCount { get; set; }
        public int? finalApprovalPending { get; set; }
    }

    public class DashboardMocDetailsStatisticRequest
    {
        public string menuType { get; set; }
        public string identifier { get; set; }
        public string vesselId { get; set; }
        public string showRatingIds { get; set; }
        /// <summary>
        /// Starts as null because it has no initializer, so a reader must check for null before it
        /// enumerates the list.
        /// </summary>
        public List<string> statusIds { get; set; }
    }

    public class DashboardMocDetailStatisticResponse
    {
        public string modId { get; set; }
        public string? updatedStite { get; set; }
        public string? vesId { get; set; }
        public string? vesselName { get; set; }
        public int? referenceNumber { get; set; }
        public string? nameOfChange { get; set; }
        public string? detailsOfChange { get; set; }
        public string? reasonForChange { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public string statusId { get; set; }
        public string statusShortCode { get; set; }
        public string statusDescription { get; set; }
        public int pendingTaskCount { get; set; }
        public int expiredPermitCount { get; set; }
        public int openOrderCount { get; set; }
    }
}
