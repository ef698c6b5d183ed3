/*
 * Lists the e-form attribute lookup codes to fetch. StringEnumConverter makes each JSON item the
 * enum member's name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;


namespace EvraTo.Framework.Common.DataServiceSharedContracts.Common.EFormMaintainer
{
   public class EFormAttributeDetailsListRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))] public List<EFormAttributeEnum> LookupCodes { get; set; }
    }
}
