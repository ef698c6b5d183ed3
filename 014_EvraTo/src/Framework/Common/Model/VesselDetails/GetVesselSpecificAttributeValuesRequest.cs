/*
 * VesselId, an Attributes list of VesselSpecificAttributeType values read and written by
 * Newtonsoft.Json as enum names, and a VlkIds string list; both lists are null until assigned.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselSpecificAttributeValuesRequest
    {
        public string VesselId { get; set; }

        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<VesselSpecificAttributeType> Attributes { get; set; }

        public List<string> VlkIds { get; set; }
    }
}
