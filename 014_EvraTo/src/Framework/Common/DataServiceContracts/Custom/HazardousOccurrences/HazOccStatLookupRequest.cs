/*
 * Carries a list of enum lookup codes, a parallel list of free-form string parameter values and a
 * report type id for a lookup request.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class HazOccStatLookupRequest
    {
        /// <summary>
        /// The item converter makes Json.NET write each list element as its enum member name rather
        /// than its number, and read those names back.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<HazOccStatCodes> HazoccLookupCodes { get; set; }

        //HazoccStat params
        public List<string> HazoccLookupCodeValues { get; set; }

        /// <summary>
        /// Report Type Id ISM(1)/UMS(2)
        /// </summary>
        public string ReportTypeId { get; set; }

    }
}
