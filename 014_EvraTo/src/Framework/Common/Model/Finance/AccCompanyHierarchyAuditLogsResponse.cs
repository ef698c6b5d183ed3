/*
 * Holds one audit log entry for the company hierarchy: its message, its event type, who created it
 * and under which RoleIdentifier.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyHierarchyAuditLogsResponse
    {
        public string AalId { get; set; }

        public string LogMessage { get; set; }

        public string EventType { get; set; }

        /// <summary>
        /// CreatedOn and UTCDateTime are separate nullable stamps, and nothing here ties one to the
        /// other.
        /// </summary>
        public DateTime? CreatedOn { get; set; }

        public DateTime? UTCDateTime { get; set; }

        public string CreatedBy { get; set; }

        public string RoleIdentifier { get; set; }
    }
}
