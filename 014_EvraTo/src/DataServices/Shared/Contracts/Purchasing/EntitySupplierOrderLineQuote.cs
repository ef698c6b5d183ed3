namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// One line's quote (price, discount, ex-works days, notes) as an entity supplier quote saves it.
    /// </summary>
    public class EntitySupplierOrderLineQuote
    {
        public string SupplierOrderLineId { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? DiscountPercent { get; set; }
        public int? ExWorkDays { get; set; }
        public string Notes { get; set; }
    }
}
