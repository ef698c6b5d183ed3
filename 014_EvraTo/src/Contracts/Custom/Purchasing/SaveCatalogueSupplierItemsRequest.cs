/*
 * Supplier-specific catalogue item data: company, ex-works country, currency, an optional date
 * range, and part, port and quality ids.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class SaveCatalogueSupplierItemsRequest
    {
        public string CatalogSupplierId { get; set; }
        public string CompanyId { get; set; }
        public string ExWorksCountry { get; set; }
        public string Currency { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string SparePartID { get; set; }
        public string PortID { get; set; }
        /// <summary>
        /// Items are passed as one XML string rather than a typed list.
        /// </summary>
        public string ItemsXml { get; set; }
        public string PatIdQuality { get; set; }
    }
}
