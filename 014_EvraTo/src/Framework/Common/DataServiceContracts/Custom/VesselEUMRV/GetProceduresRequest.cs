/*
 * Asks for the procedures of one vessel, filtered by a list of procedure types that serialize as
 * enum names rather than numbers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;


namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselEUMRV
{
    public class GetProceduresRequest
    {
        public string VesselId { get; set; }

        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<EumrvAttributeEnum> ProcedureTypes { get; set; }
    }
}
