/*
 * Lists lightweight form groups for GroupId within a FormGroupTable, which JSON carries as its
 * name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormGroupsLightByGroupingIdRequest
    {
        public string GroupId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public FormGroupTable GroupTable { get; set; }
    }
}
