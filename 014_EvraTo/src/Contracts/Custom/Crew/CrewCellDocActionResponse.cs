using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Contract to sender the list of crew who doc actions to show in mobilization work list page.
    /// </summary>
    public class CrewCellDocActionResponse
    {
        /// <summary>
        /// crew action to show crew in specific cell.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MobilisationOverviewCrewActions? CrewCellAction { get; set; }

        /// <summary>
        /// Count of crew details.
        /// </summary>
        public long ResultCount { get; set; }

        /// <summary>
        /// List of crew details.
        /// </summary>
        public List<CrewCellDocActionDetailResponse> DetailsList { get; set; }

    }
}
