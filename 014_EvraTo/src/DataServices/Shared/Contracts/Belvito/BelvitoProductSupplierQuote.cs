namespace EvraTo.DataServices.Shared.Contracts.Belvito
{
    /// <summary>
    /// A supplier's quoted unit cost, in its local currency, for one product of the order.
    /// </summary>
    public class BelvitoProductSupplierQuote
    {
        public int BelvitoProductId { get; set; }
        public string VivId { get; set; }
        public decimal? SupplierLocalCurrencyUnitCost { get; set; }
        public string CatalogItemId { get; set; }
        public decimal? BaseCurrencyUnitCost { get; set; }
    }
}
