/*
 * Request filter for planning details: a crew pool, a day window, the user responsible for
 * mobilisation, an optional flag to include items approved but awaiting, and an optional request
 * type.
 */
using Newtonsoft.Json;

using EvraTo.DataServices.Shared.Enumerations.Crew;



namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewMOPlanningDetailRequest

    {

        public string CrewPoolId { get; set; }

        public int? JoiningInNextDays { get; set; }

        public string RespForMobUsrId { get; set; }

        public bool? IsIncludeApprovedAwaiting { get; set; }

        /// <summary>
        /// StringEnumConverter sends the enum as its member name rather than its number, and a null
        /// value stays null in JSON.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MOPlanningTypes? RequestType { get; set; }

    }

}
