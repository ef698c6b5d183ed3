/*
 * Sends one GlTransactionState bool for the whole TransactionIds list, not one per id.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateEntityGLTransactionStateRequest
    {
        public List<string> TransactionIds { get; set; }

        public bool GlTransactionState { get; set; }
    }
}
