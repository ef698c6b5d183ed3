/*
 * Wraps an entity RFQ issue request, together with a RefetchAfterSave flag.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class IssueEntityRequestForQuoteRequest
    {
        public EntityIssueRfqRequest Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
