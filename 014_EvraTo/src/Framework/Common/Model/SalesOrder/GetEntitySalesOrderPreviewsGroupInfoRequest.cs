/*
 * Pairs a sales order filter with a GroupInfo item for group preview queries.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class GetEntitySalesOrderPreviewsGroupInfoRequest
    {
        public EntitySalesOrderFilter Filter { get; set; }

        public GroupInfo Item { get; set; }
    }
}
