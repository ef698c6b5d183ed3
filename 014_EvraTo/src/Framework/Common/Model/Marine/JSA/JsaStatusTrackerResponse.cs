/*
 * Describes one step of a JSA status trail: who updated it, in what role and status and when, plus
 * separate reopen details and an audit log comment.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JsaStatusTrackerResponse
    {
        public bool IsCompleted { get; set; }

        public int StepNo { get; set; }
        public string UpdateById { get; set; }
        public string UpdatedBy { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string JetId { get; set; }

        public DateTime? UpdatedOn { get; set; }
        public string ReopenRoleId { get; set; }
        public string ReopenRoleName { get; set; }
        public string ReopenUpdateById { get; set; }
        public string ReopenUpdateBy { get; set; }
        public DateTime? ReopenedDate { get; set; }
        /// <summary>
        /// IsReopened is a plain bool, so it reads false unless set, while the reopen strings
        /// beside it stay null until assigned.
        /// </summary>
        public bool IsReopened { get; set; }
        public string AuditLogComment { get; set; }
    }
}
