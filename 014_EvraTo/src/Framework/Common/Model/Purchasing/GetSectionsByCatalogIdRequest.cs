/*
 * Asks for one catalog's sections of a given CatalogSectionType, and tags that enum with
 * Newtonsoft's StringEnumConverter, which works with member names.
 */
using System.Text.Json.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSectionsByCatalogIdRequest
    {
        public string CatalogId { get; set; }

        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CatalogSectionType CatalogSectionType { get; set; }
    }
}
