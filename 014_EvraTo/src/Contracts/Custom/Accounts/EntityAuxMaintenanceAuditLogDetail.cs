namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain Aux Maintenance AuditLog Details
    /// </summary>
    public class EntityAuxMaintenanceAuditLogDetail
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ActionMessage { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ReasonForChange { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string Event { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string UpdatorRole { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> LogDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> LogDateUTC { get; set; }
    }
}
