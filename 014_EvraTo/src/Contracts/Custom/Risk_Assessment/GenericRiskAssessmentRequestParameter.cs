/*
 * Filter for listing generic risk assessments by vessel, active status, system areas, activity
 * name and level.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericRiskAssessmentRequestParameter
    {
        public string VesselId { get; set; }
        public bool ActiveStatus { get; set; }
        public List<string> SystemAreaIds { get; set; }
        public string WorkActivityName { get; set; }

        /// <summary>
        /// A public field, not a property; nullable, so omitting it leaves null, and
        /// StringEnumConverter writes it by member name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public RiskAssessment? RiskAssessmentLevel;
    }
}
