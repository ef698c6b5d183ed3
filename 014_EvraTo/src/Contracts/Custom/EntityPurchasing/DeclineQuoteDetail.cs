/*
 * Carries a supplier order identifier, a reason identifier, free-text comments and an optional
 * response date.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class DeclineQuoteDetail
    {
        public string SupplierOrderId { get; set; }
        public string ReasonId { get; set; }
        public string Comments { get; set; }
        public DateTime? ResponseDate { get; set; }
    }
}
