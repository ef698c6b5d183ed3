/*
 * Groups a crew service's contract state as three independent bool flags, each false when unset
 * and unrelated to the others.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class EmploymentTypeContractDetails
    {
        public string ServiceId { get; set; }
        public string CrewId { get; set; }
        public bool IsContractSigned { get; set; }
        public bool IsContractUploaded { get; set; }
        public bool IsCrewTPAOwner { get; set; }
    }
}
