/*
 * Pairs the entity sales order filter with the paging settings for one preview request.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntitySalesOrderPreviewRequest
    {
        public EntitySalesOrderFilter EntitySalesOrderFilter { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
