/*
 * Records one log entry for chase maintenance actions, with the actor, role, company and both
 * local and UTC timestamps.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChaseMaintainerLogDetails
    {
        public string Action { get; set; }
        public string Description { get; set; }
        public string UpdatedBy { get; set; }
        public string RoleIdentifier { get; set; }
        /// <summary>
        /// Local and UTC times are separate nullable values; neither is derived from the other
        /// here.
        /// </summary>
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
        public string CompanyName { get; set; }
    }
}
