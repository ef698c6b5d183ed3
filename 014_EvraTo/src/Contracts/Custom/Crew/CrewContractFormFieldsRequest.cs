/*
 * Request naming a crew member, contract, service and template by string id, none of which is
 * checked here.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewContractFormFieldsRequest
    {
        public string CrewId { get; set; }
        public string ContractId { get; set; }
        public string ServiceId { get; set; }
        public string TemplateId { get; set; }
    }
}
