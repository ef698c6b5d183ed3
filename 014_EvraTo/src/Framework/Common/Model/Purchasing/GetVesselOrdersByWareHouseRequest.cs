/*
 * Carries the WarehouseId whose vessel orders are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetVesselOrdersByWareHouseRequest
    {
        public string WarehouseId { get; set; }
    }
}
