/*
 * Names a warehouse vessel and a freight order, by company id and number, for a quantity update.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class UpdateWarehouseQtyRequest
    {
        public string WarehouseVesId { get; set; }

        public string FreightOrdCoyId { get; set; }

        public string FreightOrderNumber { get; set; }
    }
}
