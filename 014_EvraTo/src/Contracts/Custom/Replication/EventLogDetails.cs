/*
 * Two plain data shapes for replication event logs. EventLogDetail describes one logged event with
 * its source, details and review state. EventLogsCommentRequest carries one comment to apply to a
 * list of event log ids for a site and user.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Replication
{
    public class EventLogDetail
    {
        public long EventLogId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ShortName { get; set; }
        public DateTime LogDate { get; set; }
        /// <summary>
        /// Nullable, unlike LogDate, which reads DateTime.MinValue when never set.
        /// </summary>
        public DateTime? ReceivedOn { get; set; }
        public string Description { get; set; }
        public string EventApplication { get; set; }
        public string RunningPageOrProc { get; set; }
        public string Functionality { get; set; }
        public string Parameter { get; set; }
        public string StackTrace { get; set; }
        public string Comment { get; set; }
        public bool IsReviewed { get; set; }
        public DateTime? InitialDate { get; set; }

        public string EventLogType { get; set; }
        public string ReviewedBy { get; set; }
        public DateTime? ReviewedOn { get; set; }

    }

    public class EventLogsCommentRequest
    {
        /// <summary>
        /// No initializer, so this list stays null rather than empty until assigned.
        /// </summary>
        public List<long> eventLogIds { get; set; }        
        public string comment { get; set; }
        public int SiteId { get; set; }
        public string userId { get; set; }

    }
}
