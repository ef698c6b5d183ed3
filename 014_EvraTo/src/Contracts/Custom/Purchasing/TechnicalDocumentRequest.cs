/*
 * Identifies an order by company, vessel and order number and lists document categories;
 * ItemConverterType serializes each element of DocTypes by enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class TechnicalDocumentRequest
    {
        public string CoyID { get; set; }
        public string VesselId { get; set; }
        public string OrderNo { get; set; }

        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<DocumentCategoryType> DocTypes { get; set; }
    }
}
