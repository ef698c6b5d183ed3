/*
 * Bundles crew training cost rows with operational cost mappings for one budget year. Both lists
 * start null, and HasCostDifference is a flag the caller supplies.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetCrewTrainingCostsRequest
    {
        public List<BudgetCrewTrainingCostsMain> ListOfCrewTrainingCosts { get; set; }
        public List<AccountCodeMappingResponse> ListOfOperationalCost { get; set; }
        public bool HasCostDifference { get; set; }
        public int BudgetYear { get; set; }
    }
}
