/*
 * One alert for a port: its title, description, priority, active, deleted and high-alert flags,
 * who acknowledged it and when, and the ranks mapped to it. The acknowledgement is held both as
 * the IsAcknowledged flag and as separate nullable date and user fields, and this class enforces
 * no link between them.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortAlertDetail
    {
        public DateTime? AcknowledgeDate { get; set; }
        public string AcknowledgeUserId { get; set; }
        public string AcknowledgeUserName { get; set; }
        public string AcknowledgeUserRank { get; set; }
        public string Description { get; set; }
        public bool IsAcknowledged { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string PatId { get; set; }
        public string PrtId { get; set; }
        /// <summary>
        /// A nullable Guid, null unless a row identifier is supplied.
        /// </summary>
        public Guid? RowIdentifier { get; set; }
        public string Title { get; set; }
        public bool PatIsHighAlert { get; set; }
        public string PriorityId { get; set; }
        public string PortReferenceId { get; set; }
        public string PrtName { get; set; }
        /// <summary>
        /// The ranks that must acknowledge this alert.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Framework.Common.Model.AlertMaintainer.AlertAcknowledgementRankResponse> MappedRank { get; set; }
    }
}
