/*
 * Asks for one vessel's warehouses under an AccountingCompanyId, together with an array of
 * PurchaseOrderStatus values. The array is tagged with Newtonsoft's StringEnumConverter, which
 * maps enum values to and from their names.
 */
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetWarehousesByVesselRequest
    {
        public string VesselId { get; set; }

        public string AccountingCompanyId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus[] OrderStatus { get; set; }
    }
}
