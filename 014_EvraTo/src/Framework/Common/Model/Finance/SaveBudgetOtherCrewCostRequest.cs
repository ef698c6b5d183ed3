/*
 * Other crew cost lines to save, the operational cost account mappings and a HasCostDifference
 * flag that defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveBudgetOtherCrewCostRequest
    {
        public List<BudgetOtherCrewCost> BudgetOtherCrewCost { get; set; }
        public List<AccountCodeMappingResponse> ListOfOperationalCost { get; set; }
        public bool HasCostDifference { get; set; }
    }
}
