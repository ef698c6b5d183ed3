/*
 * Request carrying a request id and a vessel id, plus an optional planning cell id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewOptimiserResponseDetailsRequest
    {
        public string RequestId { get; set; }
        public string VesselId { get; set; }
        public string? PlanningCellId { get; set; }
    }
}
