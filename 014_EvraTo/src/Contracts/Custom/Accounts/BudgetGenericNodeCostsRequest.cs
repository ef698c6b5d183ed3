/*
 * Bundles generic node cost rows with operational cost mappings for one budget year, view and
 * budget identifier. Both lists start null, and HasCostDifference is set by the caller.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetGenericNodeCostsRequest
    {
        public List<BudgetGenericNodeCostDetails> ListOfNodeCosts { get; set; }
        public List<AccountCodeMappingResponse> ListOfOperationalCost { get; set; }
        public bool HasCostDifference { get; set; }
        public int BudgetYear { get; set; }
        public string ViewId { get; set; }
        public string BudId { get; set; }
    }
}
