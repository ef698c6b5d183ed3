/*
 * Returns, for one crew id, whether the contract check passed.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CheckContractMandatoryResponse
    {
        public string CrewId { get; set; }
        public bool IsContractCheckSuccess { get; set; }
    }
}
