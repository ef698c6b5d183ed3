/*
 * Request naming the company, vessel and order for which order limits are wanted.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderLimitsRequest
    {

        public string CoyId { get; set; }

        public string VesselId { get; set; }

        public string OrderId { get; set; }

    }
}
