/*
 * Holds one tracking comment for an order, keyed by CoyId and OrdOrderno, along with PotTrackedBy.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderTrackingDetails
    {
        public string CoyId { get; set; }

        public string OrdOrderno { get; set; }

        public string PotComment { get; set; }

        public string PotTrackedBy { get; set; }
    }
}
