/*
 * Carries one audit log entry for a drill or campaign record: the event, the old and new values,
 * and the user and role behind it.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer
{
    /// <summary>
    /// Response class for Drill And Campaign Audit Log(Other)
    /// </summary>
    public class DrillCampaignMaintainerAuditLogResponse
    {
        public string EventType { get; set; }

        public string DcdId { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The log time is kept twice, as local time and as UTC, and either may be null.
        /// </summary>
        public DateTime? LogDateLocal { get; set; }

        public DateTime? LogDateUTC { get; set; }

        public string NewValue { get; set; }

        public string OldValue { get; set; }

        public string UserName { get; set; }

        public string RefNo { get; set; }

        public string UserRole { get; set; }
    }
}
