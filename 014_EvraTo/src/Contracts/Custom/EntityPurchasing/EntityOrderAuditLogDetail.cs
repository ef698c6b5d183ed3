using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Audit log detail show log of order starting from order placed to order close.
    /// </summary>
    public class EntityOrderAuditLogDetail
    {
        /// <summary>
        /// Local Datetime
        /// </summary>
        public DateTime? LocalDateTime { get; set; }
        /// <summary>
        /// UTC 
        /// </summary>
        public DateTime? UTCDateTime { get; set; }
        /// <summary>
        /// Action Status for Order
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// Description is automatically filled based on avaialble information for order - <br />
        /// Action which was taken for the order.<br />
        /// User diririgir placed order request<br />
        /// Order to supplier or agent / status,supplieremail/ username <br />
        /// OrderID / Order Status.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Login User Id
        /// </summary>
        public string UpdateBy { get; set; }
        /// <summary>
        /// User Role whcih has been logged in to perform the operation.
        /// </summary>
        public string UpdateByRoleIdentifier { get; set; }
                        
    }
}
