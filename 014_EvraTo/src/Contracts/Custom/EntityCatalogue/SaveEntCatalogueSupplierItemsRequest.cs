/*
 * Saves supplier items for a catalogue: supplier, country, currency, a date range, and spare part
 * and quality ids. The items themselves are passed as one XML string in ItemsXml.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class SaveEntCatalogueSupplierItemsRequest
    {
        public string? SupplierId { get; set; }
        public string? ExWorksCountry { get; set; }
        public string? Currency { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SparePartID { get; set; }
        public string? ItemsXml { get; set; }
        public string? PatIdQuality { get; set; }
    }
}
