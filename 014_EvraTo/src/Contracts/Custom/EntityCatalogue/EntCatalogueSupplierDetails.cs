/*
 * One supplier entry on a catalogue: supplier, currency, quality, dates, country, spare part type
 * and rating, plus catalogue start and end dates and the CatalogueId.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntCatalogueSupplierDetails
    {
        public string EcsId { get; set; }
        public string Name { get; set; }
        public string? Currency { get; set; }
        public string? Quality { get; set; }
        /// <summary>
        /// StartDate/EndDate and CatalogStartDate/CatalogEndDate are separate nullable pairs.
        /// Nothing here ties them together.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? CompanyId { get; set; }
        public string? Country { get; set; }
        public string? SparePartType { get; set; }

        /// <summary>
        /// Rating is serialized by enum member name. Because it is nullable, a missing rating can
        /// stay null instead of taking the enum's default member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SupplierRating? Rating { get; set; }
        public string? ExWorksCountry { get; set; }
        public string? SparePartTypeID { get; set; }
        public string? PatIdQuality { get; set; }
        public DateTime? CatalogStartDate { get; set; }
        public DateTime? CatalogEndDate { get; set; }
        public string CatalogueId { get; set; }
    }
}
