/*
 * Lists lightweight form assignments under one parent: a ParentId plus a FormParentTable value,
 * written in JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormAssignmentsLightByParentRequest
    {
        public string ParentId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public FormParentTable ParentTable { get; set; }
    }
}
