/*
 * Request for the services of a component on a vessel, filtered by service name.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class ServicesForOrderRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
        public string ServiceName { get; set; }
    }
}
