/*
 * Request carrying a lineup id and a vessel id as plain, unvalidated strings.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    public class CompletedCrewLineupRequest
    {
        public string LnpId { get; set; }
        public string VesselId { get; set; }
    }
}
