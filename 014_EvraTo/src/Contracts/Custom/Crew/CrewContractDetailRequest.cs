/*
 * Identifies a contract lookup by contract, service and crew ids. The optional pay basis contract
 * type is serialized by enum name through StringEnumConverter and stays null when omitted.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewContractDetailRequest
    {
        public string ContractId { get; set; }
        public string ServiceId { get; set; }
        public string CrewId { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PayBasisContractTypes? PayBasisContractType { get; set; }  
    }
}
