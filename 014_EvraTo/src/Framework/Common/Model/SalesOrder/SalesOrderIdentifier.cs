/*
 * Composite key for a sales order: company id plus order number.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderIdentifier
    {
        public string CoyId { get; set; }

        public string OrderNo { get; set; }
    }
}
