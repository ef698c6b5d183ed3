/*
 * Request payload with the same shape as the mapping request: an AccountCodeMappingRequest plus an
 * IsRefresh flag.
 */
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetPostingAccountCodeOperationalSummaryRequest
    {
        public AccountCodeMappingRequest AccountCodeMapping { get; set; }
        public bool IsRefresh { get; set; }
    }
}
