/*
 * Request with a PayId and lists of invalid allotment and payment card ids. Both lists stay null
 * unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AllotmentRequest
    {
        public string PayId { get; set; }
        public List<string> InvalidAllotmentIds { get; set; }
        public List<string> InvalidPaymentCardIds { get; set; }
    }
}
