/*
 * One available catalogue: its EchId, its name, a nullable FromDate and ToDate, and a catalogue
 * URL.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class AvailableEntCatalogResponse
    {
        public string? EchId { get; set; }
        public string? CatalogName { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string? CatalogURL { get; set; }
    }
}
