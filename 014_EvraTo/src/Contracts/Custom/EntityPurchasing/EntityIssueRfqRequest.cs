using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Request DTO for parameters for the Issue RFQ process - entity specific
    /// </summary>
    public class EntityIssueRfqRequest
    {
        /// <summary>
        /// List of supplier orders
        /// </summary>
        public List<EntityIssueRfqSupplierDetail> SupplierDetails { get; set; }

        /// <summary>
        /// Should include note to be sent.
        /// </summary>
        public bool IncludeNotes { get; set; }
    }
}
