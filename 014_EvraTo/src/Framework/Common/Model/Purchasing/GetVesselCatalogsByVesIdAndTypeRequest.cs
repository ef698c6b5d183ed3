/*
 * Asks for one vessel's catalogs of a given PurchaseOrderType. Newtonsoft's StringEnumConverter
 * makes CatalogType travel as its member name rather than its number.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetVesselCatalogsByVesIdAndTypeRequest
    {
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType CatalogType { get; set; }
    }
}
