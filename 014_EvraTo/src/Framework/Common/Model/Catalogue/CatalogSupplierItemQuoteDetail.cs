/*
 * Carries one supplier quote line for a catalogue item, with nullable costs in two currencies and
 * an availability flag.
 */
namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogSupplierItemQuoteDetail
    {
        public string CidId { get; set; }
        public string VivId { get; set; }
        public decimal? SupplierCurrencyUnitCost { get; set; }
        public decimal? BaseCurrencyUnitCost { get; set; }
        public int? ExWorks { get; set; }
        public bool IsAvailable { get; set; }
        public string SupplierRemarks { get; set; }
    }
}
