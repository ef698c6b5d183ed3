/*
 * Pairs PwoId with a vessel id in one request object, and both strings stay null unless set.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WONavigationParameterRequest
    {
        public string PwoId { get; set; }

        public string VesselId { get; set; }
    }
}
