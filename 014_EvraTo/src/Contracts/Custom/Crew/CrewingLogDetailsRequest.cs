/*
 * Asks for crewing log entries matching one id of a given type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewingLogDetailsRequest
    {
        /// <summary>
        /// StringEnumConverter carries the enum as its name string rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewingLogDetailsType DetailsType_FkMatchType { get; set; }
        public string Fk_MatchId { get; set; }
    }
}
