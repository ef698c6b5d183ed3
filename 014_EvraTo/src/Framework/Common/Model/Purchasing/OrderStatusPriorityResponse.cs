/*
 * Returns one order's status and priority as strings, keyed by CoyId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderStatusPriorityResponse
    {
        public string CoyId { get; set; }

        public string OrderNumber { get; set; }

        public string OrderStatus { get; set; }

        public string OrderPriority { get; set; }
    }
}
