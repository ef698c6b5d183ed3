/*
 * Holds a vessel count for one client, timesheet status and date range, with the send, receive and
 * approve due dates.
 */
using System;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
    public class TimesheetTrackerVesselSummary
    {
        public string CliId { get; set; }
        public string ClientDescription { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string TimesheetStatusId { get; set; }
        public string TimesheetStatusDescription { get; set; }
        public int VesselCount { get; set; }
        public DateTime? SendDueDate { get; set; }
        public DateTime? ReceiveDueDate { get; set; }
        public DateTime? ApproveDueDate { get; set; }
    }
}
