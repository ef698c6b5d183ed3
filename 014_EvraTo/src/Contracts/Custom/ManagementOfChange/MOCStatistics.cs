/*
 * Pairs a status enum with an integer count.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCStatistics
    {
        /// <summary>
        /// StringEnumConverter serializes StatStatus by its member name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MOCStatStatus StatStatus { get; set; }
        public int Count { get; set; }
    }
}
