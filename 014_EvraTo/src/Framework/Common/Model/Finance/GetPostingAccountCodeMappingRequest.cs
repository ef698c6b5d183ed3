/*
 * Request payload wrapping an AccountCodeMappingRequest together with an IsRefresh flag that
 * defaults to false.
 */
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetPostingAccountCodeMappingRequest
    {
        public AccountCodeMappingRequest AccountCodeMapping { get; set; }
        public bool IsRefresh { get; set; }
    }
}
