/*
 * Pairs one statistic status with its count.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCStatistics
    {
        /// <summary>
        /// StringEnumConverter makes Json.NET write the enum member name instead of its number, and
        /// read names back.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MOCStatStatus StatStatus { get; set; }
        public int Count { get; set; }
    }
}
