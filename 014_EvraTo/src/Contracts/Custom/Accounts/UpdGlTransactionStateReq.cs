/*
 * Carries GL transaction ids and a single State flag for all of them.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class UpdGlTransactionStateReq
    {
        public List<string> GltIds { get; set; }
        public bool State { get; set; }
    }
}
