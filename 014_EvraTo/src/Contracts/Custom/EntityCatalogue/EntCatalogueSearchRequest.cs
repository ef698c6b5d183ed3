/*
 * Catalogue search filters: an optional name, optional type ids and a status.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntCatalogueSearchRequest
    {
        public string? Name { get; set; }
        public List<String>? TypesIds { get; set; }
        /// <summary>
        /// Status is written and read by enum member name rather than by number, so renaming a
        /// member changes the JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EntCatalogueHeaderStatus Status { get; set; }
    }
}
