/*
 * Lists vessels not mapped to an office fleet; unlike the tech fleet request, DepId here is a
 * Departments enum written in JSON as its name.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    using EvraTo.DataServices.Shared.Enumerations.Common;

    public class GetUnMappedVesselsForOfficeFltRequest
    {
        public string FleetId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public Departments DepId { get; set; }

        public string OfficeId { get; set; }
    }
}
