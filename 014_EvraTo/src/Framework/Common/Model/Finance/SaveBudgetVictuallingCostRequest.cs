/*
 * Victualling cost lines to save, their operational cost account mappings and a HasCostDifference
 * flag that is false unless set.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveBudgetVictuallingCostRequest
    {
        public List<BudgetVictuallingCost> BudgetVictuallingCostList { get; set; }
        public List<AccountCodeMappingResponse> ListOperationalCost { get; set; }
        public bool HasCostDifference { get; set; }
    }
}
