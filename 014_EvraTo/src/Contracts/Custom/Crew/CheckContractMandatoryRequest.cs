/*
 * Carries a crew member's contract ids plus two flags saying whether the contract is signed and
 * uploaded; both flags default to false.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CheckContractMandatoryRequest
    {
        public string CrewId { get; set; }

        public string SetId { get; set; }
        public string CcdId { get; set; }

        public bool IsContractSigned { get; set; }

        public bool IsContractUploaded { get; set; }

    }
}
