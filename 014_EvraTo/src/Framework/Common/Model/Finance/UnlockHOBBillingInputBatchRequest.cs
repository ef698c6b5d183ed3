/*
 * Lists the TbrIds of the billing batches to unlock in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class UnlockHOBBillingInputBatchRequest
    {
        public List<string> TbrIds { get; set; }
    }
}
