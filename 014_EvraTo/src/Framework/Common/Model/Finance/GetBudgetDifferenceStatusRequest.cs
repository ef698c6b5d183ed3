/*
 * Sends a list of AccountCodeMappingResponse items back in, so a response type serves as request
 * input here.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetDifferenceStatusRequest
    {
        public List<AccountCodeMappingResponse> AccountCodeMapping { get; set; }
    }
}
