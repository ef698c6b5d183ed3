/*
 * Wraps a project lookup search with a separate PagedRequest for preview paging.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntityProjectLookupSearchPreviewRequest
    {
        public EntityProjectLookupSearchRequest EntityProjectLookupSearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
