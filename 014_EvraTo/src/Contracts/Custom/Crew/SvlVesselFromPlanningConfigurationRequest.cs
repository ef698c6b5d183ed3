/*
 * Request listing crew pool, CMP cell and vessel ids, together with an output request type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class SvlVesselFromPlanningConfigurationRequest
    {
        public List<string> CrewPoolIds { get; set; }

        public List<string> CmpCellIds { get; set; }

        public List<string> VesselIds { get; set; }
        /// <summary>
        /// Through StringEnumConverter, the JSON carries the enum member name instead of its
        /// number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SvlVesselFromPlanningConfigOutputReqType OutputRequestType { get; set; }
    }
}
