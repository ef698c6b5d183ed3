using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Filters for fetching crew experience. Each Fetch flag switches on one experience kind, and
    /// its list and range filters only matter when that flag is true.
    /// </summary>
    public class FetchCrewExperiencesRequest
    {
        /// <summary>
        /// CrewId
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Experience count should be fetched even in Retired Rank
        /// </summary>
        public bool FetchExperienceInActiveRank { get; set; }

        /// <summary>
        /// VMS Experice should be fetched or not
        /// </summary>
        public bool FetchVMSExperience { get; set; }

        /// <summary>
        /// VesselGeneralTypeExperience should be fetched or not
        /// </summary>
        public bool FetchVesselGeneralTypeExperience { get; set; }

        /// <summary>
        /// VesselGeneralType
        /// </summary>
        public List<string> VesselGeneralType { get; set; }

        /// <summary>
        /// VesselGeneralTypeExperienceRange
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewExperienceRange? VesselGeneralTypeExperienceRange { get; set; }

        /// <summary>
        /// VesselTypeExperience should be fetched or not
        /// </summary>
        public bool FetchVesselTypeExperience { get; set; }

        /// <summary>
        /// VesselTypes
        /// </summary>
        public List<string> VesselTypes { get; set; }

        /// <summary>
        /// VesselTypeExperienceRange
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewExperienceRange? VesselTypeExperienceRange { get; set; }

        /// <summary>
        /// EngineExperience should be fetched or not
        /// </summary>
        public bool FetchEngineExperience { get; set; }

        /// <summary>
        /// EngineMaker
        /// </summary>
        public string EngineMaker { get; set; }

        /// <summary>
        /// EngineModel
        /// </summary>
        public List<string> EngineModel { get; set; }

        /// <summary>
        /// EngineCategory
        /// </summary>
        public List<string> EngineCategory { get; set; }

        /// <summary>
        /// EngineExperienceRange
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewExperienceRange? EngineExperienceRange { get; set; }
    }
}
