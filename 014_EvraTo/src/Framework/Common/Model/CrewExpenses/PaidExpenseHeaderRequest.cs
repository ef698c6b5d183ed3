/*
 * Request pairing a list of expense header IDs with one pay run ID string.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class PaidExpenseHeaderRequest
    {
        public List<int> HeaderIds { get; set; }
        public string PayRunId { get; set; }
    }
}
