/*
 * Filters a dispensation details fetch by crew pool, CMPCellId and a dashboard flag; DetailType is
 * a nullable enum that Json.NET writes by member name and that stays null when no type is chosen.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.Crew
{
    public class FetchMODispensationDetails
    {
        /// <summary>
        /// CrewPoolId
        /// </summary>
        public string CrewPoolId { get; set; }

        /// <summary>
        /// CMPCellId
        /// </summary>
        public string CMPCellId { get; set; }

        /// <summary>
        /// IsForMobilisationDashboard
        /// </summary>
        public bool IsForMobilisationDashboard { get; set; }

        /// <summary>
        /// DetailType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewMODispensationsDetailType? DetailType { get; set; }
    }
}
