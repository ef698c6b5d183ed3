/*
 * One LubOilCostDetail to save, sent alongside the list of operational cost account mappings.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveLubOilCostDetailRequest
    {
        public LubOilCostDetail LubOilCostDetail { get; set; }

        public List<AccountCodeMappingResponse> ListOperationalCost { get; set; }
    }
}
