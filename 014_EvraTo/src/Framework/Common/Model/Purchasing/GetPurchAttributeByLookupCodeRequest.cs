/*
 * Sends a list of PurchAttributeLookupCode values. The list is tagged with Newtonsoft's
 * StringEnumConverter, which maps enum values to and from their member names.
 */
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetPurchAttributeByLookupCodeRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public List<PurchAttributeLookupCode> LookupCodeList { get; set; }
    }
}
