/*
 * Request listing lookup codes; ItemConverterType applies StringEnumConverter to each list
 * element, so the codes are written as names, not numbers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.CrewOnBoard;

public class OnboardAttributeDetailRequest
{
    [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
    public List<OnboardAttributeLookupCode> LookupCodes { get; set; }
}
