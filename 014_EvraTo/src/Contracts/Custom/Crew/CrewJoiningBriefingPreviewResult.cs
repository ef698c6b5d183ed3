/*
 * Holds a crew id, a service id and an IsFetchOnlyOnshore flag, with no logic.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewJoiningBriefingPreviewResult
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public bool IsFetchOnlyOnshore { get; set; }
    }
}
