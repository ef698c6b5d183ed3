/*
 * Carries the filters for a vessel job summary query: job ids, crew pool grouping, status ids and
 * a cell id.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;


namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class VesselTorvalixSummaryRequest
    {
        public List<string> TorvalixIds { get; set; }
        //Main Grouping Details
        public string CrewPoolId { get; set; }
        /// <summary>
        /// Sent as the enum member name; null when no pool type is given.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewPoolType? CrewPoolType { get; set; }

        //Filter Details
        public string TorvalixStatusIds { get; set; }
        public string CMPCellId { get; set; }
    }
}
