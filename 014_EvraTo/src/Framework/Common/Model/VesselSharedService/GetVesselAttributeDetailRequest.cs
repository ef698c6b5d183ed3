/*
 * Asks for vessel attribute details for a list of VesselAttributeLookup codes, each written in
 * JSON as its enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetVesselAttributeDetailRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<VesselAttributeLookup> LookupCodes { get; set; }
    }
}
