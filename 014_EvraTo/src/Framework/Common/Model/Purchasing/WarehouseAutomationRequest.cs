/*
 * Request by CoyId, VesId and OrderNumber with a nullable FetchWarehouseDetails flag, so null
 * differs from false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseAutomationRequest
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string OrderNumber { get; set; }
        public bool? FetchWarehouseDetails { get; set; }
    }
}
