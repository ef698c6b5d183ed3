/*
 * Moves job JobId to a new JSAStatus with a remark; StringEnumConverter writes the status into
 * JSON as its enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class ChangeJSAStatusRequest
    {
        public string JobId { get; set; }
        public string Remark { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public JSAStatus Status { get; set; }
    }
}
