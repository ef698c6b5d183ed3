/*
 * One audit log entry for an IHM provider: entry id, PatId, description, and creation and update
 * times with users. It also has a separate IpaUpdatedUtc time and two role fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class IhmProviderAuditLogResponse
    {
        public string IpaId { get; set; }
        public string PatId { get; set; }
        public string IpaDescription { get; set; }
        public DateTime IpaCreatedOn { get; set; }
        public string IpaCreatedBy { get; set; }
        public DateTime IpaUpdatedOn { get; set; }
        public string UpdatedByName { get; set; }
        public DateTime IpaUpdatedUtc { get; set; }
        public string RoleIdentifier { get; set; }
        public string UserRole { get; set; }
    }
}
