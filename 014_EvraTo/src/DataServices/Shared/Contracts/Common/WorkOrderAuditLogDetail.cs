using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One entry in a work order audit trail.
    /// </summary>
    public class WorkOrderAuditLogDetail
    {
        /// <summary>
        /// local date for the event
        /// </summary>
        public DateTime LogDateLocal { get; set; }
        
        /// <summary>
        /// UTC date for the event
        /// </summary>
        public DateTime LogDateUTC { get; set; }
        /// <summary>
        /// This will be eg. WO Revised
        /// </summary>
        public string Event { get; set; }
        /// <summary>
        /// This will be Shore Approved / Request Approval etc
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// This will be Anchor Drag done..
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Tis will be Firstname and LastName of User
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// This will be Users role name
        /// </summary>
        public string UserRole { get; set; }
    }
}
