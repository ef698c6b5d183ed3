/*
 * Bundles crew, vessel and rank identifiers as three plain strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CheckCanPlanCrewForVesselRequest
    {
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public string RankId { get; set; }
    }
}
