/*
 * Holds one past order line's base unit cost, vessel currency, order stage, and requested and
 * received ports.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order line history returned by GetOrderLineHistory.
    /// </summary>
    public class OrderLineHistory
    {
        /// <summary>
        /// Not nullable, so an unset cost reads as 0.
        /// </summary>
        public decimal BaseCostPerUnit { get; set; }
        public string VesselCurrencyId { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage OrderStage { get; set; }
        public string OrderPortReceived { get; set; }
        public string OrderPortRequested { get; set; }
    }
}
