/*
 * Holds one nationality entry of a crew pool, with cancelled and default flags that read false
 * when unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolNationalityDetails
    {
        public string CrewPoolNationalityId { get; set; }
        public string CrewPoolId { get; set; }
        public string NationalityId { get; set; }
        public string NationalityDescription { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsDefault { get; set; }
    }
}
