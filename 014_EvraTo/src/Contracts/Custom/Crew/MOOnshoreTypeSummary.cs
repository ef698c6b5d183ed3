/*
 * Counts services in one status, with the status id, its text and a crew active flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOOnshoreTypeSummary
    {
        public int ServiceStatusCount { get; set; }
        public string ServiceStatusId { get; set; }
        public string ServiceStatusDescription { get; set; }
        public bool IsCrewActive { get; set; }
    }
}
