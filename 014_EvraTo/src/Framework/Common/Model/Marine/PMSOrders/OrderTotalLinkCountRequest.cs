/*
 * Request for the total count of records linked to an order on a vessel.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class OrderTotalLinkCountRequest
    {
        public string VesselId { get; set; }

        public string OrderId { get; set; }

        public string CoyId { get; set; }

        public string OrderNumber { get; set; }
    }
}
