/*
 * Asks which hotel defect attribute lookups to fetch; in JSON each entry in LookupCodes is written
 * and read as its enum member name, not its number.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HotelDefectManager
{
    public class HotelDefectAttributeRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<HotelDefectAttribute> LookupCodes { get; set; }
    }
}
