using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Search for crew pools request class
    /// </summary>
    public class SearchCrewPoolRequest
    {
        /// <summary>
        /// List of types
        /// </summary>
        public List<CrewPoolType> PoolType { get; set; }

        /// <summary>
        /// Site Id
        /// </summary>
        public string SiteId { get; set; }

        /// <summary>
        /// crew pool description
        /// </summary>
        public string CrewPoolDescription { get; set; }

        /// <summary>
        /// Indicates if result to contain a record with the given identity
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public StatusFilter FetchActive { get; set; }

        /// <summary>
        /// Indicates if a result should be include Pool which is linked to any HoB group
        /// </summary>
        public bool FetchHOBGroups { get; set; }
    }
}
