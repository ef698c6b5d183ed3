/*
 * Summary of one catalogue: who updated it and when, its name, dates, type, URL and equipment
 * name, and an optional list of EntCatalogueSupplierDetails.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntCatalogueSummaryDetail
    {
        public string? EchId { get; set; }
        /// <summary>
        /// UpdatedBy and EquipmentName are non-nullable strings with no initializer, so they start
        /// as null.
        /// </summary>
        public string UpdatedBy { get; set; }
        public bool IsActive { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string? Name { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string? Type { get; set; }
        public string? CatalogUrl { get; set; }
        public List<EntCatalogueSupplierDetails>? Suppliers { get; set; }
        public string EquipmentName { get; set; }
        public string? TypeId { get; set; }
    }
}
