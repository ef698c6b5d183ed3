/*
 * Describes one project audit entry: the event, a description, old and new values as text, who
 * updated it and when, and the project it belongs to.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class ProjectAuditLogDetails
    {
        public string paeId { get; set; }
        public string eventName { get; set; }
        public string paeDescription { get; set; }
        /// <summary>
        /// Old and new values are kept as strings whatever the field's type.
        /// </summary>
        public string paeOldValue { get; set; }
        public string paeNewValue { get; set; }
        public string paeUpdatedBy { get; set; }
        public string roleIdentifier { get; set; }
        public DateTime? paeUpdatedOn { get; set; }
        public DateTime? paeUpdatedUTC { get; set; }
        public string projectId { get; set; }
        public string petId { get; set; }

    }
}
