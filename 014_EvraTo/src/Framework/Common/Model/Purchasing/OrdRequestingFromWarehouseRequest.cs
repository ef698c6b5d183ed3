/*
 * Pairs a warehouse and its company id with an ordering vessel and its company id, each side keyed
 * separately.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrdRequestingFromWarehouseRequest
    {
        public string WarehouseId { get; set; }

        public string warehouseCoyId { get; set; }

        public string OrdVesselId { get; set; }

        public string OrdCoyId { get; set; }
    }
}
