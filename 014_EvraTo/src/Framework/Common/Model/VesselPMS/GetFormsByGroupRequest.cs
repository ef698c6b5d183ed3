/*
 * Lists forms by group table alone; the FormGroupTable value is written in JSON as its name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormsByGroupRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public FormGroupTable GroupTable { get; set; }
    }
}
