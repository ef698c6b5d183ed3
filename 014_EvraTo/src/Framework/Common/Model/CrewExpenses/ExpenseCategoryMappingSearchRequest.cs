/*
 * Paged search request that adds an optional mapping ID, null when unset.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class ExpenseCategoryMappingSearchRequest : BasePagedRequest
    {
        public int? EacId { get; set; }
    }
}
