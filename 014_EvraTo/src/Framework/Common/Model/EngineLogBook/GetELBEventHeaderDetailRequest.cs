/*
 * Selects engine log book event header details by a single environment attribute.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class GetELBEventHeaderDetailRequest
    {
        /// <summary>
        /// Newtonsoft's StringEnumConverter writes this enum by its member name instead of its
        /// number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentAttributeLookup Attribute { get; set; }
    }
}
