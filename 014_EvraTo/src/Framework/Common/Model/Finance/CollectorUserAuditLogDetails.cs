/*
 * Records one audit entry for a collector user: action, description, updater, role identifier, and
 * nullable local and UTC timestamps.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
  public class CollectorUserAuditLogDetails
    {
        public string Action { get; set; }
        public string Description { get; set; }
        public string UpdatedBy { get; set; }
        public string RoleIdentifier { get; set; }
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
    }
}
