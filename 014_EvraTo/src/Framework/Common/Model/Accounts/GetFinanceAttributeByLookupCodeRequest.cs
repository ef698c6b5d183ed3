/*
 * Lists FinanceAttributeLookupCode values; ItemConverterType applies StringEnumConverter to each
 * list element, so every code is written as its enum name.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class GetFinanceAttributeByLookupCodeRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<FinanceAttributeLookupCode> LookupCodeList { get; set; }
    }
}
