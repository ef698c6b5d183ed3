/*
 * One result row that pairs an SVLId with a vessel id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class SvlVesselFromPlanningConfigurationResponse
    {
        public string SVLId { get; set; }

        public string VesselId { get; set; }
    }
}
