/*
 * Asks for a vessel's engine log book parameters in one parameter group on one log date.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class GetELBParameterByGroupIdRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// The group is written as its enum member name, so renaming a member changes the JSON that
        /// is sent.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EngineLogBookParameterGroups ParameterGroup { get; set; }
        public DateTime LogDate { get; set; }
    }
}
