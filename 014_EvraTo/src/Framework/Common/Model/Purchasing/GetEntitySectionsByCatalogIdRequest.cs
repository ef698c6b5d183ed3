/*
 * Selects entity catalog sections by CatalogId and a CatalogSectionType.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntitySectionsByCatalogIdRequest
    {
        public string CatalogId { get; set; }

        /// <summary>
        /// Enum value type, so an unset field holds the enum's zero value rather than null.
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(StringEnumConverter))]
        public CatalogSectionType CatalogSectionType { get; set; }
    }
}
