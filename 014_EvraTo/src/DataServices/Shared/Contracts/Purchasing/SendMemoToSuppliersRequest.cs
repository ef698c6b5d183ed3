/*
 * Request to send a memo to suppliers: a category serialized by name, a title, a message, the
 * target supplier order ids and whether to include order notes.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SendMemoToSuppliersRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public OrderMemoType? Category { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public List<string> SupplierOrderId { get; set; }
        public bool IncludeOrderNotes { get; set; }
        
    }
}
