namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;


    /// <summary>
    /// EntityHOBBillingDetailAuditLogs class.
    /// </summary>
    public class EntityHOBBillingDetailAuditLogs
    {
        /// <summary>
        /// Gets or sets LogDateLocal.
        /// </summary>
        public DateTime LogDateLocal { get; set; }

        /// <summary>
        /// Gets or sets LogDateUTC.
        /// </summary>
        public DateTime? LogDateUTC { get; set; }

        /// <summary>
        /// Gets or sets Event.
        /// </summary>
        public string Event { get; set; }

        /// <summary>
        /// Gets or sets Action.
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets UpdatedByName.
        /// </summary>
        public string UpdatedByName { get; set; }

        /// <summary>
        /// Gets or sets UserRole.
        /// </summary>
        public string UserRole { get; set; }
    }
}
