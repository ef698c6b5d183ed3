/*
 * Pairs a crew id with an SvlId for a berth payscale check.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthRequirePayscaleRequest
    {
        public string CrewId { get; set; }
        public string SvlId { get; set; }
    }
}
