/*
 * Wraps a list of VesselAttributeSpecific items that System.Text.Json reads and writes under the
 * VesselAttributeSpecific name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselAttributeDetail
    {
        [JsonPropertyName("VesselAttributeSpecific")]
        public List<VesselAttributeSpecific> VesselAttributeSpecific { get; set; }
    }
}
