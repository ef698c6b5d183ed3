/*
 * Wraps a DeclineEntityQuoteDetail as DeclineQuoteDetail next to a RefetchAfterSave flag
 * defaulting to false.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DeclineEntitySupplierQuoteRequest
    {
        public DeclineEntityQuoteDetail DeclineQuoteDetail { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
