/*
 * Describes one supplier answering a catalogue request: its identity, currency, rating, port and
 * lead-time details, and a list of per-item quotes.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.Common;

namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogSupplierResponse
    {
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierCurrency { get; set; }
        public string SupplierNotes { get; set; }
        /// <summary>
        /// Nullable, so a supplier with no rating can still be sent; the SupplierRating type comes
        /// from the Marine.Common namespace imported above.
        /// </summary>
        public SupplierRating? SupplierRating { get; set; }
        public string ExWorksCountryCode { get; set; }
        public string BaseCurrency { get; set; }
        public string PortId { get; set; }
        public string ShortPortName { get; set; }
        public string PortName { get; set; }
        public string LeadTime { get; set; }
        public string SparePartTypeId { get; set; }
        public string SparePartType { get; set; }
        public string PatId { get; set; }
        public string QualityDescription { get; set; }
        /// <summary>
        /// Each entry is a CatalogSupplierItemQuoteDetail; the list is not created here, so it
        /// stays null until a caller assigns one.
        /// </summary>
        public List<CatalogSupplierItemQuoteDetail> CatalogItemQuoteDetail { get; set; }
        public string ExWorksCountry { get; set; }
    }
}
