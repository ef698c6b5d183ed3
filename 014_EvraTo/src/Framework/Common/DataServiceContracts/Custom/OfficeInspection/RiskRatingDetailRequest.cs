/*
 * Lists risk rating types to fetch; each list item passes through JSON as its enum member name,
 * and the list stays null when not sent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeInspection
{
    public class RiskRatingDetailRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<RiskRatingType> RiskRatingType { get; set; }
    }
}
