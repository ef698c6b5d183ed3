/*
 * One audit log entry for a company: the action message, the event, the user who made the change
 * and their role, and the log time in two forms.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ControllerConsolidateAuditLogDetail
    {
        public string CoyId { get; set; }
        public string ActionMessage { get; set; }
        public string Event { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatorRole { get; set; }
        public DateTime? LogDate { get; set; }
        /// <summary>
        /// LogDate and LogDateUTC are held separately and both nullable, so either can be absent on
        /// its own.
        /// </summary>
        public DateTime? LogDateUTC { get; set; }
    }
}
