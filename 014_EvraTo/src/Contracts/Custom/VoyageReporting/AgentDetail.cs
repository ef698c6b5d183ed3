/*
 * One vessel agent with name, address and telephone. AgentType is a nullable enum that
 * StringEnumConverter writes by member name, not by number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class AgentDetail
    {
        public string AgentId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselAgentType? AgentType { get; set; }
        public string AgentAddress { get; set; }
        public string Telephone { get; set; }
        public string AgentName { get; set; }
    }

}
