/*
 * Carries a contract description together with a contract identifier, both as strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CheckContractDescriptionExistsRequest
    {
        public string ContractDescription { get; set; }
        public string ContractId { get; set; }
    }
}
