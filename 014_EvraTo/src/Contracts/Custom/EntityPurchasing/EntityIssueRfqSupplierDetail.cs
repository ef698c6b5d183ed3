using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Supplier Details for Issue Rfq Request
    /// </summary>
    public class EntityIssueRfqSupplierDetail
    {
        /// <summary>
        /// Supplier Order id
        /// </summary>
        public string SupplierOrderId { get; set; }

        /// <summary>
        /// Flag to determine if email should be send for order
        /// </summary>
        public bool SendEmail { get; set; }

        /// <summary>
        /// email cc
        /// </summary>
        public List<string> CcRecipients { get; set; }

        /// <summary>
        /// Document to be attached to email
        /// </summary>
        public List<string> AttachedDocumentIds { get; set; }
    }
}
