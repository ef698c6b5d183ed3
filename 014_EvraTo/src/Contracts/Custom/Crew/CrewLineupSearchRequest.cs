/*
 * Holds the filters for a lineup search: a vessel id, a status filter, an all-vessels flag, a crew
 * pool id and type, and technical fleet ids.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLineupSearchRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// The attribute still applies to StatusFilter across the blank line; Newtonsoft writes and
        /// reads the enum by member name instead of its number.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]

        public StatusFilter StatusFilter { get; set; }
        public bool IsFetchAllVesselLineups { get; set; }
        public string? CrewPoolId { get; set; }
        /// <summary>
        /// No initialiser, so it is null unless the caller sets it.
        /// </summary>
        public List<string> TechnicalFleetIds { get; set; }

        /// <summary>
        /// The same name-based conversion; a null CPLType stays null in JSON.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
        public CrewPoolType? CPLType { get; set; }
    }
}
