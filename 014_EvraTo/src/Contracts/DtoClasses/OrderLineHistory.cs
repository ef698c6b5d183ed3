namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The order line history returned by GetOrderLineHistory.
    /// </summary>
    public class OrderLineHistory
    {
        public decimal BaseCostPerUnit { get; set; }
        public string VesselCurrencyId { get; set; }
    }
}
